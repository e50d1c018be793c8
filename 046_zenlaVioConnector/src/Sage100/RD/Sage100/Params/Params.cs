/*
 * Forms the root of a command document: a Params element in the given XML namespace that carries a
 * Command string and a Resources element holding the resource list. Both members start non-null,
 * so a fresh instance serializes without extra setup.
 */
using System;
using System.Xml.Serialization;

namespace zenlaVio.Connector.Sage100.RD.Sage100.Params
{
    [Serializable]
    [XmlRoot("Params", Namespace = "http://tempuri.org/Cmd.xsd")]
    public class Params : IDisposable
    {
        #region Properties

        private string mCommand = string.Empty;

        [XmlElement]
        public string Command
        {
            get { return mCommand; }
            set { mCommand = value; }
        }

        private Resources mResources = new Resources();

        [XmlElement]
        public Resources Resources
        {
            get { return mResources; }
            set { mResources = value; }
        }
        #endregion

        /// <summary>
        /// Clears the list in place before dropping the references, so any other holder of that
        /// same list object also sees it empty.
        /// </summary>
        public void Dispose()
        {
            mCommand = null;
            mResources.ResourceList.Clear();
            mResources.ResourceList = null;
            mResources = null;
        }
    }
}
