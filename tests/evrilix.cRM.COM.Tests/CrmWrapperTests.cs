/*
 * Checks the COM-facing wrappers over the host CRM objects aliased as Host. Record sets wrap an
 * in-memory host record set built from dictionaries, while appointments and to-dos wrap host
 * collections created directly in the test. The tests cover cursor movement, filtering and e-mail
 * search, edits that take effect only on Save, locking, appointment validation, filtered to-do
 * removal, and the per-thread reference list that DisposeAll releases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evrilix.cRM.COM;
using Xunit;
using Host = global::cRM;

namespace evrilix.cRM.COM.Tests
{
    public class CrmWrapperTests
    {
        /// <summary>
        /// Three address rows: two share a city and two share an e-mail domain, so the filter and
        /// the domain search below each have two candidate rows.
        /// </summary>
        static RecordSet Addresses()
        {
            var rows = new List<Dictionary<string, string>>
            {
                new Dictionary<string, string> { { "Company", "Alpha AG" }, { "City", "Bern" }, { "EMail", "info@alpha.ch" } },
                new Dictionary<string, string> { { "Company", "Beta GmbH" }, { "City", "Zug" }, { "EMail", "mail@beta.ch" } },
                new Dictionary<string, string> { { "Company", "Gamma SA" }, { "City", "Bern" }, { "EMail", "hello@alpha.ch" } },
            };
            return new RecordSet(new Host.RecordSet("Address", rows));
        }

        [Fact]
        public void RecordSetNavigatesAndSearches()
        {
            var set = Addresses();
            Assert.Equal(3, set.RecCount);
            Assert.Equal(new[] { "Alpha AG", "Beta GmbH", "Gamma SA" },
                set.Cast<Record>().Select(r => r.GetContentsByName("Company")).ToArray());

            // At the last record MoveNext fails and leaves the cursor where it is, so MovePrevious
            // lands on the second row rather than the last.
            Assert.True(set.MoveLast());
            Assert.False(set.MoveNext());
            Assert.True(set.MovePrevious());
            Assert.Equal("Beta GmbH", set.CurrentRecord.GetContentsByName("Company"));

            // With 0, 0 the lowercase city matches the stored one regardless of case, leaving two
            // records. The same search with 1 as the last argument finds nothing.
            Assert.True(set.SetFilterByFieldName("City", "bern", 0, 0));
            Assert.Equal(2, set.RecCount);
            Assert.False(set.SetFilterByFieldName("City", "bern", 0, 1));   // case-sensitive: none

            // With true the search succeeds even though no row has this exact address, only its
            // domain. With false the exact address is required, and the matching row becomes the
            // current record.
            Assert.True(set.FindRecordByEmail("x@alpha.ch", true));
            Assert.Equal(2, set.RecCount);
            Assert.True(set.FindRecordByEmail("mail@beta.ch", false));
            Assert.Equal("Beta GmbH", set.CurrentRecord.GetContentsByName("Company"));
        }

        [Fact]
        public void RecordIsReadWrittenSavedAndDeleted()
        {
            var set = Addresses();
            set.MoveFirst();
            var record = set.CurrentRecord;
            // The edit goes to the record wrapper first and reaches the set only on Save, which is
            // why the set still shows the old city in between.
            Assert.True(record.SetContentsByName("City", "Thun"));
            Assert.Equal("Bern", set.CurrentRecord.GetContentsByName("City"));   // not saved yet
            Assert.True(record.Save());
            Assert.Equal("Thun", set.CurrentRecord.GetContentsByName("City"));

            // A new record joins the set only when saved, raising the count from three to four.
            var added = set.NewRecord();
            added.SetContentsByName("Company", "Delta AG");
            Assert.True(added.Save());
            Assert.Equal(4, set.RecCount);

            // While locked the record is not editable, so setting a field and deleting both fail.
            // After Unlock, Delete succeeds and the count drops back to three.
            Assert.True(record.Lock());
            Assert.False(record.Editable);
            Assert.False(record.SetContentsByName("City", "Biel"));
            Assert.False(record.Delete());
            Assert.True(record.Unlock());
            Assert.True(record.Delete());
            Assert.Equal(3, set.RecCount);
        }

        [Fact]
        public void AppointmentKeepsItsAttendeesAndCategories()
        {
            var store = new Host.Appointments();
            // The wrapper writes to a host appointment created by the store. Saving stores it, so
            // a second wrapper over the same store reads it back.
            var appointment = new Appointment(store.Add());
            appointment.Subject = "Review";
            appointment.Start = new DateTime(2026, 12, 14, 9, 0, 0);
            appointment.End = new DateTime(2026, 12, 14, 10, 0, 0);
            var first = appointment.Attendees.Add();
            appointment.Attendees.Add();
            // Attendees get generated names, so the first one is looked up by whatever name it
            // received. The added category is named Category 1 and is reached at index 1, so
            // indexing starts at one.
            appointment.Categories.Add();
            Assert.True(appointment.Save());

            var appointments = new Appointments(store);
            Assert.Equal(1, appointments.Count);
            var read = appointments.Cast<Appointment>().Single();
            Assert.Equal("Review", read.Subject);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0), read.End);
            Assert.Equal(2, read.Attendees.Count);
            Assert.Equal(first.Name, read.Attendees.ItemByName(first.Name).Name);
            Assert.True(read.Attendees.RemoveByName(first.Name));
            Assert.Equal(1, read.Attendees.Count);
            Assert.Equal("Category 1", read.Categories.Item(1).Name);

            // Remove takes the appointment out of the host store, and the collection wrapper's
            // count reflects this at once.
            Assert.True(read.Remove());
            Assert.Equal(0, appointments.Count);
        }

        [Fact]
        public void AppointmentEndingBeforeItStartsIsNotSaved()
        {
            // An end before the start makes Save return false instead of throwing.
            var appointment = new Appointment(new Host.Appointments().Add());
            appointment.Start = new DateTime(2026, 12, 14, 10, 0, 0);
            appointment.End = new DateTime(2026, 12, 14, 9, 0, 0);
            Assert.False(appointment.Save());
        }

        [Fact]
        public void ToDosAreAddedFoundFilteredAndRemoved()
        {
            // The wrapper and the test share one host collection. This lets the test edit the host
            // items directly to give the first to-do a database and record ID to filter on. Host
            // items are indexed from one.
            var host = new Host.ToDos();
            var toDos = new ToDos(host);
            toDos.Add();
            host.Item(1).HostDatabase = "Address";
            host.Item(1).HostRecordID = "7";
            toDos.Add();
            Assert.Equal(2, toDos.Count);
            Assert.Equal(2, toDos.Cast<ToDo>().Count());
            Assert.False(toDos.ItemByUniqueID(host.Item(2).UniqueID).IsNull());

            // The filter leaves only the matching to-do, and RemoveAll removes only the filtered
            // items. Clearing the filter with 0 and nulls then shows the one remaining to-do.
            Assert.True(toDos.SetFilter(1, "Address", "7", null));
            Assert.Equal(1, toDos.Count);
            Assert.True(toDos.RemoveAll());
            Assert.True(toDos.SetFilter(0, null, null, null));
            Assert.Equal(1, toDos.Count);
            Assert.True(toDos.Remove(1));
            Assert.Equal(0, toDos.Count);
        }

        [Fact]
        public void ReferencesOfTheThreadAreReleasedOnce()
        {
            // Wrapping a record registers references for the thread. The first DisposeAll releases
            // them, and a second call throws ObjectReferenceListException, so releasing twice is
            // treated as an error.
            var set = Addresses();
            set.MoveFirst();
            var record = set.CurrentRecord;
            ObjectRefList.Instance.DisposeAll();
            Assert.Throws<ObjectRefList.ObjectReferenceListException>(() => ObjectRefList.Instance.DisposeAll());
        }
    }
}
