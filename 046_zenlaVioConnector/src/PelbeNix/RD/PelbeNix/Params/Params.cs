/*
 * XML-serializable classes that describe a command request. Params is the root; it carries a
 * Command name and a Resources list. Each Resource carries a Name attribute, an optional Fields
 * list, a Filter element and a Paging element with From and Count attributes. XmlSerializer turns
 * this object graph into the request text.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix.Params
{
	[Serializable]
	public class Field
	{
		internal string mName = string.Empty;

		[XmlAttribute()]
		public string Name { get { return mName; } set { mName = value; } }
	}

	[Serializable]
	public class Fields
	{
		List<Field> mFieldList = new List<Field>();
		/// <summary>
		/// With XmlElement on the list, the items appear as repeated Field elements directly inside
		/// Fields, with no extra wrapper element around them.
		/// </summary>
		[XmlElement(ElementName = "Field")]
		public List<Field> FieldList { get { return mFieldList; } set { mFieldList = value; } }
	}

	[Serializable]
	public class Paging
	{
		int mFrom;
		int mCount;

		[XmlAttribute()]
		public int From { get { return mFrom; } set { mFrom = value; } }

		[XmlAttribute()]
		public int Count { get { return mCount; } set { mCount = value; } }

    }

    /// <summary>
    /// The root element of the serialized request is placed in this XML namespace.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "http://tempuri.org/Cmd.xsd")]
    public class Params : IDisposable
    {
        string mCommand = string.Empty;
        Resources mResources = new Resources();
        
        [XmlElement()]
        public string Command { get { return mCommand; } set { mCommand = value; } }

        [XmlElement()]
        public Resources Resources { get { return mResources; } set { mResources = value; } }

        /// <summary>
        /// Empties the resource list and then drops every reference. After this call, Command and
        /// Resources both return null.
        /// </summary>
        public void Dispose()
        {
            mCommand = null;
            mResources.ResourceList.Clear();
            mResources.ResourceList = null;
            mResources = null;
        }
    }

    [Serializable]
	public class Resource
	{
		internal string mName = string.Empty;
        private string mFilter;

        Fields mFields = new Fields();
		[XmlAttribute()]
		public string Name { get { return mName; } set { mName = value; } }

		[XmlElement()]
		public Fields Fields { get { return mFields; } set { mFields = value; } }
		
		/// <summary>
		/// Because IsNullable is false, a null Filter writes no Filter element at all.
		/// </summary>
		[XmlElement(IsNullable = false)]
		public string Filter { get { return mFilter; } set { mFilter = value; } }

		/// <summary>
		/// A new Resource always carries a Paging object, so From and Count are written as 0 unless
		/// a caller sets them.
		/// </summary>
		internal Paging mPaging = new Paging();
		[XmlElement()]
		public Paging Paging { get { return mPaging; } set { mPaging = value; } }
	}

	[Serializable]
	public class Resources
	{
		List<Resource> mResourceList = new List<Resource>();
		[XmlElement(ElementName = "Resource")]
		public List<Resource> ResourceList { get { return mResourceList; } set { mResourceList = value; } }
	}
}
