/*
 * Carries a From and Count pair, serialized as attributes of a Paging element. Both are plain
 * Int32 values, so they default to zero and are written even when never set.
 */
using System;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    /// <summary>
    /// Params.Resources.Resource.Paging
    /// </summary>
    [Serializable]
    public class Paging
    {
        private Int32 mFrom;
        private Int32 mCount;

        [XmlAttribute]
        public Int32 From
        {
            get { return mFrom; }
            set { mFrom = value; }
        }

        [XmlAttribute]
        public Int32 Count
        {
            get { return mCount; }
            set { mCount = value; }
        }
    }
}
