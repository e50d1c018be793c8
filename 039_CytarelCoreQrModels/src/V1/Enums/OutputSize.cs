namespace Cytarel.Core.Qr.Models.V1.Enums
{
    /// <summary>
    /// Chooses how much of the slip is rendered; the layout depends on this choice.
    /// </summary>
    public enum OutputSize
    {
        /// <summary>
        ///     to be used only as payment slip
        /// </summary>
        QrBillOnly,

        /// <summary>
        ///     to be printed on an A4 sheet of paper
        /// </summary>
        A4PortraitSheet,

        /// <summary>
        ///     to be included in an already existing invoice
        /// </summary>
        QrCodeOnly
    }
}
