/*
 * Holds one field name, which the XML serializer writes as the Name attribute of a Field element.
 */
using System;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    /// <summary>
    /// Params.Resources.Resource.Fields.Field
    /// </summary>
    [Serializable]
    public class Field
    {
        internal string mName = string.Empty;

        [XmlAttribute]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
    }
}
