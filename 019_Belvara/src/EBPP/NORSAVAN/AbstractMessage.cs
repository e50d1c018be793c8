/*
 * Holds the shared state of an incoming EBPP message: the partner, open item and document matched
 * through the accounting SDK for one mandant. The protected helpers find records by stepping SDK
 * record sets with LesenRel until a read returns non-zero or a match is seen. MatchOP then runs a
 * BuchWnd for the matched item and sets the document number, deviation and status together. The
 * public properties read that state, falling back to zero, empty strings or DateTime.MinValue
 * while nothing is matched, and ArchiveMessage turns it into an archive item.
 */
using Interop.FibuSDK;
using System;
using System.Collections.Generic;

namespace Belvara.EBPP.NORSAVAN
{
    abstract class AbstractMessage
    {
        protected Belvara.Components.IEBPPContainer cont;

        /// <summary>
        /// Maps an IBAN country prefix to the Substring start index and length used by
        /// GetBankClrFromIBAN; only "CH" is entered.
        /// </summary>
        Dictionary<string, int[]> ibanSubstr;

        private DateTime eingang = DateTime.Now;

        protected OMandant currentMan;

        /// <summary>
        /// While null, PkNummer gives 0, PkName an empty string and ErrorMessage the ErrorNoPK
        /// text.
        /// </summary>
        protected PkSet matchingPk;

        /// <summary>
        /// Set only by MatchOP; it supplies Valuta, OPNummer and the booking year in
        /// ArchiveMessage.
        /// </summary>
        protected OpSet matchingOp;

        protected Beleg matchingBeleg;

        EBPP_Format msgFormat;
        protected EBPP_OPStatus opStatus;
        protected EBPP_ProcessStatus procStatus;
        protected EBPP_MsgType type;

        /// <summary>
        /// False by default, so ErrorMessage reports ErrorReceiver until it is set.
        /// </summary>
        protected bool rightReceiver;

        protected decimal relevanterBetrag = 0;

        /// <summary>
        /// Set by MatchOP to the incoming amount minus the first booking of the matched document.
        /// </summary>
        protected decimal ausgleichBetrag = 0;

        protected int belegNr = 0;

        protected bool isGutschrift = false;

        public AbstractMessage(OMandant man, EBPP_Format format, EBPP_MsgType type)
            : base()
        {
            currentMan = man;
            
            msgFormat = format;
            this.type = type;

            opStatus = EBPP_OPStatus.NONE;
            procStatus = EBPP_ProcessStatus.NOT_PROCESSED;

            belegNr = 0;

            ibanSubstr = new Dictionary<string, int[]>();
            ibanSubstr.Add("CH", new int[] { 4, 5 });

        }

        #region IEBPPMessage Member

        public virtual int PkNummer
        {
            get
            {
                if (matchingPk != null)
                    return matchingPk.PkNr;
                else
                    return 0;
            }
        }

        public virtual string PkName
        {
            get
            {
                if (matchingPk != null)
                    return matchingPk.Bezeichnung;
                else
                    return "";

            }
        }

        public abstract string RechnungsNr
        {
            get;
        }

        public virtual decimal Abweichung
        {
            get
            {
                if (ausgleichBetrag != 0)
                    return ausgleichBetrag;
                else
                    return 0;
            }
        }

        public virtual DateTime Eingang
        {
            get
            {
                return eingang;
            }
            set
            {
                eingang = value;
            }
        }

        public virtual DateTime Valuta
        {
            get
            {
                if (matchingOp != null)
                    return matchingOp.Datum;
                else
                    return DateTime.MinValue;
            }
        }

        public virtual EBPP_MsgType Type
        {
            get
            {
                return type;
            }
        }

        public virtual EBPP_ProcessStatus Status
        {
            get
            {
                return procStatus;
            }
            set
            {
                procStatus = value;
            }
        }

        public virtual EBPP_Application Application
        {
            get { return EBPP_Application.REWE; }
        }


        public virtual string OPNummer
        {
            get
            {
                if (matchingOp != null)
                    return matchingOp.OpNr;
                else
                    return "";
            }
        }

        public virtual int BelegNr
        {
            get
            {
                return belegNr;
            }
        }

        public virtual EBPP_OPStatus OpStatus
        {
            get
            {
                return opStatus;
            }
        }

        public virtual Belvara.Components.IEBPPContainer Container
        {
            get
            {
                return cont;
            }
            set
            {
                cont = value;
            }
        }

        /// <summary>
        /// Returns the first failing reason in a fixed order: wrong receiver, no partner, partner
        /// with empty GKontoNr, invalid signature, else the general error. Reaching the signature
        /// check reads cont, so a container must be assigned by then.
        /// </summary>
        public virtual string ErrorMessage
        {
            get
            {
                if (!rightReceiver)
                    return Belvara.EBPP.NORSAVAN.Properties.Resources.ErrorReceiver;

                if (matchingPk == null)
                    return Belvara.EBPP.NORSAVAN.Properties.Resources.ErrorNoPK;

                
                if ((matchingPk.GKontoNr.Equals("")))
                    return Belvara.EBPP.NORSAVAN.Properties.Resources.ErrorNoGKonto;

                if (!cont.SignatureValid)
                    return Belvara.EBPP.NORSAVAN.Properties.Resources.ErrorSignature;
                    

                return Belvara.EBPP.NORSAVAN.Properties.Resources.ErrorGeneral;
            }
        }

        #endregion

        /// <summary>
        /// Compares ktoNr and bankId with the partner's own account, IBAN and bank id, then with
        /// its separate bank records; empty strings never match and null ones throw. Returns null
        /// when the partner record itself matched, otherwise the BankInfo left on the matching or
        /// last read record, so callers must test isMatch rather than the return value.
        /// </summary>
        protected BankInfo FindMatchingBankVerbindung(PkSet pk, string ktoNr, string bankId, ref bool isMatch)
        {
            BankInfo bankinfo = null;
            isMatch = false;

            if (!ktoNr.Equals("") && ktoNr.Equals(pk.BankKto))
                isMatch = true;
            else
                if (!ktoNr.Equals("") && ktoNr.Equals(pk.IBAN))
                    isMatch = true;
            else
                if (!bankId.Equals("") && bankId.Equals(pk.BankId))
                    isMatch = true;
            else
                if (!bankId.Equals("") && bankId.Equals(pk.IBAN))
                    isMatch = true;
            else
            {
                bankinfo = (BankInfo)currentMan.NeuObjekt(21);
                // The scan reads first on index 0 and then steps on index 3; records of other
                // partners are skipped.
                int found = bankinfo.LesenRel((int)EDKonstanten.dkIndex0);
                do
                {

                    if ((found == 0) && (bankinfo.PkNr == pk.PkNr))
                    {
                        if (!ktoNr.Equals("") && ktoNr.Equals(bankinfo.BankKonto))
                            isMatch = true;
                        else
                            if (!ktoNr.Equals("") && ktoNr.Equals(bankinfo.IBAN))
                            isMatch = true;
                        else
                            if (!bankId.Equals("") && bankId.Equals(bankinfo.BankId))
                            isMatch = true;
                        else
                            if (!bankId.Equals("") && bankId.Equals(bankinfo.IBAN))
                            isMatch = true;
                    }
                    if (!isMatch)
                        found = bankinfo.LesenRel((int)EDKonstanten.dkIndex3);

                } while ((found == 0) && !isMatch);
            }

            return bankinfo;
        }

        /// <summary>
        /// Steps pk forward on index 3 from its current position to the first record whose EbppId
        /// equals ebppId or whose trimmed name equals the trimmed ebppName. It returns the same
        /// instance positioned on that record, or null when reads run out.
        /// </summary>
        protected PkSet FindMatchingPK(PkSet pk, string ebppId, string ebppName, string ktoNr, string bankId)
        {
            int found = 0;
            bool isMatch = false;

            do
            {
                found = pk.LesenRel((int)EDKonstanten.dkIndex3);

                if (found == 0)
                {
                    isMatch = false;
                    if (ebppId.Equals(pk.EbppId))
                        isMatch = true;
                    else
                        if (ebppName.Trim().Equals(pk.Bezeichnung.Trim()))
                        isMatch = true;
                }

            } while ((found == 0) && !isMatch);

            if (isMatch)
                return pk;
            return null;
        }

        /// <summary>
        /// Reports whether the partner has an item with OpTyp 2 or a non-zero balance whose invoice
        /// amount equals betrag exactly: 150.00 matches 150.00 but not 150.05. The item itself is
        /// not kept.
        /// </summary>
        protected bool FindMatchingOP(PkSet pk, decimal betrag, OMandant man)
        {
            OpSet tempOP = man.NeuOP();
            int found = 0;

            bool isMatch = false;

            do
            {
                found = tempOP.LesenRel((int)EDKonstanten.dkIndex3);

                if ((found == 0) && (tempOP.PkNr == pk.PkNr))
                {

                    if ((tempOP.OpTyp == 2) || (tempOP.Saldo != 0))
                    {

                        if (betrag == tempOP.BetragFaktura)
                            isMatch = true;

                        if (isMatch)
                            break;
                    }
                }

            } while (found == 0);

            return isMatch;
        }

        /// <summary>
        /// Same flag-only scan for standing orders, matching Empfaenger to the partner number and
        /// the amount exactly.
        /// </summary>
        protected bool FindMatchingDA(PkSet pk, decimal betrag, OMandant man)
        {
            Dauerauftrag tempDA = (Dauerauftrag)man.NeuObjekt(27);
            int found = 0;

            bool isMatch = false;

            do
            {
                found = tempDA.LesenRel((int)EDKonstanten.dkIndex3);

                if ((found == 0) && tempDA.Empfaenger.Equals(pk.PkNr))
                {

                    if (betrag == tempDA.Betrag)
                        isMatch = true;

                    if (isMatch)
                        break;
                }

            } while (found == 0);

            return isMatch;
        }

        /// <summary>
        /// Builds the tax key from the letters of the account's SteuerID, or "VSM" if the account
        /// is not read, plus the rate times ten truncated. For example, "VS7" with 7.7 gives
        /// "VS77", and a rate of 2.55 gives 25. Returns the tax record read by that key, or null.
        /// </summary>
        protected Steuer FindTax(decimal rate, string konto, OMandant man)
        {
            Steuer tempSteuer = man.NeuSteuer();
            Konto tempKonto = (Konto)man.NeuKonto();
            string s = "";
            

            if (tempKonto.Lesen(konto) == 0)
            {
                string scheck = tempKonto.SteuerID;
                foreach (char c in scheck)
                    if (Char.IsLetter(c))
                        s += c;
            }
            else
                s = "VSM";

            if (rate == 0)
                    s = "";
                else
                    s = s + (int)(rate * 10m);

            if (tempSteuer.Lesen(s) == 0)
                return tempSteuer;

            return null;
        }

        /// <summary>
        /// Reads the item named by match.Nummer, then its booking on index 3 and that booking's
        /// document, and then runs the window. Each failed read throws with the item number in the
        /// message. Only the full success path sets belegNr, ausgleichBetrag, matchingOp and
        /// procStatus.
        /// </summary>
        protected void MatchOP(IMatching match, decimal betrag, OMandant man)
        {
            OpSet tempOP = man.NeuOP();
            if (tempOP.Lesen(match.Nummer) == 0)
            {
                Buchung tempBu = (Buchung)man.NeuBuchung();

                // Items with OpTyp 2 use the booking object from NeuObjekt(42) and a document read
                // with Vorerfassen set.
                if (tempOP.OpTyp == 2)
                {
                    tempBu = (Buchung)man.NeuObjekt(42);
                }

                tempBu.SetIndex((int)EDKonstanten.dkIndex3);
                tempBu.OpNr = tempOP.OpNr;

                if (tempBu.LesenRel((int)EDKonstanten.dkIndex3) == 0)
                {

                    matchingBeleg = (Beleg)man.NeuBeleg();

                    if (tempOP.OpTyp == 2)
                        matchingBeleg.Vorerfassen = true;

                    if (matchingBeleg.Lesen(tempBu.BelegNr, man) == 0)
                    {
                        belegNr = tempBu.BelegNr;

                        BuchWnd wnd = (BuchWnd)man.NeuObjekt(40);
                        wnd.SetBelegInfo(matchingBeleg, tempOP, false);
                        wnd.Run();

                        // Read again after Run so the deviation uses the first booking as it
                        // stands after the window.
                        matchingBeleg.Lesen(tempBu.BelegNr, man);
                        tempBu = (Buchung)matchingBeleg.Buchung(0);



                        // Example: 100.00 incoming against a booking of 98.50 gives 1.50.
                        ausgleichBetrag = betrag - tempBu.Betrag;

                        matchingOp = tempOP;

                        procStatus = EBPP_ProcessStatus.MATCHING_DONE;
                    }
                    else
                        throw new ReadBelegException(match.Nummer);
                }
                else
                    throw new ReadBelegException(match.Nummer);
            }
            else
                throw new ReadOPException(match.Nummer);
        }

        /// <summary>
        /// For "CH0012345678901234567" the entry {4, 5} yields "12345"; a prefix without an entry
        /// throws KeyNotFoundException.
        /// </summary>
        protected string GetBankClrFromIBAN(string iban)
        {
            int[] t = ibanSubstr[iban.Substring(0, 2)];

            return iban.Substring(t[0], t[1]);
        }

        /// <summary>
        /// Without a matched item, the booking year and the dd.MM.yyyy invoice date come from
        /// today. Partner and document fields stay unset when unmatched. The document is re-read by
        /// belegNr for the first booking's numbers and text.
        /// </summary>
        public DocuArchivItem ArchiveMessage()
        {
            DocuArchivItem info = new DocuArchivParamItem();

            info.Mandant = currentMan.IniLesen(0, 1);

            if (matchingOp != null)
            {
                info.Buchungsjahr = matchingOp.Datum.Year.ToString();
                info.Rechnungsdatum = Valuta.ToString("dd.MM.yyyy");
            }
            else
            {
                info.Buchungsjahr = DateTime.Today.Year.ToString();
                info.Rechnungsdatum = DateTime.Today.ToString("dd.MM.yyyy");
            }

            if (matchingPk != null)
            {
                info.PkNummer = matchingPk.PkNr.ToString();
                info.PkName = matchingPk.Bezeichnung;
            }

            info.OpNummer = OPNummer;

            if (matchingBeleg != null)
            {

                matchingBeleg.Lesen(belegNr, currentMan);

                Buchung bu = (Buchung)matchingBeleg.Buchung(0);
                
                info.BelegNummer = bu.BelegNr.ToString();
                info.GfNummer = bu.GFNr.ToString();
                info.Buchungstext = bu.Text;
            }

            info.Rechnungsnummer = RechnungsNr;
            info.Verarbeitungsstatus = Status.ToString();
            info.MessageFormat = msgFormat.ToString();

            info.Schlagwort = string.Empty;

            info.Datei = cont.Containerfile;

            // CheckSignature runs only when the container's log file does not exist yet.
            if (!System.IO.File.Exists(cont.Log))
                cont.CheckSignature();

            return info;
        }
    }
}
