/*
 * The XmlType attribute puts these enums in the schema's namespace. XmlSerializer writes each
 * value as its member name, so a renamed member changes the written code.
 */
namespace MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_03_ch_02
{
	// Code lists of the schema http://www.six-interbank-clearing.com/de/pain.001.001.03.ch.02.xsd that the code mappers use.

	[System.Xml.Serialization.XmlType(Namespace = "http://www.six-interbank-clearing.com/de/pain.001.001.03.ch.02.xsd")]
	public enum PaymentMethod3Code
	{
		CHK,
		TRF,
		TRA
	}

	[System.Xml.Serialization.XmlType(Namespace = "http://www.six-interbank-clearing.com/de/pain.001.001.03.ch.02.xsd")]
	public enum Priority2Code
	{
		HIGH,
		NORM
	}

	[System.Xml.Serialization.XmlType(Namespace = "http://www.six-interbank-clearing.com/de/pain.001.001.03.ch.02.xsd")]
	public enum ChargeBearerType1Code
	{
		/// <summary>
		/// Declaration order sets the values: DEBT is 0 and SLEV 3.
		/// </summary>
		DEBT,
		CRED,
		SHAR,
		SLEV
	}
}
