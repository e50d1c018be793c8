/*
 * Turns one parsed bill message into bookkeeping records for the current client (`OMandant`). The
 * constructor does four things in order. It advances a per-year transaction number in the coder
 * settings. It decides whether the message is addressed to the configured payer. It finds the
 * matching creditor (`PkSet`) and refreshes that creditor's contact and bank data. It then records
 * whether an open item, a standing order or neither already matches the bill. `CanProccess` gates
 * both `Create` and `MatchObject`. `Create` builds a new open item (`OpSet`) and a voucher
 * (`Beleg`); `MatchObject` matches an existing open item or builds one from a standing order.
 * Fields such as `matchingPk`, `matchingOp`, `matchingBeleg`, `belegNr` and `isGutschrift` carry
 * state between these steps.
 */
using System;
using System.Collections.Generic;

using Belvara.EBPP;
using Interop.FibuSDK;
using Belvara.Components;
using Belvara.Components.Command;
using Belvara.Components.Utility;
using Belvara.Tools;
using Belvara.EBPP.NORSAVAN.Properties;

namespace Belvara.EBPP.NORSAVAN.YELLOWBILL
{
    /// <summary>
    /// Credit notes are detected from `body.Bill.IsGutschrift` and passed to the base as message
    /// type `GUTSCHRIFT`. Every other bill is passed as `RECHNUNG`.
    /// </summary>
    internal class YellowBillProvider : AbstractMessage, IEBPPMessage
    {
        /// <summary>
        /// The parsed message. Every property and processing method reads from it.
        /// </summary>
        private Body body;

        /// <summary>
        /// If no creditor matches, `opStatus` is never set here. `CanProccess` then stays false
        /// because `matchingPk` is null.
        /// </summary>
        public YellowBillProvider(Body body, OMandant man)
            : base(man, EBPP_Format.FORMAT_YELLOWBILL, body.Bill.IsGutschrift ? EBPP_MsgType.GUTSCHRIFT : EBPP_MsgType.RECHNUNG)
        {
            currentMan = man;
            this.body = body;

            EBPPCoderSettingsYB settings = new EBPPCoderSettingsYB();
            settings.Read(currentMan.Pfad);
            // Only the year of the parsed setting is used. It becomes the four-digit prefix of the
            // transaction id.
            int iJahr = DateTime.Parse(man.IniLesen(0, 17)).Year;
            long newid;

            // An id below 999999 has no year prefix yet, so it is rewritten as year plus six-digit
            // counter. For example, year YYYY with id 42 gives YYYY000042.
            if (settings.TransactionId < 999999)
            {
                if (long.TryParse(string.Format("{0:0000}{1:000000}", iJahr, settings.TransactionId), out newid))
                {
                    settings.TransactionId = newid;
                    settings.Write(currentMan.Pfad);
                }
            }
            else
            {
                // A prefixed id whose first four digits differ from the current year is reset to
                // that year with counter 1, giving YYYY000001. An id that already carries the
                // current year is left unchanged here.
                if (int.Parse(settings.TransactionId.ToString().Substring(0, 4))
                    != iJahr)
                {
                    if (long.TryParse(string.Format("{0:0000}{1:000000}", iJahr, 1), out newid))
                    {
                        settings.TransactionId = newid;
                        settings.Write(currentMan.Pfad);
                    }
                }
            }

            // The receiver id is taken from the payment data when present, otherwise from the
            // delivery info. Only an exact string match with the configured `PayerId` counts as
            // the right receiver.
            if (this.body.PaymentData != null)
            {
                rightReceiver = settings.PayerId.Equals(this.body.PaymentData.EBPPId.ToString());
            }
            else
            {
                rightReceiver = settings.PayerId.Equals(this.body.DeliveryInfo.EBillAccountID.ToString());
            }

            // This amount is what `Betrag` exposes, and it is what the open-item and
            // standing-order lookups compare against.
            relevanterBetrag = this.body.Bill.Summary.AmountInclTax;
            string esrCustNo = "";
            string IBAN = "";
            // Without payment info the ESR customer number and IBAN stay empty, so the creditor is
            // matched on the biller id alone.
            if (this.body.Bill.Header.PaymentInfo != null)
            {
                esrCustNo = this.body.Bill.Header.PaymentInfo.ESR.CustomerNr;
                IBAN = this.body.Bill.Header.PaymentInfo.IPI.IBAN;
            }
            matchingPk = FindMatchingPK((PkSet)man.NeuPK(), this.body.DeliveryInfo.Biller.ToString(), "", esrCustNo, IBAN);

            // Matching ok
            if (matchingPk != null)
            {
                // The creditor record is updated before the lookups, so its contact and bank data
                // reflect the bill even when an existing item is found.
                UpdatePK(matchingPk, this.body.Bill.Header.Sender.Address, this.body.Bill.Header.PaymentInfo, currentMan);

                // si op existent ->
                if (FindMatchingOP(matchingPk, relevanterBetrag, currentMan))
                {
                    opStatus = EBPP_OPStatus.OPEXISTS;
                    return;
                }
                // if da dauerauftrag exist -> status da exist
                if (FindMatchingDA(matchingPk, relevanterBetrag, currentMan))
                {
                    opStatus = EBPP_OPStatus.DAEXISTS;
                    return;
                }

                opStatus = EBPP_OPStatus.OPNEW;
                return;
            }
        }

        /// <summary>
        /// Copies the sender's contact and payment data onto the creditor and its bank connections.
        /// An ESR customer number always wins over an IBAN. ESR sets payment type 3 and IBAN sets
        /// payment type 9. The creditor is written at the end in every case.
        /// </summary>
        private void UpdatePK(PkSet pk, Address addr, PaymentInformation info, OMandant man)
        {
            string contact = "";
            // `Contact1` is preferred and `Contact2` is the fallback. An existing contact person
            // is only overwritten when one of them is non-empty.
            if (!addr.Contact1.Equals(string.Empty))
            {
                contact = addr.Contact1;
            }
            else if (!addr.Contact2.Equals(string.Empty))
            {
                contact = addr.Contact2;
            }

            if (!contact.Equals(string.Empty))
            {
                pk.KontaktPerson = contact;
            }

            if (info != null)
            {
                bool exist = false;
                // Hyphens are stripped so the ESR number is compared and stored in one form.
                string esrCust = info.ESR.CustomerNr.Replace("-", "");
                BankInfo bv = FindMatchingBankVerbindung(pk, esrCust, info.IPI.IBAN, ref exist);

                // `exist` with a null result means the payment data matches the creditor's own
                // main bank fields. `exist` with a result means it matches a separate bank
                // connection. When `exist` is false, nothing matched and a new connection is
                // added.
                if (exist)
                {
                    if (bv != null)
                    {
                        if (!info.ESR.CustomerNr.Equals(string.Empty))
                        {
                            bv.BankKonto = esrCust;
                            bv.PkIndex = bv.BankKonto;
                            bv.Zahlungsart = 3;
                        }
                        else if (!info.IPI.IBAN.Equals(string.Empty))
                        {
                            bv.IBAN = info.IPI.IBAN;
                            bv.BankId = GetBankClrFromIBAN(info.IPI.IBAN);
                            bv.Zahlungsart = 9;
                        }
                        bv.Schreiben();
                    }
                    else
                    {
                        if (!info.ESR.CustomerNr.Equals(string.Empty))
                        {
                            pk.BankKto = esrCust;
                            pk.PkIndex = pk.BankKto;
                            pk.Zahlungsart = 3;
                        }
                        else if (!info.IPI.IBAN.Equals(string.Empty))
                        {
                            pk.IBAN = info.IPI.IBAN;
                            pk.BankId = GetBankClrFromIBAN(info.IPI.IBAN);
                            pk.Zahlungsart = 9;
                        }
                    }
                }
                else
                {
                    // The id of the new connection comes from the ESR number, or from the IBAN if
                    // there is no ESR number, and is cut to 11 characters.
                    bv = (BankInfo)man.NeuObjekt(21);
                    string verbindungstext = esrCust;
                    if (verbindungstext.Equals(string.Empty))
                    {
                        verbindungstext = info.IPI.IBAN;
                    }
                    if (verbindungstext.Length > 11)
                    {
                        verbindungstext = verbindungstext.Substring(0, 11);
                    }
                    bool good = false;
                    string newid = verbindungstext;
                    // A `Lesen` result of 0 means the id is already taken, so a counter is
                    // appended. The candidates tried are text, text1 up to text98. If all of them
                    // are taken, `good` stays false and no connection is inserted.
                    for (int j = 1; j < 100; j++)
                    {
                        if (bv.Lesen(pk.PkNr, newid) == 0)
                        {
                            newid = verbindungstext + j.ToString();
                        }
                        else
                        {
                            good = true;
                            break;
                        }
                    }
                    if (good)
                    {
                        bv.BVId = newid;
                        bv.PkNr = pk.PkNr;
                        if (!info.ESR.CustomerNr.Equals(string.Empty))
                        {
                            bv.BankKonto = esrCust;
                            bv.PkIndex = bv.BankKonto;
                            bv.Zahlungsart = 3;
                        }
                        else if (!info.IPI.IBAN.Equals(string.Empty))
                        {
                            bv.IBAN = info.IPI.IBAN;
                            bv.BankId = GetBankClrFromIBAN(info.IPI.IBAN);
                            bv.Zahlungsart = 9;
                        }
                        bv.Einfuegen();
                    }
                }
            }
            pk.Schreiben();
        }

        /// <summary>
        /// Builds an unsaved open item for the creditor and returns it. It returns null only when
        /// no free item number could be obtained. Callers must insert the item themselves.
        /// </summary>
        private OpSet CreateOP(Body invBody, decimal betrag, PkSet pk, OMandant man)
        {
            OpSet op = man.NeuOP();
            op.Initialisieren(pk.PkNr);
            // Without a document id, the next free number is requested through the command
            // processor, starting from the number stored in client setting 300/1. The number found
            // is written back so the next search starts from it.
            if (string.IsNullOrEmpty(invBody.Bill.Header.DocumentId))
            {
                string nextOP = man.IniLesen(300, 1);
                KeyValueStore props = new KeyValueStore();
                props.SetValue("StartOpID", nextOP);
                props.SetValue("NebenbuecherTyp", 1);
                CommandProcessor.Instance.Execute("Belvara.NextFreeOpIDCommand", null, props);
                bool success;
                CommandUtility.GetCommandOptionValue(props, "Success", GetType(), out success);

                if (!success)
                {
                    return null;
                }
                string freeOP;
                CommandUtility.GetCommandOptionValue(props, "NextFreeOpID", GetType(), out freeOP);
                op.OpNr = freeOP.ToString();
                man.IniSchreiben(300, 1, op.OpNr);
            }
            else
            {
                op.OpNr = invBody.Bill.Header.DocumentId;
            }
            // Type 0 is the default. When the limit check in setting 700/0 is active and the
            // amount exceeds the limit in 700/4, the item becomes type 2 and is assigned to the
            // person in 700/10. For example, with a limit of 1000, an amount of 1500 gives type 2.
            // `MatchingList` always lists type-2 items.
            op.OpTyp = 0;
            if (int.Parse(man.IniLesen(700, 0)) != 0)
            {
                decimal limitAmt = decimal.Parse(man.IniLesen(700, 4));
                if (betrag > limitAmt)
                {
                    op.OpTyp = 2;
                    op.Mitarbeiter = man.IniLesen(700, 10);
                }
            }

            // The payment date is preferred over the document date. Both are parsed as
            // year-month-day values.
            if (invBody.PaymentData != null)
            {
                op.Datum = BelvaraTools.ParseTimeValueYMD(invBody.PaymentData.PaymentDate);
            }
            else
            {
                op.Datum = BelvaraTools.ParseTimeValueYMD(invBody.Bill.Header.DocumentDate);
            }

            op.Text = pk.Bezeichnung + ", Nr. " + invBody.Bill.Header.DocumentId;
            op.BetragFaktura = betrag;
            // The reference is the first non-null of the creditor reference, the IPI purpose and
            // the ESR number.
            op.Referenz = invBody.Bill.Header.PaymentInfo?.IBAN?.CreditorReference ?? invBody.Bill.Header.PaymentInfo?.IPI?.Purpose ?? invBody.Bill.Header.PaymentInfo?.ESR?.ESRNr;
            op.RechnungsArt = pk.RechnungsArt;

            if (invBody.Bill.Header.PaymentInfo != null)
            {
                bool exist = false;
                PaymentInformation paymentInfo = invBody.Bill.Header.PaymentInfo;
                // Bank data is copied from the matched connection or the creditor's main fields.
                // If neither matches, the raw payment info is used with the same ESR-over-IBAN
                // rule as `UpdatePK`.
                BankInfo bv = FindMatchingBankVerbindung(pk, paymentInfo.ESR.CustomerNr, paymentInfo.IPI.IBAN, ref exist);
                if (exist)
                {
                    if (bv != null)
                    {
                        op.BankId = bv.BankId;
                        op.BankKto = bv.BankKonto;
                        op.IBAN = bv.IBAN;
                        op.Zahlungsart = bv.Zahlungsart;
                    }
                    else
                    {
                        op.BankId = pk.BankId;
                        op.BankKto = pk.BankKto;
                        op.IBAN = pk.IBAN;
                        op.Zahlungsart = pk.Zahlungsart;
                    }
                }
                else
                {
                    if (!paymentInfo.ESR.CustomerNr.Equals(string.Empty))
                    {
                        op.BankKto = paymentInfo.ESR.CustomerNr;
                        op.Zahlungsart = 3;
                    }
                    else if (!paymentInfo.IPI.IBAN.Equals(string.Empty))
                    {
                        op.IBAN = paymentInfo.IPI.IBAN;
                        op.Zahlungsart = 9;
                    }
                }
            }
            return op;
        }

        /// <summary>
        /// Fills the voucher: one posting on the creditor account for the full amount, then the
        /// line-item postings on the creditor's counter account. It must run after the open item is
        /// inserted, because the voucher is bound to that item's number.
        /// </summary>
        private void CreateBeleg(Body invBody, OMandant man, PkSet pk, OpSet op, Beleg beleg)
        {
            // This is the same limit test as in `CreateOP`, so a voucher for a type-2 item is
            // marked for pre-entry (`Vorerfassen`).
            if (int.Parse(man.IniLesen(700, 0)) != 0)
            {
                decimal limitAmt = decimal.Parse(man.IniLesen(700, 4));
                if (op.BetragFaktura > limitAmt)
                {
                    beleg.Vorerfassen = true;
                }
            }

            // `isGutschrift` is stored in a field here because `CreateLineItemBuchungen` reads it
            // to choose posting side and sign.
            isGutschrift = invBody.Bill.IsGutschrift;

            beleg.BuchungAufOP(man, op.OpNr, true);
            decimal betrag = invBody.Bill.Summary.AmountInclTax;
            // Credit-note totals may arrive negative. Only the posting side (debit/credit) carries
            // the direction, so the amount is made positive.
            if (isGutschrift)
            {
                betrag = Math.Abs(betrag);
            }
            string currency;
            if (body.PaymentData != null)
            {
                currency = invBody.PaymentData.Currency;
            }
            else
            {
                currency = invBody.Bill.Header.Currency;
            }
            Waehrung kurs = man.NeuWaehrung();
            // A currency rate is only used for non-CHF currencies whose rate record can be read.
            // If reading fails, the bill is booked as if it were in CHF.
            if (currency.Equals("CHF") ||
                kurs.Lesen(currency) != 0)
            {
                kurs = null;
            }

            if (kurs != null)
            {
                // The converted amount is amount × unit ÷ rate. For example, 200 with unit 1 and
                // rate 0.8 gives 250.
                decimal betragInFremd = betrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
                // The main posting uses side `!isGutschrift`. The line items use `isGutschrift`,
                // so they land on the opposite side and balance the voucher.
                beleg.Buchen2(op.Datum, !isGutschrift, pk.KontoNr, "", op.Text,
                              betragInFremd, betrag);
            }
            else
            {
                beleg.Buchen(op.Datum, !isGutschrift, pk.KontoNr, op.Text, betrag);
            }
            beleg.Bilanz();
            CreateLineItemBuchungen(invBody.Bill.LineItems, man, beleg, kurs, pk.GKontoNr, op.Datum);
        }

        /// <summary>
        /// Posts each bookable line item with its tax, then one balancing posting for the
        /// difference to the voucher total. Items of any other type are counted but not posted.
        /// </summary>
        private void CreateLineItemBuchungen(LineItem[] lineItems,
                                             OMandant man,
                                             Beleg beleg,
                                             Waehrung kurs,
                                             string konto,
                                             DateTime datum)
        {
            decimal totalAmount = 0.0m, totalSteuerAmount = 0.0m;
            // The voucher balance after the main posting serves as the target total. The balancing
            // posting is computed against it.
            decimal AmountInclTax = beleg.Bilanz();
            if (isGutschrift)
            {
                AmountInclTax = Math.Abs(AmountInclTax);

            }
            // The counter always equals the index of the current item, because it is incremented
            // at the end of every iteration, booked or not.
            int lineItemCount = 0;
            if (lineItems != null)
            {
                foreach (LineItem item in lineItems)
                {
                    if (item.ItemType.Equals("NORMAL") ||
                        item.ItemType.Equals("ROUNDING") ||
                        item.ItemType.Equals("GLOBALALLOWANCEANDCHARGE"))
                    {
                        decimal itemBetrag = 0.0m, itemSteuerBetrag = 0.0m;
                        decimal itemBetragInFremd = 0.0m, itemSteuerBetragInFremd = 0.0m;
                        itemBetrag = item.AmountExclTax;
                        if (isGutschrift)
                        {
                            itemBetrag = Math.Abs(itemBetrag);
                        }
                        // If the net amount is zero, the fallbacks are the gross amount and then
                        // the first tax detail's base amount. The fallback values are not made
                        // positive for credit notes.
                        if (itemBetrag == Decimal.Zero) itemBetrag = item.AmountInclTax;

                        if (itemBetrag == Decimal.Zero) itemBetrag = item.Tax.Detail[0].BaseExclusive;
                        // für global alle charge positive/negative
                        if (lineItemCount < lineItems.Length - 1 && lineItems[lineItemCount + 1].ItemType.Equals("LINEITEMALLOWANCEANDCHARGE"))
                        {
                            itemBetrag += lineItems[lineItemCount + 1].AmountExclTax;
                        }

                        // The tax code is looked up by the first tax detail's rate and the counter
                        // account. If none is found, the item is posted without tax.
                        Steuer st = FindTax(item.Tax.Detail[0].Rate, konto, man);
                        if (st != null)
                        {
                            itemSteuerBetrag = st.BetragAbNetto(itemBetrag, 500);
                        }
                        totalAmount += itemBetrag;
                        totalSteuerAmount += itemSteuerBetrag;

                        if (kurs != null)
                        {
                            itemBetragInFremd = itemBetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
                            itemSteuerBetragInFremd = itemSteuerBetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
                        }
                        if (st != null)
                        {
                            if (kurs != null)
                            {
                                beleg.BuchenSt(datum, isGutschrift, konto, "", item.Text, itemBetragInFremd, itemBetrag, itemSteuerBetragInFremd, st);
                            }
                            else
                            {
                                // In CHF the posting text is the product description. In a foreign
                                // currency it is the item text.
                                beleg.BuchenSt(datum, isGutschrift, konto, "", item.ProductDescription, itemBetrag, Decimal.Zero, itemSteuerBetrag, st);
                            }
                        }
                        else if (kurs != null)
                        {
                            beleg.Buchen2(datum, isGutschrift, konto, "", item.Text,
                                          itemBetragInFremd, itemBetrag);
                        }
                        else
                        {
                            beleg.Buchen(datum, isGutschrift, konto, item.ProductDescription, itemBetrag);
                        }
                    }
                    lineItemCount++;
                    // After the last element, whatever its type, the remainder is posted with the
                    // rounding text. For example, a balance of 107.70 against 100 net and 7.69 tax
                    // posts 0.01. A remainder of 0 is posted too. A null or empty array posts
                    // nothing.
                    if (lineItemCount == lineItems.Length)
                    {
                        decimal itemAusgleichBetrag = 0.0m;
                        decimal itemAusgleichBetragInFremd = 0.0m;

                        ausgleichBetrag = AmountInclTax - (totalAmount + totalSteuerAmount);
                        itemAusgleichBetrag = ausgleichBetrag;

                        if (kurs != null)
                        {
                            itemAusgleichBetragInFremd = itemAusgleichBetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
                        }
                        if (kurs != null)
                        {
                            beleg.Buchen2(datum, isGutschrift, konto, "", Properties.Resources.RoundingAmt, itemAusgleichBetragInFremd, itemAusgleichBetrag);
                        }
                        else
                        {
                            beleg.Buchen(datum, isGutschrift, konto, Properties.Resources.RoundingAmt, itemAusgleichBetrag);
                        }
                    }
                }//for
            }
        }

        /// <summary>
        /// The invoice number is the bill's document id, which may be empty.
        /// </summary>
        public override string RechnungsNr
        {
            get
            {
                return body.Bill.Header.DocumentId;
            }
        }

        /// <summary>
        /// Gross amount incl. tax captured in the constructor. `Create` books the open item with
        /// the payment total or the amount due instead.
        /// </summary>
        public decimal Betrag
        {
            get
            {
                return relevanterBetrag;
            }
        }

        /// <summary>
        /// Builds a fresh list on every read by scanning all open items and all standing orders.
        /// Each scan runs until `LesenRel(3)` returns non-zero.
        /// </summary>
        public List<IMatching> MatchingList
        {
            get
            {
                List<IMatching> matchList = new List<IMatching>();
                OpSet op = currentMan.NeuOP();
                Dauerauftrag da = (Dauerauftrag)currentMan.NeuObjekt(27);
                int pknr = PkNummer;

                while (op.LesenRel(3) == 0)
                {
                    if (pknr == op.PkNr)
                    {
                        // Only type-2 items and items with a non-zero balance are offered as
                        // matches.
                        if (op.OpTyp == 2 ||
                            op.Saldo != Decimal.Zero)
                        {
                            matchList.Add(new OPMatching(op, currentMan));
                        }
                    }
                }

                while (da.LesenRel(3) == 0)
                {
                    // Standing orders store the recipient as a string, so the creditor number is
                    // compared as text. Only standing orders flagged `AlsOP` are offered.
                    if (pknr.ToString().Equals(da.Empfaenger) && da.AlsOP)
                    {
                        matchList.Add(new DAMatching(da, currentMan));
                    }
                }
                return matchList;
            }
        }

        /// <summary>
        /// True only when all of these hold: the message is for the configured payer, the signature
        /// is valid, a creditor matched, and that creditor's counter account is set and readable.
        /// </summary>
        public bool CanProccess
        {
            get
            {
                if (rightReceiver)
                {
                    if (!cont.SignatureValid) return false;

                    if (matchingPk == null)
                        return false;
                    int pknr = matchingPk.PkNr;
                    // Re-reads the creditor so the counter-account check uses the stored record.
                    matchingPk.Lesen(pknr);

                    if (!matchingPk.GKontoNr.Equals(string.Empty))
                    {
                        if (((Konto)currentMan.NeuKonto()).Lesen(matchingPk.GKontoNr) == 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// löscht die EBPP Msg
        /// </summary>
        public void Delete()
        {
            // Only marks the message as deleted. No records are removed.
            procStatus = EBPP_ProcessStatus.DELETED;
        }
        /// <summary>
        /// nicht behandelt
        /// </summary>
        /// <param name="rejectInfo"></param>
        /// <param name="app"></param>
        /// <returns></returns>
        public bool Reject(string rejectInfo, IApplication app)
        {
            // Rejecting is not supported. This method always throws.
            throw new ProcessException(Resources.ErrorYBReject);
        }

        /// <summary>
        /// Returns true once the item and voucher are stored. It returns false when no item number
        /// is free, when the booking window is cancelled, or when voucher insertion returns −125.
        /// Other failures, and a failed `CanProccess`, throw.
        /// </summary>
        public bool Create(bool automatic)
        {
            if (CanProccess)
            {
                decimal BetragAmt;
                if (body.PaymentData != null)
                {
                    BetragAmt = body.PaymentData.TotalAmount;
                }
                else
                {
                    BetragAmt = body.Bill.Summary.TotalAmountDue;
                }
                matchingOp = CreateOP(body, BetragAmt, matchingPk, currentMan);
                if (matchingOp == null)
                {
                    return false;
                }
                int retCode = matchingOp.Einfuegen();
                if (retCode == 0)
                {
                    // A voucher is only built after the open item is inserted successfully,
                    // because `CreateBeleg` binds postings to that item's number.
                    matchingBeleg = (Beleg)currentMan.NeuBeleg();
                    CreateBeleg(body, currentMan, matchingPk, matchingOp, matchingBeleg);
                    belegNr = currentMan.FreieBelegNr(1);
                    matchingBeleg.SetBelegNr(belegNr);
                    retCode = matchingBeleg.Einfuegen(currentMan);
                    short showRes = 0;
                    // In interactive mode the booking window is shown before the voucher result is
                    // checked. Cancelling removes the voucher and the item and clears the stored
                    // numbers.
                    if (!automatic)
                    {
                        BuchWnd buchWnd = (BuchWnd)currentMan.NeuObjekt(40);
                        buchWnd.SetBelegInfo(matchingBeleg,
                                            matchingOp, false);
                        showRes = buchWnd.Run();
                        if (showRes != 0)
                        {
                            currentMan.BelegLoeschen(belegNr);
                            matchingOp.Loeschen();
                            matchingBeleg = null;
                            belegNr = 0;
                            return false;
                        }
                    }
                    if (retCode == 0)
                    {
                        procStatus = EBPP_ProcessStatus.MATCHING_DONE;
                        return true;
                    }
                    // On failure the already inserted item is deleted, so no open item is left
                    // without its voucher.
                    matchingOp.Loeschen();
                    matchingBeleg = null;
                    belegNr = 0;
                    // `showRes` is always 0 here, since any other value returned earlier. So only
                    // `retCode` decides between returning false and throwing.
                    if (retCode == -125
                        && showRes == 0)
                    {
                        return false;
                    }
                    throw new CreateBelegException(retCode);
                }
                else
                {
                    throw new CreateOPException(retCode);
                }
            }
            throw new ProcessException(ErrorMessage);
        }

        /// <summary>
        /// A matched open item is handed to `MatchOP` with the gross amount. A matched standing
        /// order instead gets a new item and voucher. Any other match type returns false.
        /// </summary>
        public bool MatchObject(IMatching match)
        {
            if (CanProccess)
            {
                if (match is OPMatching)
                {
                    MatchOP(match, body.Bill.Summary.AmountInclTax, currentMan);
                    return true;
                }
                else if (match is DAMatching)
                {
                    // The standing order is read by the match number. A failed read throws
                    // `ReadDAException`.
                    Dauerauftrag da = (Dauerauftrag)currentMan.NeuObjekt(27);
                    if (da.Lesen(match.Nummer) == 0)
                    {
                        decimal BetragAmt;
                        if (body.PaymentData != null)
                        {
                            BetragAmt = body.PaymentData.TotalAmount;
                        }
                        else
                        {
                            BetragAmt = body.Bill.Summary.TotalAmountDue;
                        }
                        matchingOp = CreateOP(body, BetragAmt, matchingPk, currentMan);
                        if (matchingOp == null)
                        {
                            return false;
                        }
                        // The standing order's `GFNr` is stamped on the item before insertion, and
                        // on every posting of the voucher below. This links all created records to
                        // the standing order.
                        matchingOp.GFNr = da.GFNr;
                        int retCode = matchingOp.Einfuegen();
                        if (retCode == 0)
                        {
                            matchingBeleg = (Beleg)currentMan.NeuBeleg();
                            CreateBeleg(body, currentMan, matchingPk, matchingOp, matchingBeleg);
                            belegNr = currentMan.FreieBelegNr(1);
                            matchingBeleg.SetBelegNr(belegNr);
                            // `CreateBeleg` has already added all postings at this point, so the
                            // loop reaches each one. Unlike `Create`, no booking window is shown
                            // on this path.
                            for (short j = 0; j < matchingBeleg.AnzBuchungen(); j++)
                            {
                                ((Buchung)matchingBeleg.Buchung(j)).GFNr = da.GFNr;
                            }
                            retCode = matchingBeleg.Einfuegen(currentMan);
                            if (retCode == 0)
                            {
                                procStatus = EBPP_ProcessStatus.MATCHING_DONE;
                                return true;
                            }
                            // A failed voucher insert deletes the already inserted item before
                            // throwing.
                            matchingOp.Loeschen();
                            matchingBeleg = null;
                            belegNr = 0;
                            throw new CreateBelegException(retCode);
                        }
                        else
                        {
                            throw new CreateOPException(retCode);
                        }
                    }
                    throw new ReadDAException(match.Nummer);
                }
            }
            else
            {
                throw new ProcessException(ErrorMessage);
            }
            return false;
        }
    }
}
