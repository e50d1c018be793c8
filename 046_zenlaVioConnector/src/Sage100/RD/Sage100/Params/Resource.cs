/*
 * Describes one requested resource: its Name as an attribute, then Fields, Filter and Paging child
 * elements. Fields and Paging start as empty instances, so they appear in the XML even when the
 * caller sets nothing.
 */
using System;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    /// <summary>
    /// Params.Resources.Resource
    /// </summary>
    [Serializable]
    public class Resource
    {
        internal string mName = string.Empty;
        private Fields mFields = new Fields();
        internal Paging mPaging = new Paging();
        private string mFilter;

        [XmlAttribute]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [XmlElement]
        public Fields Fields
        {
            get { return mFields; }
            set { mFields = value; }
        }

        /// <summary>
        /// With IsNullable false, a null Filter is left out of the XML rather than written as a nil
        /// element.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string Filter
        {
            get { return mFilter; }
            set { mFilter = value; }
        }

        [XmlElement]
        public Paging Paging
        {
            get { return mPaging; }
            set { mPaging = value; }
        }
    }
}
