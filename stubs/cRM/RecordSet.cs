// Stand-in for the record-set objects of the cRM desktop application's automation model (a host program that can't be had
// here). It keeps the records of one view in memory and answers the late-bound calls that evrilix.cRM.COM.RecordSet and
// evrilix.cRM.COM.Record make for navigation, search, reading, writing, saving and deleting.
using System;
using System.Collections.Generic;
using System.Linq;

namespace cRM
{
    public class RecordSet
    {
        private readonly List<Dictionary<string, string>> _all;
        private List<Dictionary<string, string>> _current;
        private int _position;

        public RecordSet(string viewName, List<Dictionary<string, string>> records)
        {
            ViewName = viewName;
            _all = records;
            _current = records.ToList();
        }

        public string ViewName { get; private set; }
        public long RecCount { get { return _current.Count; } }
        public long SortOrder { get; set; }

        public bool MoveFirst() { _position = 0; return _current.Count > 0; }
        public bool MoveLast() { _position = _current.Count - 1; return _current.Count > 0; }

        public bool MoveNext()
        {
            if (_position >= _current.Count - 1) return false;
            _position++;
            return true;
        }

        public bool MovePrevious()
        {
            if (_position <= 0) return false;
            _position--;
            return true;
        }

        public Record CurrentRecord()
        {
            if (_position < 0 || _position >= _current.Count) return null;
            return new Record(this, _current[_position]);
        }

        public Record NewRecord()
        {
            return new Record(this, null);
        }

        /// <summary>Any field that contains the text; an empty text lifts the filter.</summary>
        public bool SetFilter(string filterContents)
        {
            return Apply(r => string.IsNullOrEmpty(filterContents) || r.Values.Any(v => v != null && v.Contains(filterContents)), false);
        }

        public bool SetFilter(string filterContents, bool useCurrentQuery)
        {
            return Apply(r => r.Values.Any(v => v != null && v.Contains(filterContents)), useCurrentQuery);
        }

        /// <summary>searchType 0 matches the whole field, any other value a part of it; caseSensitive 0 ignores case.</summary>
        public bool SetFilterByFieldName(string fieldName, string contents, long searchType, long caseSensitive)
        {
            return SetFilterByFieldName(fieldName, contents, searchType, caseSensitive, false);
        }

        public bool SetFilterByFieldName(string fieldName, string contents, long searchType, long caseSensitive, bool useCurrentQuery)
        {
            var comparison = caseSensitive == 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return Apply(r =>
            {
                string value;
                if (!r.TryGetValue(fieldName, out value) || value == null) return false;
                return searchType == 0 ? string.Equals(value, contents, comparison) : value.IndexOf(contents, comparison) >= 0;
            }, useCurrentQuery);
        }

        /// <summary>Records that hold the address in any field; reduceMail matches the domain part only.</summary>
        public bool FindRecordByEmail(string email, bool reduceMail)
        {
            return FindRecordByEmail(email, reduceMail, false);
        }

        public bool FindRecordByEmail(string email, bool reduceMail, bool useCurrentQuery)
        {
            string wanted = reduceMail && email.Contains("@") ? email.Substring(email.IndexOf('@')) : email;
            return Apply(r => r.Values.Any(v => v != null && (reduceMail
                ? v.EndsWith(wanted, StringComparison.OrdinalIgnoreCase)
                : string.Equals(v, wanted, StringComparison.OrdinalIgnoreCase))), useCurrentQuery);
        }

        public bool DeleteAllRecords()
        {
            foreach (var record in _current) _all.Remove(record);
            _current.Clear();
            _position = 0;
            return true;
        }

        private bool Apply(Func<Dictionary<string, string>, bool> match, bool useCurrentQuery)
        {
            _current = (useCurrentQuery ? _current : _all).Where(match).ToList();
            _position = 0;
            return _current.Count > 0;
        }

        internal void Store(Dictionary<string, string> stored, Dictionary<string, string> fields)
        {
            if (stored == null)
            {
                _all.Add(fields);
                _current.Add(fields);
            }
            else
            {
                foreach (var field in fields) stored[field.Key] = field.Value;
            }
        }

        internal void Remove(Dictionary<string, string> stored)
        {
            _all.Remove(stored);
            _current.Remove(stored);
            if (_position >= _current.Count) _position = Math.Max(0, _current.Count - 1);
        }
    }

    /// <summary>One record: the fields are buffered and written to the record set by Save.</summary>
    public class Record
    {
        private readonly RecordSet _owner;
        private Dictionary<string, string> _stored;
        private readonly Dictionary<string, string> _buffer;
        private bool _locked;

        internal Record(RecordSet owner, Dictionary<string, string> stored)
        {
            _owner = owner;
            _stored = stored;
            _buffer = stored == null ? new Dictionary<string, string>() : new Dictionary<string, string>(stored);
        }

        public bool Editable { get { return !_locked; } }
        public bool Deletable { get { return _stored != null && !_locked; } }

        public string GetContentsByName(string fieldName)
        {
            string value;
            return _buffer.TryGetValue(fieldName, out value) && value != null ? value : "";
        }

        public object GetContentsValueByName(string fieldName)
        {
            string value;
            return _buffer.TryGetValue(fieldName, out value) ? value : null;
        }

        public bool SetContentsByName(string fieldName, string contents)
        {
            if (_locked) return false;
            _buffer[fieldName] = contents;
            return true;
        }

        public bool Save()
        {
            if (_locked) return false;
            _owner.Store(_stored, _buffer);
            if (_stored == null) _stored = _buffer;
            return true;
        }

        public bool Delete()
        {
            if (!Deletable) return false;
            _owner.Remove(_stored);
            _stored = null;
            return true;
        }

        /// <summary>Locks the record against changes through this object.</summary>
        public bool Lock()
        {
            if (_locked) return false;
            _locked = true;
            return true;
        }

        public bool Unlock()
        {
            if (!_locked) return false;
            _locked = false;
            return true;
        }
    }
}
