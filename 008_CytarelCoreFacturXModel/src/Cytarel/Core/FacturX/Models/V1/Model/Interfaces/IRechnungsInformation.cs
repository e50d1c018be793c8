/*
 * Declares the contract for a flat V1 invoice record: name and address strings, contact and tax
 * strings, bank and ESR fields, an amount, number, date and a DocumentType. Every member is a
 * read-write property, so an implementer can be filled one field at a time.
 */
namespace Cytarel.Core.FacturX.Models.V1.Model.Interfaces
{
    using System;

    using Cytarel.Core.FacturX.Model.V1.Model.Enums;

    public interface IRechnungsInformation
    {
		string Namen { get; set; }

		string Adresse1 { get; set; }

		string Adresse2 { get; set; }

		string Plz { get; set; }

		string Ort { get; set; }

		string Land { get; set; }

		string WaehrungsId { get; set; }

		string Telefon { get; set; }

		string EMail { get; set; }

		string SteuerNummer { get; set; }

        string IBAN { get; set; }

        string BIC { get; set; }

        string BankName { get; set; }

        string KontoNummer { get; set; }

        string ESRTeilnehmerNummer { get; set; }

        string Referenz { get; set; }

        decimal Betrag { get; set; }

        bool IsESR { get; set; }

        string RechnungsNummer { get; set; }

		DateTime RechnungsDatum { get; set; }

		string ESRCodierZeile { get; set; }

		DocumentType DocumentType { get; set; }
    }
}
