#pragma warning disable 1591
using System.Data;

namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PelbeNix : DataSet {
        
        
        public partial class BankPostAccountDataTable : DataTable, global::System.Collections.IEnumerable {
            
            private void InitClass() {
                this.CaptionFR = "Coordonnées bancaires";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "Zahlungsverbindungen";
                this.PluralName = "BankPostAccounts";
                this.Documentation = "Bank and post accounts";
                this.columnCode = new DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCode.CaptionFR = "Code";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "Code";
                this.columnCode.Documentation = "Bank / post account identification number. Cannot be changed after creation.";
                this.columnCode.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCode));
                this.columnType = new DataColumn("Type", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnType.CaptionFR = "Banque/Poste";
                this.columnType.CaptionEN = "";
                this.columnType.CaptionIT = "";
                this.columnType.CaptionDE = "Bank/Post";
                this.columnType.Documentation = "Type (bank or post account) <br/>\r\nEnumeration: <br/>\r\n1:Bank <br/>\r\n2:Post <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnType));
                this.columnMode = new DataColumn("Mode", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnMode.CaptionFR = "Mode de paiement";
                this.columnMode.CaptionEN = "";
                this.columnMode.CaptionIT = "";
                this.columnMode.CaptionDE = "Zahlungsart";
                this.columnMode.Documentation = "Payment method <br/>\r\nEnumeration: <br/>\r\n1:Other (DELETED) <br/> \r\n2:Payment Slip Red <br/>\r\n" +
                    "3:Payment Slip Orange <br/>\r\n4:LSV+ (not implemented) <br/>\r\n5:Debit Direct (not imple" +
                    "mented) <br/>\r\n6:DTA <br/>\r\n7:EZAG (DELETED use Pain.001)<br/>\r\n8:Cash Out <br/>\r\n9:Cash " +
                    "In <br/>\r\n10:Creditcard/EC/Paypal <br/>\r\n10:Pain.001<br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnMode));
                this.columnDesc = new DataColumn("Desc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDesc.CaptionFR = "Description";
                this.columnDesc.CaptionEN = "";
                this.columnDesc.CaptionIT = "";
                this.columnDesc.CaptionDE = "Bezeichnung";
                this.columnDesc.Documentation = "Description";
                this.columnDesc.MaxLength = 100;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnDesc));
                this.columnCurrency = new DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCurrency.CaptionFR = "Devise";
                this.columnCurrency.CaptionEN = "";
                this.columnCurrency.CaptionIT = "";
                this.columnCurrency.CaptionDE = "Währung";
                this.columnCurrency.Documentation = "Currency";
                this.columnCurrency.MaxLength = 3;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCurrency));
                this.columnAccCode = new DataColumn("AccCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAccCode.CaptionFR = "Compte";
                this.columnAccCode.CaptionEN = "";
                this.columnAccCode.CaptionIT = "";
                this.columnAccCode.CaptionDE = "Konto";
                this.columnAccCode.Documentation = "Account number";
                this.columnAccCode.MaxLength = 15;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAccCode));
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnName.CaptionFR = "Nom";
                this.columnName.CaptionEN = "";
                this.columnName.CaptionIT = "";
                this.columnName.CaptionDE = "Name";
                this.columnName.Documentation = "Name";
                this.columnName.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnName));
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1.CaptionFR = "Adresse 1";
                this.columnAddress1.CaptionEN = "";
                this.columnAddress1.CaptionIT = "";
                this.columnAddress1.CaptionDE = "Adresse 1";
                this.columnAddress1.Documentation = "Address line 1";
                this.columnAddress1.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress1));
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2.CaptionFR = "Adresse 2";
                this.columnAddress2.CaptionEN = "";
                this.columnAddress2.CaptionIT = "";
                this.columnAddress2.CaptionDE = "Adresse 2";
                this.columnAddress2.Documentation = "Address line 2";
                this.columnAddress2.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress2));
                this.columnZipCode = new DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipCode.CaptionFR = "Code postal";
                this.columnZipCode.CaptionEN = "";
                this.columnZipCode.CaptionIT = "";
                this.columnZipCode.CaptionDE = "PLZ";
                this.columnZipCode.Documentation = "Zip code";
                this.columnZipCode.MaxLength = 10;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnZipCode));
                this.columnTown = new DataColumn("Town", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTown.CaptionFR = "Ville";
                this.columnTown.CaptionEN = "";
                this.columnTown.CaptionIT = "";
                this.columnTown.CaptionDE = "Ort";
                this.columnTown.Documentation = "Town";
                this.columnTown.MaxLength = 25;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTown));
                this.columnCtyCode = new DataColumn("CtyCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyCode.CaptionFR = "Code pays";
                this.columnCtyCode.CaptionEN = "";
                this.columnCtyCode.CaptionIT = "";
                this.columnCtyCode.CaptionDE = "Ländercode";
                this.columnCtyCode.Documentation = "Country code (3 character ISO code)";
                this.columnCtyCode.MaxLength = 3;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyCode));
                this.columnCtyName = new DataColumn("CtyName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyName.CaptionFR = "Pays";
                this.columnCtyName.CaptionEN = "";
                this.columnCtyName.CaptionIT = "";
                this.columnCtyName.CaptionDE = "Land";
                this.columnCtyName.Documentation = "Country name";
                this.columnCtyName.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyName));
                this.columnPhone1 = new DataColumn("Phone1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone1.CaptionFR = "Téléphone 1";
                this.columnPhone1.CaptionEN = "";
                this.columnPhone1.CaptionIT = "";
                this.columnPhone1.CaptionDE = "Telefon 1";
                this.columnPhone1.Documentation = "Phone number 1";
                this.columnPhone1.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone1));
                this.columnPhone2 = new DataColumn("Phone2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone2.CaptionFR = "Téléphone 2";
                this.columnPhone2.CaptionEN = "";
                this.columnPhone2.CaptionIT = "";
                this.columnPhone2.CaptionDE = "Telefon 2";
                this.columnPhone2.Documentation = "Phone number 2";
                this.columnPhone2.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone2));
                this.columnMobile = new DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMobile.CaptionFR = "Portable";
                this.columnMobile.CaptionEN = "";
                this.columnMobile.CaptionIT = "";
                this.columnMobile.CaptionDE = "Mobiltelefon";
                this.columnMobile.Documentation = "Mobile phone number";
                this.columnMobile.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnMobile));
                this.columnFax = new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFax.CaptionFR = "Fax";
                this.columnFax.CaptionEN = "";
                this.columnFax.CaptionIT = "";
                this.columnFax.CaptionDE = "Fax";
                this.columnFax.Documentation = "Fax number";
                this.columnFax.MaxLength = 80;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFax));
                this.columnEMail = new DataColumn("EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEMail.CaptionFR = "E-Mail";
                this.columnEMail.CaptionEN = "";
                this.columnEMail.CaptionIT = "";
                this.columnEMail.CaptionDE = "E-Mail";
                this.columnEMail.Documentation = "E-Mail address";
                this.columnEMail.MaxLength = 127;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEMail));
                this.columnInternet = new DataColumn("Internet", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInternet.CaptionFR = "Internet";
                this.columnInternet.CaptionEN = "";
                this.columnInternet.CaptionIT = "";
                this.columnInternet.CaptionDE = "Internet";
                this.columnInternet.Documentation = "Internet Homepage (URL)";
                this.columnInternet.MaxLength = 127;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnInternet));
                this.columnOwnerName = new DataColumn("OwnerName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOwnerName.CaptionFR = "Nom titulaire du compte";
                this.columnOwnerName.CaptionEN = "";
                this.columnOwnerName.CaptionIT = "";
                this.columnOwnerName.CaptionDE = "Kontoinhaber Name";
                this.columnOwnerName.Documentation = "Name of the account owner";
                this.columnOwnerName.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnOwnerName));
                this.columnOwnerAddress1 = new DataColumn("OwnerAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOwnerAddress1.CaptionFR = "Titulaire du compte adr. 1";
                this.columnOwnerAddress1.CaptionEN = "";
                this.columnOwnerAddress1.CaptionIT = "";
                this.columnOwnerAddress1.CaptionDE = "Kontoinhaber Adresse 1";
                this.columnOwnerAddress1.Documentation = "Address line 1 of the account owner";
                this.columnOwnerAddress1.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnOwnerAddress1));
                this.columnOwnerAddress2 = new DataColumn("OwnerAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOwnerAddress2.CaptionFR = "Titulaire du compte adr. 2";
                this.columnOwnerAddress2.CaptionEN = "";
                this.columnOwnerAddress2.CaptionIT = "";
                this.columnOwnerAddress2.CaptionDE = "Kontoinhaber Adresse 2";
                this.columnOwnerAddress2.Documentation = "Address line 2 of the account owner";
                this.columnOwnerAddress2.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnOwnerAddress2));
                this.columnOwnerZipCode = new DataColumn("OwnerZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOwnerZipCode.CaptionFR = "Titulaire du compte code postal";
                this.columnOwnerZipCode.CaptionEN = "";
                this.columnOwnerZipCode.CaptionIT = "";
                this.columnOwnerZipCode.CaptionDE = "Kontoinhaber PLZ";
                this.columnOwnerZipCode.Documentation = "Zip code of the account owner";
                this.columnOwnerZipCode.MaxLength = 10;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnOwnerZipCode));
                this.columnOwnerTown = new DataColumn("OwnerTown", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOwnerTown.CaptionFR = "Titulaire du compte ville";
                this.columnOwnerTown.CaptionEN = "";
                this.columnOwnerTown.CaptionIT = "";
                this.columnOwnerTown.CaptionDE = "Kontoinhaber Ort";
                this.columnOwnerTown.Documentation = "Town of the account owner";
                this.columnOwnerTown.MaxLength = 25;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnOwnerTown));
                this.columnIBAN = new DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnIBAN.CaptionFR = "IBAN";
                this.columnIBAN.CaptionEN = "";
                this.columnIBAN.CaptionIT = "";
                this.columnIBAN.CaptionDE = "IBAN";
                this.columnIBAN.Documentation = "IBAN";
                this.columnIBAN.MaxLength = 42;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnIBAN));
                this.columnPostCheckNbr = new DataColumn("PostCheckNbr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPostCheckNbr.CaptionFR = "CP";
                this.columnPostCheckNbr.CaptionEN = "";
                this.columnPostCheckNbr.CaptionIT = "";
                this.columnPostCheckNbr.CaptionDE = "Postkonto";
                this.columnPostCheckNbr.Documentation = "Post account number";
                this.columnPostCheckNbr.MaxLength = 11;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPostCheckNbr));
                this.columnBIC = new DataColumn("BIC", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBIC.CaptionFR = "BIC/SWIFT";
                this.columnBIC.CaptionEN = "";
                this.columnBIC.CaptionIT = "";
                this.columnBIC.CaptionDE = "BIC/SWIFT";
                this.columnBIC.Documentation = "BIC / SWIFT";
                this.columnBIC.MaxLength = 11;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnBIC));
                this.columnEsrIsPrintAmount = new DataColumn("EsrIsPrintAmount", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnEsrIsPrintAmount.CaptionFR = "Imprimer Montant BVR";
                this.columnEsrIsPrintAmount.CaptionEN = "";
                this.columnEsrIsPrintAmount.CaptionIT = "";
                this.columnEsrIsPrintAmount.CaptionDE = "ESR-Betrag drucken";
                this.columnEsrIsPrintAmount.Documentation = "Print amount on ESR (Yes / No)";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEsrIsPrintAmount));
                this.columnEsrRefMode = new DataColumn("EsrRefMode", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnEsrRefMode.CaptionFR = "Mode de référence BVR";
                this.columnEsrRefMode.CaptionEN = "";
                this.columnEsrRefMode.CaptionIT = "";
                this.columnEsrRefMode.CaptionDE = "ESR-Referenzmodus";
                this.columnEsrRefMode.Documentation = "ESR reference code <br/>\r\nEnumeration: <br/>\r\n1:No Reference <br/>\r\n2:27 Digits <br/>\r\n3:" +
                    "16 Digits <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEsrRefMode));
                this.columnEsrRefDefinition = new DataColumn("EsrRefDefinition", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEsrRefDefinition.CaptionFR = "Numéro de référence BVR";
                this.columnEsrRefDefinition.CaptionEN = "";
                this.columnEsrRefDefinition.CaptionIT = "";
                this.columnEsrRefDefinition.CaptionDE = "ESR-Referenznummer";
                this.columnEsrRefDefinition.Documentation = "ESR reference definition";
                this.columnEsrRefDefinition.MaxLength = 32;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEsrRefDefinition));
                this.columnFtxClearing = new DataColumn("FtxClearing", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnFtxClearing.CaptionFR = "Numéro BC";
                this.columnFtxClearing.CaptionEN = "";
                this.columnFtxClearing.CaptionIT = "";
                this.columnFtxClearing.CaptionDE = "BC-Nummer";
                this.columnFtxClearing.Documentation = "Clearing number";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFtxClearing));
                this.columnDtaId = new DataColumn("DtaId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDtaId.CaptionFR = "ID DTA";
                this.columnDtaId.CaptionEN = "";
                this.columnDtaId.CaptionIT = "";
                this.columnDtaId.CaptionDE = "DTA-ID";
                this.columnDtaId.Documentation = "DTA identification number";
                this.columnDtaId.MaxLength = 5;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnDtaId));
                this.columnLsvId = new DataColumn("LsvId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLsvId.CaptionFR = "Code LSV+";
                this.columnLsvId.CaptionEN = "";
                this.columnLsvId.CaptionIT = "";
                this.columnLsvId.CaptionDE = "Code LSV+";
                this.columnLsvId.Documentation = "LSV identification number";
                this.columnLsvId.MaxLength = 5;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnLsvId));
                this.columnEzagPcNbrFee = new DataColumn("EzagPcNbrFee", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEzagPcNbrFee.CaptionFR = "Frais CP";
                this.columnEzagPcNbrFee.CaptionEN = "";
                this.columnEzagPcNbrFee.CaptionIT = "";
                this.columnEzagPcNbrFee.CaptionDE = "Gebühren-Postkonto";
                this.columnEzagPcNbrFee.Documentation = "EZAG fee";
                this.columnEzagPcNbrFee.MaxLength = 11;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEzagPcNbrFee));
                this.columnDdClientId = new DataColumn("DdClientId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDdClientId.CaptionFR = "Code Débit Direct";
                this.columnDdClientId.CaptionEN = "";
                this.columnDdClientId.CaptionIT = "";
                this.columnDdClientId.CaptionDE = "Code Debit Direct";
                this.columnDdClientId.Documentation = "Code Debit Direct";
                this.columnDdClientId.MaxLength = 6;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnDdClientId));
                this.columnFileOut = new DataColumn("FileOut", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFileOut.CaptionFR = "Enrigistrer fichier";
                this.columnFileOut.CaptionEN = "";
                this.columnFileOut.CaptionIT = "";
                this.columnFileOut.CaptionDE = "Datei speichern";
                this.columnFileOut.Documentation = "Save to file";
                this.columnFileOut.MaxLength = 255;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFileOut));
                this.columnFileIn = new DataColumn("FileIn", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFileIn.CaptionFR = "Ouvrir fichier";
                this.columnFileIn.CaptionEN = "";
                this.columnFileIn.CaptionIT = "";
                this.columnFileIn.CaptionDE = "Datei öffnen";
                this.columnFileIn.Documentation = "Open file";
                this.columnFileIn.MaxLength = 255;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFileIn));
                this.columnEsrCode1 = new DataColumn("EsrCode1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEsrCode1.CaptionFR = "Ligne de codage 1";
                this.columnEsrCode1.CaptionEN = "";
                this.columnEsrCode1.CaptionIT = "";
                this.columnEsrCode1.CaptionDE = "Kodierzeile 1";
                this.columnEsrCode1.Documentation = "Line 1 of the ESR code";
                this.columnEsrCode1.MaxLength = 9;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEsrCode1));
                this.columnEsrCode2 = new DataColumn("EsrCode2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEsrCode2.CaptionFR = "Ligne de codage 2";
                this.columnEsrCode2.CaptionEN = "";
                this.columnEsrCode2.CaptionIT = "";
                this.columnEsrCode2.CaptionDE = "Kodierzeile 2";
                this.columnEsrCode2.Documentation = "Line 2 of the ESR code";
                this.columnEsrCode2.MaxLength = 9;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEsrCode2));
                this.columnFeeRule = new DataColumn("FeeRule", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnFeeRule.CaptionFR = "Réglementation des frais";
                this.columnFeeRule.CaptionEN = "";
                this.columnFeeRule.CaptionIT = "";
                this.columnFeeRule.CaptionDE = "Spesenregelung";
                this.columnFeeRule.Documentation = "Fee arrangement <br/>\r\nEnumeration: <br/>\r\n1:Split <br/>\r\n2:Beneficiary <br/>\r\n3:Originator " +
                    "<br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFeeRule));
                this.columnIsDtaSalary = new DataColumn("IsDtaSalary", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIsDtaSalary.CaptionFR = "DTA e-banking salaire";
                this.columnIsDtaSalary.CaptionEN = "";
                this.columnIsDtaSalary.CaptionIT = "";
                this.columnIsDtaSalary.CaptionDE = "DTA E-Banking Lohn";
                this.columnIsDtaSalary.Documentation = "DTA e-banking salary";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnIsDtaSalary));
                this.columnSType = new DataColumn("SType", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnSType.CaptionFR = "EZAG e-banking type";
                this.columnSType.CaptionEN = "";
                this.columnSType.CaptionIT = "";
                this.columnSType.CaptionDE = "EZAG E-Banking Typ";
                this.columnSType.Documentation = "EZAG e-banking type <br/>\r\nEnumeration: <br/>\r\n0:Standard <br/>\r\n1:Express <br/>\r\n2:Sal" +
                    "ary <br/>\r\n3:Salary Express <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnSType));
                this.columnPath = new DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPath.CaptionFR = "But";
                this.columnPath.CaptionEN = "";
                this.columnPath.CaptionIT = "";
                this.columnPath.CaptionDE = "Ziel";
                this.columnPath.Documentation = "Destination path";
                this.columnPath.MaxLength = 255;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPath));
                this.columnAskPath = new DataColumn("AskPath", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnAskPath.CaptionFR = "Demander la destination";
                this.columnAskPath.CaptionEN = "";
                this.columnAskPath.CaptionIT = "";
                this.columnAskPath.CaptionDE = "Nach Ziel fragen";
                this.columnAskPath.Documentation = "Ask for destination path";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAskPath));
                this.columnPaymentWay = new DataColumn("PaymentWay", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnPaymentWay.CaptionFR = "Direction de paiement";
                this.columnPaymentWay.CaptionEN = "";
                this.columnPaymentWay.CaptionIT = "";
                this.columnPaymentWay.CaptionDE = "Zahlungsrichtung";
                this.columnPaymentWay.Documentation = "Payment direction (MIND: Always set a value for this field. It is compulsory in PelbeNix" +
                    " and might soon become compulsory here too.)\r\nEnumeration:\r\n1:In\r\n2:Out";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPaymentWay));
                this.columnInactive = new DataColumn("Inactive", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnInactive.CaptionFR = "Inactif";
                this.columnInactive.CaptionEN = "";
                this.columnInactive.CaptionIT = "";
                this.columnInactive.CaptionDE = "Inaktiv";
                this.columnInactive.Documentation = "Is this bank or post account inactive";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnInactive));
                this.Constraints.Add(new UniqueConstraint("BankPostAccount_PK", new DataColumn[] {
                                this.columnCode}, true));
                this.columnCode.AllowDBNull = false;
                this.columnCode.ReadOnly = false;
                this.columnCode.Unique = true;
                this.columnType.AllowDBNull = false;
                this.columnType.ReadOnly = false;
                this.columnMode.AllowDBNull = false;
                this.columnMode.ReadOnly = false;
                this.columnDesc.AllowDBNull = false;
                this.columnDesc.ReadOnly = false;
                this.columnCurrency.AllowDBNull = true;
                this.columnCurrency.ReadOnly = false;
                this.columnAccCode.AllowDBNull = false;
                this.columnAccCode.ReadOnly = false;
                this.columnName.AllowDBNull = true;
                this.columnName.ReadOnly = false;
                this.columnAddress1.AllowDBNull = true;
                this.columnAddress1.ReadOnly = false;
                this.columnAddress2.AllowDBNull = true;
                this.columnAddress2.ReadOnly = false;
                this.columnZipCode.AllowDBNull = true;
                this.columnZipCode.ReadOnly = false;
                this.columnTown.AllowDBNull = true;
                this.columnTown.ReadOnly = false;
                this.columnCtyCode.AllowDBNull = true;
                this.columnCtyCode.ReadOnly = true;
                this.columnCtyName.AllowDBNull = true;
                this.columnCtyName.ReadOnly = true;
                this.columnPhone1.AllowDBNull = true;
                this.columnPhone1.ReadOnly = false;
                this.columnPhone2.AllowDBNull = true;
                this.columnPhone2.ReadOnly = false;
                this.columnMobile.AllowDBNull = true;
                this.columnMobile.ReadOnly = false;
                this.columnFax.AllowDBNull = true;
                this.columnFax.ReadOnly = false;
                this.columnEMail.AllowDBNull = true;
                this.columnEMail.ReadOnly = false;
                this.columnInternet.AllowDBNull = true;
                this.columnInternet.ReadOnly = false;
                this.columnOwnerName.AllowDBNull = true;
                this.columnOwnerName.ReadOnly = false;
                this.columnOwnerAddress1.AllowDBNull = true;
                this.columnOwnerAddress1.ReadOnly = false;
                this.columnOwnerAddress2.AllowDBNull = true;
                this.columnOwnerAddress2.ReadOnly = false;
                this.columnOwnerZipCode.AllowDBNull = true;
                this.columnOwnerZipCode.ReadOnly = false;
                this.columnOwnerTown.AllowDBNull = true;
                this.columnOwnerTown.ReadOnly = false;
                this.columnIBAN.AllowDBNull = true;
                this.columnIBAN.ReadOnly = false;
                this.columnPostCheckNbr.AllowDBNull = true;
                this.columnPostCheckNbr.ReadOnly = false;
                this.columnBIC.AllowDBNull = true;
                this.columnBIC.ReadOnly = false;
                this.columnEsrIsPrintAmount.AllowDBNull = true;
                this.columnEsrIsPrintAmount.ReadOnly = false;
                this.columnEsrRefMode.AllowDBNull = true;
                this.columnEsrRefMode.ReadOnly = false;
                this.columnEsrRefDefinition.AllowDBNull = true;
                this.columnEsrRefDefinition.ReadOnly = false;
                this.columnFtxClearing.AllowDBNull = true;
                this.columnFtxClearing.ReadOnly = true;
                this.columnDtaId.AllowDBNull = true;
                this.columnDtaId.ReadOnly = false;
                this.columnLsvId.AllowDBNull = true;
                this.columnLsvId.ReadOnly = true;
                this.columnEzagPcNbrFee.AllowDBNull = true;
                this.columnEzagPcNbrFee.ReadOnly = false;
                this.columnDdClientId.AllowDBNull = true;
                this.columnDdClientId.ReadOnly = true;
                this.columnFileOut.AllowDBNull = true;
                this.columnFileOut.ReadOnly = false;
                this.columnFileIn.AllowDBNull = true;
                this.columnFileIn.ReadOnly = false;
                this.columnEsrCode1.AllowDBNull = true;
                this.columnEsrCode1.ReadOnly = false;
                this.columnEsrCode2.AllowDBNull = true;
                this.columnEsrCode2.ReadOnly = false;
                this.columnFeeRule.AllowDBNull = true;
                this.columnFeeRule.ReadOnly = false;
                this.columnIsDtaSalary.AllowDBNull = true;
                this.columnIsDtaSalary.ReadOnly = false;
                this.columnSType.AllowDBNull = true;
                this.columnSType.ReadOnly = false;
                this.columnPath.AllowDBNull = true;
                this.columnPath.ReadOnly = false;
                this.columnAskPath.AllowDBNull = true;
                this.columnAskPath.ReadOnly = false;
                this.columnPaymentWay.AllowDBNull = true;
                this.columnPaymentWay.ReadOnly = false;
                this.columnInactive.AllowDBNull = true;
                this.columnInactive.ReadOnly = false;
            }
            
            public BankPostAccountRow NewBankPostAccountRow() {
                return ((BankPostAccountRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BankPostAccountRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BankPostAccountRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BankPostAccountRowChanged != null)) {
                    this.BankPostAccountRowChanged(this, new BankPostAccountRowChangeEvent(((BankPostAccountRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BankPostAccountRowChanging != null)) {
                    this.BankPostAccountRowChanging(this, new BankPostAccountRowChangeEvent(((BankPostAccountRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BankPostAccountRowDeleted != null)) {
                    this.BankPostAccountRowDeleted(this, new BankPostAccountRowChangeEvent(((BankPostAccountRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
