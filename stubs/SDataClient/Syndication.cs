// Stand-in for the SData client library's syndication classes (Sage.Common.Syndication): typed Atom entries and
// feeds with an SData payload, and the SData URL builder. Entries are written and read by reflection over the
// typed properties the feed classes declare.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Sage.Common.Syndication
{
    public abstract class FeedEntry
    {
        internal static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        internal static readonly XNamespace SData = "http://schemas.sage.com/sdata/2008/1";

        /// <summary>The key the server gave the resource (sdata:key).</summary>
        public string Key { get; set; }

        /// <summary>The resource's own address (sdata:uri).</summary>
        public string Uri { get; set; }

        protected void SetProperty<T>(string name, ref T field, T value)
        {
            field = value;
        }

        private IEnumerable<PropertyInfo> PayloadProperties()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType != typeof(FeedEntry) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        internal XElement ToPayload()
        {
            XName name = PayloadName(GetType());
            XElement payload = new XElement(name);
            if (Key != null) payload.Add(new XAttribute(SData + "key", Key));
            if (Uri != null) payload.Add(new XAttribute(SData + "uri", Uri));
            foreach (PropertyInfo p in PayloadProperties())
            {
                object value = p.GetValue(this, null);
                if (value == null) continue;
                Feed feed = value as Feed;
                if (feed != null)
                    payload.Add(new XElement(name.Namespace + p.Name, feed.EntryObjects().Select(e => e.ToPayload())));
                else
                    payload.Add(new XElement(name.Namespace + p.Name, Format(value)));
            }
            return payload;
        }

        internal void FromPayload(XElement payload)
        {
            Key = (string)payload.Attribute(SData + "key") ?? Key;
            Uri = (string)payload.Attribute(SData + "uri") ?? Uri;
            foreach (PropertyInfo p in PayloadProperties())
            {
                XElement element = payload.Elements().FirstOrDefault(e => e.Name.LocalName == p.Name);
                if (element == null) continue;
                if (typeof(Feed).IsAssignableFrom(p.PropertyType))
                {
                    Feed feed = (Feed)Activator.CreateInstance(p.PropertyType);
                    feed.ReadPayloads(element.Elements());
                    p.SetValue(this, feed, null);
                }
                else
                {
                    p.SetValue(this, Parse(element.Value, p.PropertyType), null);
                }
            }
        }

        internal XElement ToAtomEntry()
        {
            XElement entry = new XElement(Atom + "entry");
            if (Uri != null) entry.Add(new XElement(Atom + "id", Uri));
            entry.Add(new XElement(SData + "payload", ToPayload()));
            return entry;
        }

        internal void FromAtomEntry(XElement entry)
        {
            XElement payload = entry.Element(SData + "payload");
            if (payload != null && payload.Elements().Any()) FromPayload(payload.Elements().First());
            if (Uri == null) Uri = (string)entry.Element(Atom + "id");
        }

        internal static XName PayloadName(Type type)
        {
            for (Type t = type; t != null && t != typeof(FeedEntry); t = t.BaseType)
            {
                XmlTypeAttribute xmlType = (XmlTypeAttribute)Attribute.GetCustomAttribute(t, typeof(XmlTypeAttribute), false);
                if (xmlType != null && !string.IsNullOrEmpty(xmlType.TypeName))
                    return XNamespace.Get(xmlType.Namespace ?? string.Empty) + xmlType.TypeName;
            }
            string name = type.Name;
            return name.EndsWith("FeedEntry") ? name.Substring(0, name.Length - "FeedEntry".Length) : name;
        }

        private static string Format(object value)
        {
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is bool) return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Parse(string text, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string)) return text;
            if (text.Length == 0) return type == target ? Activator.CreateInstance(target) : null;
            if (target == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (target == typeof(bool)) return XmlConvert.ToBoolean(text);
            if (target.IsEnum) return Enum.Parse(target, text);
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }
    }

    public abstract class Feed
    {
        /// <summary>opensearch:totalResults of the last page read.</summary>
        public long TotalResults { get; set; }

        internal abstract IEnumerable<FeedEntry> EntryObjects();

        internal abstract void ReadPayloads(IEnumerable<XElement> payloads);

        internal abstract void ReadAtomEntries(IEnumerable<XElement> entries);

        internal XElement ToAtomFeed()
        {
            return new XElement(FeedEntry.Atom + "feed", EntryObjects().Select(e => e.ToAtomEntry()));
        }

        internal void FromAtomFeed(XElement feed)
        {
            XNamespace openSearch = "http://a9.com/-/spec/opensearch/1.1/";
            ReadAtomEntries(feed.Elements(FeedEntry.Atom + "entry"));
            XElement total = feed.Element(openSearch + "totalResults");
            TotalResults = total != null ? long.Parse(total.Value, CultureInfo.InvariantCulture) : EntryObjects().Count();
        }
    }

    public class Feed<T> : Feed where T : FeedEntry, new()
    {
        private readonly List<T> _entries = new List<T>();

        public List<T> Entries
        {
            get { return _entries; }
        }

        internal override IEnumerable<FeedEntry> EntryObjects()
        {
            return _entries.Cast<FeedEntry>();
        }

        internal override void ReadPayloads(IEnumerable<XElement> payloads)
        {
            _entries.Clear();
            foreach (XElement payload in payloads)
            {
                T entry = new T();
                entry.FromPayload(payload);
                _entries.Add(entry);
            }
        }

        internal override void ReadAtomEntries(IEnumerable<XElement> entries)
        {
            _entries.Clear();
            foreach (XElement element in entries)
            {
                T entry = new T();
                entry.FromAtomEntry(element);
                _entries.Add(entry);
            }
        }
    }

    /// <summary>Builds an SData address: base URL, path segments and the query parameters.</summary>
    public class SDataUri
    {
        private readonly StringBuilder _path;

        public SDataUri(string baseUri)
        {
            _path = new StringBuilder(baseUri.TrimEnd('/'));
        }

        public int? Count { get; set; }
        public long? StartIndex { get; set; }
        public string Where { get; set; }
        public string OrderBy { get; set; }

        public SDataUri AppendPath(params string[] segments)
        {
            foreach (string segment in segments)
                _path.Append('/').Append(segment);
            return this;
        }

        public Uri Uri
        {
            get
            {
                List<string> query = new List<string>();
                if (Where != null) query.Add("where=" + System.Uri.EscapeDataString(Where));
                if (OrderBy != null) query.Add("orderBy=" + System.Uri.EscapeDataString(OrderBy));
                if (StartIndex.HasValue) query.Add("startIndex=" + StartIndex.Value.ToString(CultureInfo.InvariantCulture));
                if (Count.HasValue) query.Add("count=" + Count.Value.ToString(CultureInfo.InvariantCulture));
                return new Uri(query.Count == 0 ? _path.ToString() : _path + "?" + string.Join("&", query));
            }
        }
    }
}
