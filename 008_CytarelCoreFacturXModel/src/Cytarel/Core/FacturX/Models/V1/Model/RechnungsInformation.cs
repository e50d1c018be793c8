/*
 * Implements IRechnungsInformation with plain auto-properties and no checks or logic. Nothing is
 * initialized, so a new instance holds null strings, Betrag 0, IsESR false, RechnungsDatum
 * DateTime.MinValue and DocumentType Credit until each is set.
 */
namespace Cytarel.Core.FacturX.Models.V1.Model
{
	using System;

	using Cytarel.Core.FacturX.Models.V1.Model.Interfaces;
	using Cytarel.Core.FacturX.Model.V1.Model.Enums;

	public class RechnungsInformation : IRechnungsInformation
	{
		public string Namen { get; set; }

		public string Adresse1 { get; set; }

		public string Adresse2 { get; set; }

		public string Plz { get; set; }

		public string Ort { get; set; }

		public string Land { get; set; }

		public string WaehrungsId { get; set; }

		public string Telefon { get; set; }

		public string EMail { get; set; }

		public string SteuerNummer { get; set; }

        public string IBAN { get; set; }

        public string BIC { get; set; }

        public string BankName { get; set; }

        public string Referenz { get; set; }

        public decimal Betrag { get; set; }

		public string KontoNummer { get; set; }

		public string ESRTeilnehmerNummer { get; set; }

		/// <summary>
		/// IsESR is independent of the ESR fields; setting it neither fills nor checks
		/// ESRCodierZeile or ESRTeilnehmerNummer.
		/// </summary>
		public bool IsESR { get; set; }

		public string RechnungsNummer { get; set; }

		public DateTime RechnungsDatum { get; set; }

		public string ESRCodierZeile { get; set; }

		public DocumentType DocumentType { get; set; }
    }
}
