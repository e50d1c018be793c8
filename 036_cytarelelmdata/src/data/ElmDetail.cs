using System;
using cytarel.elm.data.common;

namespace cytarel.elm.data.data
{
    /// <summary>
    /// Release, response and result state of one transmission to one institution, with its access
    /// data.
    /// </summary>
    public class ElmDetail
    {
        /// <summary>
        /// Typ der Institution
        /// </summary>
        public enum InstitutionType
        {
            /// <summary>
            /// None is the first member, so it is the value on a new instance.
            /// </summary>
            None,
            AHV,
            UVG,
            UVGZ,
            KTG,
            BVG,
            FAK,
            TAX,
            Statistik,
            QST,
            GrenzGang
        }

        /// <summary>
        /// Freigabestatus
        /// </summary>
        public enum ReleaseState
        {
            /// <summary>
            /// The numbers are set explicitly. Changing them changes what stored numeric values
            /// mean.
            /// </summary>
            Open = 0, // noch nicht freigeben
            Released = 1, // freigegeben
            ReleaseNotNeeded = 2    // muss nicht freigegeben werden
        }

        /// <summary>
        /// Status des gelieferten Responses
        /// </summary>
        public enum ResponseState
        {
            /// <summary>
            /// Validating is 0, so it is the default of a new instance.
            /// </summary>
            Validating = 0, // wird gerade validiert
            Processing = 1, // wird gerade verarbeitet
            Success = 2, // fehlerfreier Response
            Error = 3, // Response mit harten Fehlern
            Delayed = 4, // Response in progress
            Ignored = 5 // wird nicht mehr nachgefragt
        }

        /// <summary>
        /// Status des Resultats
        /// </summary>
        public enum ResultState
        {
            // ReSharper disable once UnusedMember.Global
            NoReleaseYet = 0, // noch nicht freigeben
            ResultSuccessfullyRetrieved = 1, // Resultat erfolgreich inkl. PDF geladen (Download Daten)
            ResultRetrievedWithError = 2, // Resultat mit Fehlern geladen
            ResultPending = 3, // noch keine Daten vorhanden
            RecultCannotBeRetrieved = 4 // Daten nicht vorhanden
        }

        // ReSharper disable once PropertyCanBeMadeInitOnly.Global
        public string Id { get; set; }

        /// <summary>
        /// Separate from FreigabeStatus. Nothing here keeps the two in step.
        /// </summary>
        public bool IsFreigegeben { get; set; }

        public ReleaseState FreigabeStatus { get; set; }

        public ResultState ResultStatus { get; set; }

        public string InstitutionId { get; set; }

        // ReSharper disable once MemberCanBePrivate.Global
        public string Institution { get; set; }

        public string InstitutionAbrNbr { get; set; }

        // ReSharper disable once MemberCanBePrivate.Global
        public InstitutionType InstitutionTyp { get; set; }
        // ReSharper disable once MemberCanBePrivate.Global
        public string Url { get; set; }

        public string Key { get; set; }

        public string Pwd { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string ResponseId { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string RequestId { get; set; }

        /// <summary>
        /// Nullable: null means no date is set.
        /// </summary>
        public DateTime? TransferredAm { get; set; }

        public DateTime? ExpireDate { get; set; }

        public ResponseState ResponseStatus { get; set; }

        /// <summary>
        /// Needs an institution id accepted by Helpers.IsValueSet, plus a key and password that are
        /// not empty. Url is not checked.
        /// </summary>
        public bool CanRetrieveResult => Helpers.IsValueSet(InstitutionId) && !string.IsNullOrEmpty(Key) && !string.IsNullOrEmpty(Pwd);
    }
}
