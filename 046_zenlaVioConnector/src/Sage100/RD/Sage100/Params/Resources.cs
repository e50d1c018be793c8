/*
 * Holds the Resource entries of a Params document. Each entry serializes as its own Resource
 * element directly under Resources, and the list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    /// <summary>
    /// Params.Resources
    /// </summary>
    [Serializable]
    public class Resources
    {
        private List<Resource> mResourceList = new List<Resource>();

        [XmlElement(ElementName = "Resource")]
        public List<Resource> ResourceList
        {
            get { return mResourceList; }
            set { mResourceList = value; }
        }
    }
}
