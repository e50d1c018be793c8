/*
 * Turns one received PayNet invoice or credit note into records of the given mandant. The
 * constructor does several things in order: it checks the payer id against the stored coder
 * settings and looks up the biller's PK. It updates that PK's name and bank data. It then decides
 * whether a matching OP, a matching Dauerauftrag or neither exists. Create later inserts a new OP
 * plus a Beleg whose header booking and line-item bookings balance. MatchObject either passes an
 * existing OP to MatchOP or builds a new OP tied to a Dauerauftrag. In test mode, Reject, Create
 * and MatchObject only set procStatus.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using Interop.FibuSDK;
using System.Text;
using Belvara.Components;
using System.Runtime.InteropServices;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	internal class PayNetInvoiceProvider : AbstractMessage, IEBPPMessage
	{
		Invoice inv;
		Interchange inter;
		/// <summary>
		/// When true, Reject, Create and MatchObject skip all database and transfer work and report
		/// success.
		/// </summary>
		bool isTest;
				
		/// <summary>
		/// Native send routine that Reject uses to transmit the serialized rejection file; outside
		/// test mode, only its true result marks the message as rejected.
		/// </summary>
		[DllImport("CommSWX.dll")]
		static extern bool SWOXSendFile(IApplication ptrApp, string lpszFile, int nUserType);
						
		public PayNetInvoiceProvider(Invoice invoice, Interchange inter, OMandant man, bool isTest) : base(man, EBPP_Format.FORMAT_PAYNET, invoice.IsGutschrift ? EBPP_MsgType.CREDIT : EBPP_MsgType.INVOICE)
		{
			inv = invoice;
			this.inter = inter;
			this.isTest = isTest;
			
			PayNetCoderSettings ps = new PayNetCoderSettings();
			ps.Read(currentMan.Pfad);
			// The message counts as addressed to this mandant only when the invoice's payer party
			// id equals the configured PayerId; CanProccess refuses everything otherwise.
			rightReceiver = ps.PayerId.Equals(inv.Header.Payer.PartyId.Id);
			
			// A deposit amount, when present, replaces the invoice total as the amount used for
			// matching and for the new OP.
			relevanterBetrag = inv.Summary.InvoiceAmount.Amount.Value;
			if(inv.Summary.DepositAmount != null)
			{
				relevanterBetrag = inv.Summary.DepositAmount.Amount.Value;
			}
			
			Biller b = inv.Header.Biller;
			string bname = "";
			string baccount = "";
			string bblz = "";
			if(b.NameAddress != null)
			{
				bname = b.NameAddress.Name.Text;
			}
			if(b.BankInfo != null)
			{
				baccount = b.BankInfo.AccountNr;
				bblz = b.BankInfo.BankId.Id;
			}

			PkSet pset = currentMan.NeuPK();
			// The search uses the biller's party id, name and bank details; missing name or bank
			// info is passed as empty strings.
			matchingPk = FindMatchingPK(pset, b.PartyId.Id, bname, baccount, bblz);
			if(matchingPk != null)
			{
				UpdatePK(matchingPk, b.NameAddress, b.BankInfo);
				// The checks run in order: an existing OP wins over a Dauerauftrag, and OPNEW is
				// chosen only when neither matches. With no matching PK, opStatus is left
				// untouched.
				if(FindMatchingOP(matchingPk, relevanterBetrag, currentMan))
				{
					opStatus = EBPP_OPStatus.OPEXISTS;	
				}
				else if(FindMatchingDA(matchingPk, relevanterBetrag, currentMan))
				{
					opStatus = EBPP_OPStatus.DAEXISTS;
				}
				else
				{
					opStatus = EBPP_OPStatus.OPNEW;					
				}
			}
		}
				
		#region private methods
		/// <summary>
		/// Copies the biller's name and bank data onto the PK and always saves the PK at the end,
		/// even when nothing was changed.
		/// </summary>
		private void UpdatePK(PkSet pk, NameAddress addr, BankInfo info)
		{
			if(addr != null && addr.Format != null)
			{
				if(addr.Format.Equals("1"))
				{
					pk.KontaktPerson = addr.Name.Lines[4] + " " + addr.Name.Lines[1] + " " + addr.Name.Lines[0];
				}
				else if(addr.Format.Equals("PRV"))
				{
					pk.KontaktPerson = addr.Name.Text;
				}
				else
				{
					pk.Bezeichnung = addr.Name.Text;
				}
			}

			if(info != null)
			{
				bool found = false;
				// found with a null result means the PK's own main bank fields match, so those are
				// updated instead of a separate bank connection.
				Interop.FibuSDK.BankInfo bi = FindMatchingBankVerbindung(pk, info.AccountNr, info.BankId.Id, ref found);
				if(found)
				{
					if(bi != null)
					{
						// An account number that starts with a letter, or a missing bank id, is
						// treated as an IBAN: the clearing number is derived from it and
						// Zahlungsart becomes 9. Otherwise the plain account is stored with
						// Zahlungsart 4.
						if(info.BankId == null || char.IsLetter(info.AccountNr[0]))
						{
							bi.IBAN = info.AccountNr;
							bi.BankId = GetBankClrFromIBAN(info.AccountNr);
							bi.Zahlungsart = 9;
						}
						else
						{
							bi.BankKonto = info.AccountNr;
							bi.Zahlungsart = 4;
						}
						bi.Schreiben();
					}
					else
					{
						if(info.BankId == null || char.IsLetter(info.AccountNr[0]))
						{
							pk.IBAN = info.AccountNr;
							pk.BankId = GetBankClrFromIBAN(info.AccountNr);
							pk.Zahlungsart = 9;
						}
						else
						{
							pk.BankKto = info.AccountNr;
							pk.Zahlungsart = 4;
						}
					}
				}
				else
				{
					bi = currentMan.NeuObjekt(21);
					string pkBVID = info.AccountNr;
					// The new bank connection id starts from the account number cut to 11
					// characters, e.g. a 21-character account keeps only its first 11.
					if(pkBVID.Length > 11)
					{
						pkBVID = pkBVID.Substring(0, 11);
					}
					string BVID = pkBVID;
					bool freeIdFound = false;
					// Lesen returning 0 means the id is taken, so a counter is appended. The
					// candidates are the base id, then base+"1" up to base+"98". If all 99 are
					// taken, freeIdFound stays false and no bank connection is inserted.
					for(int i = 1; i < 100; i++)
					{
						if(bi.Lesen(pk.PkNr, BVID) == 0)
						{
							BVID = pkBVID + i.ToString();
						}
						else
						{
							freeIdFound = true;
							break;
						}
					}
					
					if(freeIdFound)
					{
						bi.BVId = BVID;
						bi.PkNr = pk.PkNr;
						
						if(info.BankId == null || char.IsLetter(info.AccountNr[0]))
						{
							bi.IBAN = info.AccountNr;
							bi.BankId = GetBankClrFromIBAN(info.AccountNr);
							bi.Zahlungsart = 9;
						}
						else
						{
							bi.BankKonto = info.AccountNr;
							bi.Zahlungsart = 4;
						}
						
						bi.Einfuegen();
					}
				}
			}

			pk.Schreiben();
		}
		
		/// <summary>
		/// Builds, but does not insert, an OP for the PK. The caller inserts it and sets extra
		/// fields such as GFNr.
		/// </summary>
		private OpSet CreateOP(Header invHead, decimal betrag, PkSet pk, OMandant man)
		{
			OpSet op = man.NeuOP();
			op.Initialisieren(pk.PkNr);
			// Without an invoice reference number, the OP number comes from the counter at ini
			// 300/1, which is incremented and written back; e.g. a stored "1041" gives OP "1042".
			if(String.IsNullOrEmpty(invHead.Reference.InvoiceReference.ReferenceDate.ReferenceNo))
			{
				int no = Int32.Parse(man.IniLesen(300, 1));
				no++;
				op.OpNr = no.ToString();
				man.IniSchreiben(300, 1, op.OpNr);
			}
			else
			{
				op.OpNr = invHead.Reference.InvoiceReference.ReferenceDate.ReferenceNo;
			}
			
			op.OpTyp = 0;
			// When the feature at ini 700/0 is on and the amount exceeds the limit at ini 700/4,
			// the OP gets OpTyp 2 and the Mitarbeiter from ini 700/10. MatchingList later lists
			// such OPs even with a zero Saldo.
			if(Int32.Parse(man.IniLesen(700, 0)) != 0)
			{
				decimal limit = Decimal.Parse(man.IniLesen(700, 4));
				if(betrag > limit)
				{
					op.OpTyp = 2;
					op.Mitarbeiter = man.IniLesen(700, 10);
				}
			}
			op.Datum = invHead.MessageReference.ReferenceDate.Date.Value;
			op.Text = pk.Bezeichnung + ", Nr. " + invHead.Reference.InvoiceReference.ReferenceDate.ReferenceNo;
			op.BetragFaktura = betrag;
			op.Referenz = invHead.Biller.DocReference;
			op.RechnungsArt = pk.RechnungsArt;
			if(invHead.Biller.BankInfo != null)
			{
				bool found = false;
				Interop.FibuSDK.BankInfo bi = FindMatchingBankVerbindung(pk, invHead.Biller.BankInfo.AccountNr, invHead.Biller.BankInfo.BankId.Id, ref found);
				// Payment data comes from the matching bank connection, from the PK's main bank
				// data, or, when nothing on the PK matches, straight from the invoice. In the last
				// case Zahlungsart is 9 only for an "Iban" bank id type.
				if(found)
				{
					if(bi != null)
					{
						op.BankId = bi.BankId;
						op.BankKto = bi.BankKonto;
						op.IBAN = bi.IBAN;
						op.Zahlungsart = bi.Zahlungsart;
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
					op.BankId = invHead.Biller.BankInfo.BankId.Id;
					op.BankKto = invHead.Biller.BankInfo.AccountNr;
					if(invHead.Biller.BankInfo.BankId.Type.Equals("Iban"))
					{
						op.IBAN = invHead.Biller.BankInfo.BankId.Id;
						op.Zahlungsart = 9;
					}					
					else
					{
						op.Zahlungsart = 0;
					}
				}
			}
			
			return op;
		}
		
		/// <summary>
		/// Fills the given Beleg with the booking on the PK's account, then the line-item bookings
		/// on the PK's GKontoNr. The Beleg is pre-captured (Vorerfassen) under the same ini 700
		/// limit that CreateOP applies.
		/// </summary>
		private void CreateBeleg(Invoice inv, OMandant man, PkSet pk, OpSet op, Beleg beleg)
		{
			if(Int32.Parse(man.IniLesen(700, 0)) != 0)
			{
				float limit = float.Parse(man.IniLesen(700, 4));
				if(op.BetragFaktura > (decimal)limit)
				{
					beleg.Vorerfassen = true;
				}
			}
			
			// Sets the shared isGutschrift flag that CreateLineItemBuchungen reads, so this
			// assignment must come before that call.
			isGutschrift = inv.IsGutschrift;
			beleg.BuchungAufOP(man, op.OpNr, true);
			ExtendedAmount a = inv.Summary.InvoiceAmount;
			if(inv.Summary.DepositAmount != null)
			{
				a = inv.Summary.DepositAmount;
			}
			decimal gbetrag = a.Amount.Value;
			if(isGutschrift)
			{
				gbetrag = Math.Abs(gbetrag);
			}
			
			Waehrung kurs = man.NeuWaehrung();
			// No conversion is used for CHF or when the currency cannot be read. Otherwise the
			// amount is converted as gbetrag * Einheit / Kurs; e.g. 200 with Einheit 1 and Kurs
			// 0.8 gives 250.
			if(a.Amount.Currency.Equals("CHF") || kurs.Lesen(a.Amount.Currency) != 0)
			{
				kurs = null;
			}
			if(kurs != null)
			{
				decimal fbetrag = gbetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
				// The header booking uses !isGutschrift while the line items use isGutschrift, so
				// the two land on opposite sides.
				beleg.Buchen2(op.Datum, !isGutschrift, pk.KontoNr, "", op.Text, fbetrag, gbetrag);
			}
			else
			{
				beleg.Buchen(op.Datum, !isGutschrift, pk.KontoNr, op.Text, gbetrag);
			}
			CreateLineItemBuchungen(inv.LineItems, man, beleg, kurs, pk.GKontoNr, op.Datum);
		}
		
		/// <summary>
		/// Books each line item against konto and makes the last item absorb any rounding
		/// difference, so the Beleg balances against the header booking already in it.
		/// </summary>
		public void CreateLineItemBuchungen(LineItem[] lineItems, OMandant man, Beleg beleg, Waehrung kurs, string konto, DateTime datum)
		{
			decimal gsumme = 0;
			decimal ssumme = 0;
			// The balance is taken after the header booking was added, so it equals that booking's
			// amount (made positive for credit notes).
			decimal balance = beleg.Bilanz();
			if(isGutschrift)
			{
				balance = Math.Abs(balance);
			}
			if(lineItems != null)
			{
				foreach(LineItem li in lineItems)
				{
					Steuer st = null;
					// Only tax category "S" looks up a tax code; other items are booked without
					// tax.
					if(li.Tax.TaxRate.Categorie.Equals("S"))
					{
						st = FindTax(decimal.Parse(li.Tax.TaxRate.Value), konto, man);
					}
					decimal gbetrag = 0;
					decimal sbetrag = 0;
					decimal fbetrag = 0;
					decimal fsbetrag = 0;
					string text = li.Description[0].Text;
					// The item amount is the one with type "66"; if several have that type, the
					// last wins; if none, the item is booked with 0.
					foreach(ExtendedAmount ea in li.Amount)
					{
						if(ea.Type.Equals("66"))
						{
							gbetrag = ea.Amount.Value;
						}
					}
					if(isGutschrift)
					{
						gbetrag = Math.Abs(gbetrag);
					}
					if(st != null)
					{
						sbetrag = st.BetragAbNetto(gbetrag, 500);
					}
					gsumme += gbetrag;
					ssumme += sbetrag;
					// The last item is found by reference against the array's final element.
					// Example: balance 108.00, items 50 + 50 net with 3.85 tax each give 107.70,
					// so 0.30 is added to the last item.
					if(li == lineItems[lineItems.Length -1])
					{
						ausgleichBetrag = balance - (gsumme + ssumme);
						gbetrag += ausgleichBetrag;
					}
					if(kurs != null)
					{
						fbetrag = gbetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
						fsbetrag = sbetrag * (decimal)kurs.Einheit / (decimal)kurs.Kurs;
					}
					if(st != null)
					{
						if(kurs != null)
						{
							beleg.BuchenSt(datum, isGutschrift, konto, "", text, fbetrag, gbetrag, fsbetrag, st);
						}
						else
						{
							beleg.BuchenSt(datum, isGutschrift, konto, "", text, gbetrag, 0, sbetrag, st);
						}
					}
					else
					{
						if(kurs != null)
						{
							beleg.Buchen2(datum, isGutschrift, konto, "", text, fbetrag, gbetrag);
						}
						else
						{
							beleg.Buchen(datum, isGutschrift, konto, text, gbetrag);
						}						
					}
				}
			}
		}
		#endregion
		
		#region IEBPPMessage implementation
		// EBPPMessage implementation
		public override string RechnungsNr 
		{ 
			get 
			{
				if(inv != null)
				{
					return inv.Header.Reference.InvoiceReference.ReferenceDate.ReferenceNo;
				}
				
				return String.Empty;
			}
		}
		/// <summary>
		/// Reports the invoice total, not the deposit amount used for matching.
		/// </summary>
		public decimal Betrag 
		{ 
			get
			{
				if(inv != null)
				{
					return inv.Summary.InvoiceAmount.Amount.Value;
				}
				
				return 0;
			}
		}
		/// <summary>
		/// Scans all OPs and Dauerauftrag records of the mandant on each access. It keeps OPs of
		/// this PK that are OpTyp 2 or still have a Saldo, and Dauerauftrag entries whose
		/// Empfaenger equals the PK number as text and that are flagged AlsOP.
		/// </summary>
		public List<IMatching> MatchingList
		{
			get 
			{ 
				List<IMatching> result = new List<IMatching>();
				OpSet ops = currentMan.NeuOP();
				Dauerauftrag da = (Dauerauftrag)currentMan.NeuObjekt(27);
				int pknr = PkNummer;
				while(ops.LesenRel(3) == 0)
				{
					if(pknr == ops.PkNr)
					{
						if(ops.OpTyp == 2 || ops.Saldo != 0)
						{
							result.Add(new OPMatching(ops, currentMan));
						}
					}
				}
				while(da.LesenRel(3) == 0)
				{
					if(pknr.ToString().Equals(da.Empfaenger) && da.AlsOP)
					{
						result.Add(new DAMatching(da, currentMan));
					}
				}
				return result; 
			}
		}
		public bool CanProccess
		{
			get
			{
				if(rightReceiver && cont.SignatureValid && matchingPk != null)
				{
					int bakPk = matchingPk.PkNr;
					// Re-reads the PK so the GKontoNr check sees current data; a PK without a
					// readable GKontoNr cannot be booked.
					matchingPk.Lesen(bakPk);
					if(!matchingPk.GKontoNr.Equals(String.Empty))
					{
						Konto k = currentMan.NeuKonto();
						if(k.Lesen(matchingPk.GKontoNr) == 0)
						{
							return true;
						}
					}
				}
				return false;
			}
		}
		public void Delete()
		{
			procStatus = EBPP_ProcessStatus.DELETED;
		}
		public bool Reject(string info, IApplication app)
		{
			if(!isTest)
			{
				// The rejection swaps sender and receiver and appends "1" to both the interchange
				// and the message reference numbers.
				XmlRejection rej = new XmlRejection();
				rej.Interchange.Sender = inter.Receiver;
				rej.Interchange.Receiver = inter.Sender;
				rej.Interchange.Reference = inter.Reference + "1";
				
				rej.Rejection.Biller = inv.Header.Biller;
				rej.Rejection.Payer = inv.Header.Payer;
				rej.Rejection.InvoiceReference = inv.Header.MessageReference;
				rej.Rejection.MessageReference.ReferenceDate.ReferenceNo = inv.Header.MessageReference.ReferenceDate.ReferenceNo + "1";
				rej.Rejection.Info.Text = info;
				
				string outfile = System.IO.Path.GetTempPath() + "tmp.PNOUT.S";
				XmlWriterSettings s = new XmlWriterSettings();
				s.Encoding = Encoding.GetEncoding("iso-8859-1");
				// Any exception while writing or sending is swallowed, and the method then returns
				// false with the status unchanged.
				try
				{
					XmlWriter sw = XmlWriter.Create(outfile, s);
					XmlSerializer ser = new XmlSerializer(typeof(XmlRejection));
					ser.Serialize(sw, rej);
					sw.Close();
					if(SWOXSendFile(app, outfile, 0))
					{
						procStatus = EBPP_ProcessStatus.REJECTED;
						return true;
					}
				}
				catch(Exception)
				{
				}
			}
			else
			{
				procStatus = EBPP_ProcessStatus.REJECTED;
				return true;
			}

			return false;
		}
		public bool Create(bool automatic)
		{
			if(!isTest)
			{
				// Inserts the OP before creating the Beleg, because the Beleg books onto that OP
				// number.
				if(CanProccess)
				{
					matchingOp = CreateOP(inv.Header, relevanterBetrag, matchingPk, currentMan);
					int res = matchingOp.Einfuegen();
					if(res == 0)
					{
						matchingBeleg = currentMan.NeuBeleg();
						CreateBeleg(inv, currentMan, matchingPk, matchingOp, matchingBeleg);
						belegNr = currentMan.FreieBelegNr(1);
						matchingBeleg.SetBelegNr(belegNr);
						res = matchingBeleg.Einfuegen(currentMan);
						
						// The booking window opens before the insert result of the Beleg is
						// checked.
						if(!automatic)
						{
							BuchWnd bw = (BuchWnd)currentMan.NeuObjekt(40);
							bw.SetBelegInfo(matchingBeleg, matchingOp, false);
							bw.Run();
						}
						
						if(res == 0)
						{
							procStatus = EBPP_ProcessStatus.MATCHING_DONE;
							return true;
						}
						else
						{
							// If the Beleg insert fails, the already inserted OP is deleted and
							// the Beleg state is cleared before the error is thrown.
							matchingOp.Loeschen();
							matchingBeleg = null;
							belegNr = 0;
							throw new CreateBelegException(res);
						}
					}
					else
					{
						throw new CreateOPException(res);
					}
				}
				else
				{
					throw new ProcessException(ErrorMessage);
				}
			}
			else
			{
				procStatus = EBPP_ProcessStatus.MATCHING_DONE;
				return true;
			}
		}
		public bool MatchObject(IMatching match)
		{
			if(!isTest)
			{
				if(CanProccess)
				{
					// An OPMatching is passed to MatchOP. A Dauerauftrag match instead creates a
					// new OP and Beleg carrying the Dauerauftrag's GFNr on the OP and on every
					// booking. Any other match type returns false.
					if(match is OPMatching)
					{
						MatchOP(match, relevanterBetrag, currentMan);
						return true;
					}
					else if(match is DAMatching)
					{
						Dauerauftrag da = (Dauerauftrag)currentMan.NeuObjekt(27);
						if(da.Lesen(match.Nummer) == 0)
						{
							matchingOp = CreateOP(inv.Header, relevanterBetrag, matchingPk, currentMan);
							matchingOp.GFNr = da.GFNr;
							int res = matchingOp.Einfuegen();
							if(res == 0)
							{
								matchingBeleg = currentMan.NeuBeleg();
								CreateBeleg(inv, currentMan, matchingPk, matchingOp, matchingBeleg);
								belegNr = currentMan.FreieBelegNr(1);
								matchingBeleg.SetBelegNr(belegNr);
								for(short i = 0; i < matchingBeleg.AnzBuchungen(); ++i)
								{
									Buchung b = matchingBeleg.Buchung(i);
									b.GFNr = da.GFNr;
								}
								res = matchingBeleg.Einfuegen(currentMan);
								if(res == 0)
								{
									procStatus = EBPP_ProcessStatus.MATCHING_DONE;
									return true;
								}
								else
								{
									matchingOp.Loeschen();
									matchingBeleg = null;
									belegNr = 0;
									throw new CreateBelegException(res);
								}
							}
							else
							{
								throw new CreateOPException(res);
							}
						}
						else
						{
							throw new ReadDAException(match.Nummer);
						}
					}
				}
				else
				{
					throw new ProcessException(ErrorMessage);
				}
			}
			else
			{
				procStatus = EBPP_ProcessStatus.MATCHING_DONE;
				return true;
			}
			
			return false;
		}
		#endregion
	}
}
