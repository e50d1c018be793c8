// Does the script host's part for the cRM wrapper: hands the wrappers the application's objects (here the cRM stand-in's)
// and uses them as a script would.
using System;
using System.Collections.Generic;
using evrilix.cRM.COM;
using Host = global::cRM;

namespace CrmExample
{
    static class Program
    {
        static void Main()
        {
            var rows = new List<Dictionary<string, string>>
            {
                new Dictionary<string, string> { { "Company", "Alpha AG" }, { "City", "Bern" } },
                new Dictionary<string, string> { { "Company", "Beta GmbH" }, { "City", "Zug" } },
            };
            // Each dictionary is one record keyed by field name, so the host set holds two records
            // in the view "Address".
            var addresses = new RecordSet(new Host.RecordSet("Address", rows));
            Console.WriteLine("Record set {0}: {1} records", addresses.ViewName, addresses.RecCount);
            foreach (Record record in addresses)
                Console.WriteLine("  {0}, {1}", record.GetContentsByName("Company"), record.GetContentsByName("City"));

            // MoveFirst positions the set, so CurrentRecord returns the Alpha AG record that is
            // changed and saved below.
            addresses.MoveFirst();
            var first = addresses.CurrentRecord;
            first.SetContentsByName("City", "Thun");
            // The city is read through a fresh CurrentRecord, not through first, so the line shows
            // whether the set itself sees the saved value.
            Console.WriteLine("Saved: {0}; city now {1}", first.Save(), addresses.CurrentRecord.GetContentsByName("City"));

            var calendar = new Host.Appointments();
            // calendar.Add creates the host appointment and the wrapper fronts it; the count below
            // wraps the same calendar a second time.
            var appointment = new Appointment(calendar.Add());
            appointment.Subject = "Visit " + first.GetContentsByName("Company");
            appointment.Start = DateTime.Today.AddDays(1).AddHours(9);
            // End is derived from Start as read back through the wrapper, giving a one-hour slot
            // from 09:00 tomorrow.
            appointment.End = appointment.Start.AddHours(1);
            var attendee = appointment.Attendees.Add();
            Console.WriteLine("Appointment saved: {0}; '{1}' at {2:g} with {3}", appointment.Save(), appointment.Subject,
                appointment.Start, attendee.Name);
            Console.WriteLine("Calendar holds {0} appointment(s)", new Appointments(calendar).Count);

            // This runs last, after the final use of any wrapper.
            ObjectRefList.Instance.DisposeAll();
        }
    }
}
