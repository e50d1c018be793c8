/*
 * Classes that XmlSerializer maps to the AutoUpdate document. The root holds one Client, a
 * Products element with repeated Product children and an UpdateHistory element with repeated
 * UpdateBundle children. Client, Product and UpdateBundle map no named members, so their content
 * stays raw XML.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace AutoUpdateTool.DataAccess.Serializer.AutoUpdateSerializer
{
    /// <summary>
    /// The local update record kept in AutoUpdate.db: the client, its products and the bundles
    /// installed so far.
    /// </summary>
    [XmlRoot(ElementName = "AutoUpdate")]
    public class AutoUpdate
    {
        [XmlElement(ElementName = "Client")]
        public Client Client { get; set; }
        [XmlElement(ElementName = "Products")]
        public Products Products { get; set; }
        [XmlElement(ElementName = "UpdateHistory")]
        public UpdateHistory UpdateHistory { get; set; }
    }

    [XmlRoot(ElementName = "Client")]
    public class Client
    {
        /// <summary>
        /// With no other members mapped, these two catch every attribute and child element on
        /// reading and write them back on serialization, so the content round-trips without a fixed
        /// schema.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [XmlRoot(ElementName = "Products")]
    public class Products
    {
        [XmlElement(ElementName = "Product")]
        public List<Product> Product { get; set; }
    }

    [XmlRoot(ElementName = "Product")]
    public class Product
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [XmlRoot(ElementName = "UpdateHistory")]
    public class UpdateHistory
    {
        [XmlElement(ElementName = "UpdateBundle")]
        public List<UpdateBundle> UpdateBundle { get; set; }
    }

    [XmlRoot(ElementName = "UpdateBundle")]
    public class UpdateBundle
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
