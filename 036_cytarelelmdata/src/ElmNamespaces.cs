using System.Xml.Serialization;

namespace cytarel.elm.data
{
	/// <summary>
	/// Zentrale Definition der XML-Namensräume des Brirelio SalaryDeclaration-Schemas,
	/// inklusive Prefix-Setup, damit alle Modelltypen einheitlich serialisieren.
	/// </summary>
	public static class ElmNamespaces
	{
		public const string SalaryDeclarationNamespace
			= "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";

		public const string CommonNamespace
			= "http://www.brirelio.ch/schema/common/20200220/Common";

		public const string ContainerNamespace
			= "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer";

		/// <summary>
		/// Erstellt die Standard-Namespaces-Instanz für den Serializer.
		/// </summary>
		public static XmlSerializerNamespaces GetXmlSerializerNamespaces()
		{
			// A fresh instance per call keeps one object's prefix changes from affecting others.
			var ns = new XmlSerializerNamespaces();
			// Only Common gets a fixed prefix, written as co:; other namespaces take the
			// serializer's own choice.
			ns.Add("co", CommonNamespace);
			return ns;
		}
	}
}
