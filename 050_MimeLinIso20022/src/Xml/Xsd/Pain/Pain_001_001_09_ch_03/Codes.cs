/*
 * The member names match the ch.02 lists, but the other XML namespace makes these distinct types.
 * A value of one must be converted by name, not cast, to reach the other.
 */
namespace MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_09_ch_03
{
	// Code lists of the schema urn:iso:std:iso:20022:tech:xsd:pain.001.001.09 that the code mappers use.

	[System.Xml.Serialization.XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09")]
	public enum PaymentMethod3Code
	{
		CHK,
		TRF,
		TRA
	}

	[System.Xml.Serialization.XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09")]
	public enum Priority2Code
	{
		HIGH,
		NORM
	}

	[System.Xml.Serialization.XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09")]
	public enum ChargeBearerType1Code
	{
		DEBT,
		CRED,
		SHAR,
		SLEV
	}
}
