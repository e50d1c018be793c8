using System.Diagnostics.Eventing.Reader;

namespace MimeLin.Iso20022.Data
{
    /// <summary>
    /// Transaction-Priorität des Zahlungsauftrags.
    /// Normal: Normale Transaktion, beispielsweise Zahlungsaufträge.
    /// Hoch: Interventionsabschluss und Massenzahlungsaufträge werden mit hoher Priorität verarbeitet
    /// </summary>
    public enum Verarbeitungsprioritaet
    {
        /// <summary>
        /// Normal is 0, so any field never given a priority reads as Normal.
        /// </summary>
        Normal = 0,
        Hoch = 1
    }
}
