namespace Cytarel.Center.Entities.Enums
{
	/// <summary>
	/// Values are explicit, so persisted numbers stay stable when members are added.
	/// </summary>
	public enum DataSubTypes
	{
        /// <summary>
        /// Zero is the default when no subtype is set.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Swiss QR
        /// </summary>
		QR = 1,

        QRText = 2,

        QRImage = 3,

        /// <summary>
        /// European standard electronic document
        /// </summary>
        FacturX = 4,

        /// <summary>
        /// The Swiss payment reference
        /// </summary>
        ESRRef = 5,

        JPG = 6,

        PNG = 7,

        PDF = 8,

        // Names the payment service writes, and the names it reads the same records back by.
        QRPicture = QR,

        Link = QRText,

        QRPDF = 9,

        Esr = QRPDF,

        FacturXNoESR = FacturX,

        FacturXESR = 10,

        PdfRechnung = FacturXESR,

        Text = 11,
	}
}
