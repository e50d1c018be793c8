/*
 * Wraps a list of Field objects. Each item serializes as a repeated Field element directly under
 * Fields, with no extra wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    /// <summary>
    /// Params.Resources.Resource.Fields
    /// </summary>
    [Serializable]
    public class Fields
    {
        private List<Field> mFieldList = new List<Field>();

        [XmlElement(ElementName = "Field")]
        public List<Field> FieldList
        {
            get { return mFieldList; }
            set { mFieldList = value; }
        }
    }
}
