// Stand-in for the appointment, attendee, category and to-do objects of the cRM desktop application's automation model
// (a host program that can't be had here). Collections keep their items in memory, indexed from 1 as the wrappers call them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace cRM
{
    public class Appointments
    {
        internal readonly List<Appointment> Items = new List<Appointment>();

        public long Count { get { return Items.Count(a => a.Saved); } }

        public Appointment Item(long index)
        {
            var saved = Items.Where(a => a.Saved).ToList();
            return index >= 1 && index <= saved.Count ? saved[(int)index - 1] : null;
        }

        /// <summary>A new appointment; it joins the collection when it is saved.</summary>
        public Appointment Add()
        {
            var appointment = new Appointment(this);
            Items.Add(appointment);
            return appointment;
        }
    }

    public class Appointment
    {
        private readonly Appointments _owner;

        internal Appointment(Appointments owner)
        {
            _owner = owner;
            UniqueID = Guid.NewGuid().ToString("B").ToUpperInvariant();
            Subject = Body = Location = "";
            Start = End = DateTime.Today;
        }

        internal bool Saved { get; private set; }

        public string UniqueID { get; private set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Location { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Attendees Attendees { get; } = new Attendees();
        public Categories Categories { get; } = new Categories();

        public bool Save()
        {
            if (End < Start) return false;
            Saved = true;
            return true;
        }

        public bool Remove()
        {
            return _owner.Items.Remove(this);
        }
    }

    public class Attendees
    {
        private readonly List<Attendee> _items = new List<Attendee>();

        public long Count { get { return _items.Count; } }

        public Attendee Add()
        {
            var attendee = new Attendee { Name = "Attendee " + (_items.Count + 1) };
            _items.Add(attendee);
            return attendee;
        }

        public Attendee Item(long index) { return index >= 1 && index <= _items.Count ? _items[(int)index - 1] : null; }
        public Attendee ItemByName(string name) { return _items.FirstOrDefault(a => a.Name == name); }

        public bool Remove(long index)
        {
            if (index < 1 || index > _items.Count) return false;
            _items.RemoveAt((int)index - 1);
            return true;
        }

        public bool RemoveByName(string name) { return _items.Remove(ItemByName(name)); }
    }

    public class Attendee
    {
        /// <summary>The stand-in's own setter: the application fills it in from the address picked.</summary>
        public string Name { get; set; }
        public long Type { get; set; }
    }

    public class Categories
    {
        private readonly List<Category> _items = new List<Category>();

        public long Count { get { return _items.Count; } }

        public Category Add()
        {
            var category = new Category { ID = (_items.Count + 1).ToString(), Name = "Category " + (_items.Count + 1) };
            _items.Add(category);
            return category;
        }

        public Category Item(long index) { return index >= 1 && index <= _items.Count ? _items[(int)index - 1] : null; }
        public Category ItemByName(string name) { return _items.FirstOrDefault(c => c.Name == name); }

        public bool Remove(long index)
        {
            if (index < 1 || index > _items.Count) return false;
            _items.RemoveAt((int)index - 1);
            return true;
        }
    }

    public class Category
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public long Symbol { get; set; }
    }

    public class ToDos
    {
        private readonly List<ToDo> _all = new List<ToDo>();
        private Func<ToDo, bool> _filter = t => true;

        private List<ToDo> Visible { get { return _all.Where(_filter).ToList(); } }

        public long Count { get { return Visible.Count; } }

        public ToDo Add()
        {
            var toDo = new ToDo { UniqueID = Guid.NewGuid().ToString("B").ToUpperInvariant() };
            _all.Add(toDo);
            return toDo;
        }

        public ToDo Item(long index)
        {
            var visible = Visible;
            return index >= 1 && index <= visible.Count ? visible[(int)index - 1] : null;
        }

        public ToDo ItemByUniqueID(string uniqueID) { return _all.FirstOrDefault(t => t.UniqueID == uniqueID); }

        public bool Remove(long index)
        {
            var toDo = Item(index);
            return toDo != null && _all.Remove(toDo);
        }

        public bool RemoveAll()
        {
            foreach (var toDo in Visible) _all.Remove(toDo);
            return true;
        }

        /// <summary>filterType 0 shows all items; any other value the items of the host record and user given.</summary>
        public bool SetFilter(long filterType, string hostDatabase, string hostRecordID, string userName)
        {
            if (filterType == 0)
                _filter = t => true;
            else
                _filter = t => t.HostDatabase == hostDatabase && t.HostRecordID == hostRecordID && (string.IsNullOrEmpty(userName) || t.User == userName);
            return true;
        }
    }

    public class ToDo
    {
        public string UniqueID { get; set; }
        public string HostDatabase { get; set; }
        public string HostRecordID { get; set; }
        public string User { get; set; }
    }
}
