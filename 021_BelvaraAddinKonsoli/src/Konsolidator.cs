/*
 * Carries out the consolidation. For every active set it logs into the target mandate and then
 * into each source mandate. Each source account is mapped through the mandate's account list to a
 * target account by a pattern. Its bookings in the period are collected into MonthTotal sums,
 * optionally split by month, converted with CurrencyCalc and written to the target as vouchers
 * with counter-entries on the set's closing accounts. IC bookings selected by group or voucher
 * range become separate mirrored vouchers. In live mode, a first pass deletes existing vouchers on
 * the target accounts so a run can be repeated. The fields hold the current set, mandate and
 * converter, and are shared by the private methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;
using Interop.FibuSDK;
using Sesam.Tools;

namespace Belvara.Addin.Konsoli
{
	class Konsolidator
	{
		KonsLog konsLog;
		KonsData konsData;
		KonsSet konsSet;
		KonsMan konsMan;
		bool bTestMode;

		OMandant manFrom;
		OMandant manTo;

		DateTime dateFrom;
		DateTime dateTo;

		CurrencyCalc curCalc;

		Joker bookJoker = new Joker();
		int BlgNo = 1000;

		public Konsolidator(KonsLog _konsLog)
		{
			konsLog = _konsLog;
		}

		public void Execute(KonsData data, bool bTest, DateTime dtFrom, DateTime dtTo)
		{
			konsData = data;
			bTestMode = bTest;
			dateFrom = dtFrom;
			dateTo = dtTo;
			konsLog.StartKons();

			manFrom = new OMandant();
			manTo = new OMandant();

			// Deletion runs over all active sets before any booking, so vouchers written for one
			// set are not removed while processing another. Test mode skips it.
			if (!bTestMode)
			{
				foreach (KonsSet konsSet in konsData.Items)
				{
					if (konsSet.Checked)
					{
						this.konsSet = konsSet;
						Konsolidate(true);
					}
				}
			}
			foreach (KonsSet konsSet in konsData.Items)
			{
				if (konsSet.Checked)
				{
					this.konsSet = konsSet;
					Konsolidate(false);
				}
			}
		}

		private void Konsolidate(bool DeleteBooking)
		{
			if (!DeleteBooking)
			{
				konsLog.StartSet(konsSet.Name);
			}

			// A target that fails to log in skips the whole set without a log entry.
			short sts = manTo.Login(1, konsSet.ManPath, konsSet.PW);
			if (sts != 0)
			{
				return;
			}

			// The opening balance is booked only when the period starts exactly at the target's
			// first date.
			bool BookSaldo = (dateFrom == manTo.DatumAnfang);

			foreach (KonsMan konsMan in konsSet.Items)
			{
				this.konsMan = konsMan;
				sts = manFrom.Login(1, konsMan.Path, konsMan.PW);
				if (sts != 0)
				{
					continue;
				}

				if (!DeleteBooking)
				{
					konsLog.StartMan(manFrom.Name, manFrom.Pfad);
				}

				// A mandate without a valid account-list index is logged and skipped.
				if (konsData.KtoLists.Count <= 0 || konsMan.KtoListIdx < 0)
				{
					konsLog.AddError(Resources.ErrNoKtoList);
					continue;
				}
				KtoList ktoList = (KtoList)konsData.KtoLists[konsMan.KtoListIdx];
				curCalc = new CurrencyCalc(konsMan.curId, konsMan.Rate);

				bookJoker.man = manFrom;
				KontoView kvFrom = new KontoView(manFrom);

				foreach (OKonto ktoFrom in kvFrom)
				{
					// nach passenden Konto(+Ziel) suchen
					KtoItem ktoItem = GetTargetAccount(ktoFrom.KontoNr, ktoList);
					if (ktoItem == null)
					{
						continue;
					}
					string destKontoNr = ktoItem.KtoDst;
					OKonto ktoTo = (OKonto)manTo.NeuKonto();

					// The mapped target account must exist. Otherwise the source account is
					// skipped, with a warning only when WarnMissing is set.
					if (ktoTo.Lesen(destKontoNr) != 0)
					{
						if (konsData.Options.WarnMissing)
						{
							konsLog.AddError(String.Format(Resources.ErrNoQuelle, destKontoNr, ktoFrom.KontoNr));
						}
						continue;
					}

					// Deletes every voucher that has a booking on the target account in the
					// period, by voucher number, so its counter-entries go as well.
					if (DeleteBooking)
					{
						BookViewAcc bvTo = new BookViewAcc(manTo);
						bvTo.AccId = destKontoNr;
						bvTo.DateFrom = dateFrom;
						bvTo.DateTo = dateTo;
						foreach (OBuchung bk in bvTo)
						{
							sts = manTo.BelegLoeschen(bk.BelegNr);
							konsLog.CheckCancel();
						}
						continue;
					}
					// Buchungen aufbereiten, in aktuelle Soll/Haben-Monats-Summen konsolidieren
					// beim Monatswechsel Soll/Haben zusammentragen und als Buchung/Beleg in den Zielmandanten schreiben
					bookJoker.konto = ktoFrom;
					curCalc.SetCurIdFW(ktoFrom.FwID, ktoTo.FwID, ktoItem.Kurs);

					// Month values are encoded as year*1000+month: month 7 of year Y becomes
					// Y*1000+7, and /1000 and %1000 recover Y and 7. After the opening balance,
					// mon restarts at 0.
					MonthTotal mon = new MonthTotal(BookSaldo ? dateFrom.Year * 1000 + dateFrom.Month : 0);
					MonthTotal total = new MonthTotal(0);
					if (BookSaldo)
					{	// Eröffnungssaldo buchen
						mon.Add(ktoFrom);
						AddBooking(manTo, destKontoNr, mon, true);
						total.Add(mon);
						mon = new MonthTotal(0);
					}

					BookViewAcc bvFrom = new BookViewAcc(manFrom);
					bvFrom.AccId = ktoFrom.KontoNr;
					bvFrom.DateFrom = dateFrom;
					bvFrom.DateTo = dateTo;
					foreach (OBuchung bk in bvFrom)
					{
						// IC bookings get their own voucher but are still added to the monthly
						// totals below.
						if (IsICBooking(bk))
						{
							AddBookingIC(manTo, bk, destKontoNr);
						}

						int iMonYear = bk.Datum.Year * 1000 + bk.Datum.Month;
						// In monthly mode, a change of month flushes the running total. The first
						// flush from MonYear 0 has zero amounts, and AddBooking drops it.
						if (konsData.Options.Monthly && iMonYear != mon.MonYear)
						{
							AddBooking(manTo, destKontoNr, mon, false);
							total.Add(mon);
							mon = new MonthTotal(iMonYear);
						}
						mon.Add(bk);
						konsLog.CheckCancel();
					}
					// Flushes the last month. Without monthly mode this is the single booking for
					// the whole period, dated dateTo because MonYear stays 0.
					AddBooking(manTo, destKontoNr, mon, false);
					total.Add(mon);

					// total collects the amounts after AddBooking has converted them in place, so
					// the log shows target-currency values.
					if (konsData.Options.LogBeleg)
					{
						konsLog.AddKonto(ktoFrom.KontoNr, destKontoNr, total.Saldo, total.SaldoFW);
					}
				}
			}
		}

		/// <summary>
		/// Matches position by position, with '#' in the pattern matching any character. Example:
		/// "4##0" matches "4120" but not "412", because the lengths differ.
		/// </summary>
		private static bool ComparePat(string kto, string patSrc)
		{
			if (patSrc.Length != kto.Length)
				return false;

			for (int i = 0; i < kto.Length; i++)
			{
				if (patSrc[i] != '#' && kto[i] != patSrc[i])
					return false;
			}
			return true;
		}

		// zum Quell-Mandant am Ziel-Konto raussuchen
		public static KtoItem GetTargetAccount(string ktoSrc, KtoList ktoList)
		{
			// The first matching list entry wins, so the order of the list matters.
			foreach (KtoItem kl in ktoList)
			{
				if (ComparePat(ktoSrc, kl.KtoSrc))
				{
					if (String.IsNullOrEmpty(kl.KtoDst))
					{
						// An empty target pattern keeps the source account number.
						return new KtoItem(ktoSrc, ktoSrc, kl.Kurs);
					}
					else
					{
						StringBuilder sb = new StringBuilder();
						string expr = kl.KtoDst;
						int ix = 0;
						// Each '#' in the target pattern takes the next wildcard character of the
						// source in order. Example: source pattern "4##0", target "5#9#", account
						// "4120" gives "5192".
						for (int i = 0; i < expr.Length; i++)
						{
							if (expr[i] == '#')
							{
								while (ix < kl.KtoSrc.Length && kl.KtoSrc[ix] != '#')
									ix++;
								// Target '#' beyond the source's wildcards add nothing.
								if (ix < kl.KtoSrc.Length)
									sb.Append(ktoSrc[ix++]);
							}
							else
							{
								sb.Append(expr[i]);
							}
						}
						return new KtoItem(ktoSrc, sb.ToString(), kl.Kurs);
					}
				}
			}
			return null;
		}

		/** 
		 * Konsolidierungsbuchung erzeugen
		 *
		 */
		private void AddBooking(OMandant man, string destKontoNr, MonthTotal mon, bool isSaldo)
		{
			// Converts mon in place. A MonthTotal must pass through here only once, or it would be
			// converted twice.
			mon.CalcDestValues(curCalc);

			if (mon.amountSoll == decimal.Zero && mon.amountHaben == decimal.Zero)
				return;

			OBeleg blg = (OBeleg)man.NeuBeleg();

			DateTime bookDate;
			// Opening balance: first of the month. Monthly: last day of the month. Otherwise:
			// dateTo. Each carries an 11:00 time except dateTo.
			if (isSaldo)
				bookDate = new DateTime(mon.MonYear / 1000, mon.MonYear % 1000, 1, 11, 0, 0);
			else if (mon.MonYear != 0)
				bookDate = Tool.LastDayOfMonth(new DateTime(mon.MonYear / 1000, mon.MonYear % 1000, 28, 11, 0, 0));
			else
				bookDate = dateTo;

			bookJoker.monyear = mon.MonYear;
			string bookText = konsMan.BookText;
			if (string.IsNullOrEmpty(bookText))
				bookText = Joker.DefaultFormat;
			string text = bookJoker.Expand(bookText);

			// Unless BookSH is set, only the net amount is booked on the larger side. Example:
			// Soll 300 and Haben 100 give one Soll line of 200.
			if (konsData.Options.BookSH == false && mon.amountSoll != mon.amountHaben)
			{
				if (mon.amountSoll > mon.amountHaben)
					blg.Buchen2(bookDate, false, destKontoNr, "", text, (mon.amountSoll - mon.amountHaben), (mon.amountSollFW - mon.amountHabenFW));
				else
					blg.Buchen2(bookDate, true, destKontoNr, "", text, (mon.amountHaben - mon.amountSoll), (mon.amountHabenFW - mon.amountSollFW));
			}
			else
			{
				if (mon.amountSoll != decimal.Zero)
					blg.Buchen2(bookDate, false, destKontoNr, "", text, mon.amountSoll, mon.amountSollFW);

				if (mon.amountHaben != decimal.Zero)
					blg.Buchen2(bookDate, true, destKontoNr, "", text, mon.amountHaben, mon.amountHabenFW);
			}

			// Umrechnung für Gegenbuchung zum Ziel-Konto
			decimal diff = mon.amountSoll - mon.amountHaben;

			String closerKonto = "";
			// The counter-entry balances the voucher on KtoIdE for an opening balance and on
			// KtoIdB otherwise. Example: diff 200 posts 200 to the Haben side of the closing
			// account.
			if (diff != decimal.Zero)
			{
				bool ist_haben = (diff > decimal.Zero);
				closerKonto = isSaldo ? konsSet.KtoIdE : konsSet.KtoIdB;
				decimal diffFW = mon.amountSollFW - mon.amountHabenFW;
				blg.Buchen2(bookDate, ist_haben, closerKonto, "", text, ist_haben ? diff : -diff, ist_haben ? diffFW : -diffFW);
			}

			if (!bTestMode)
			{
				// The number returned becomes this voucher's number and the start for the next
				// search, across all sets of the run.
				BlgNo = man.FreieBelegNr(BlgNo);
				blg.SetBelegNr(BlgNo);

				// The group code is the first character of BookGrp.
				if (konsMan.BookGrp != string.Empty)
					blg.SetGrpCode((short)konsMan.BookGrp[0]);

				short sts = blg.Einfuegen(man);
				if (sts != 0)
				{
					konsLog.AddError(String.Format(Resources.ErrBelegInsert, BlgNo, destKontoNr, closerKonto, sts));
				}
			}
		}

		private void AddBookingIC(OMandant man, OBuchung bk, string destKontoNr)
		{
			// Books the converted amount with the sides swapped on the target account and on the
			// original side on the IC account. It is logged even in test mode, where nothing is
			// inserted.
			OBeleg blg = (OBeleg)man.NeuBeleg();
			DateTime bookDate = Tool.LastDayOfMonth(bk.Datum);
			curCalc.CalcValues(bk.Betrag, bk.BetragFW);
			decimal amount = curCalc.AmountLW;
			decimal amountFW = curCalc.AmountFW;

			blg.Buchen2(bookDate, !bk.IstHaben, destKontoNr, "", bk.Text, amount, amountFW);
			blg.Buchen2(bookDate, bk.IstHaben, konsSet.KtoIdI, "", bk.Text, amount, amountFW);

			if (konsData.Options.LogBeleg)
			{
				konsLog.AddKonto(destKontoNr, konsSet.KtoIdI, amount, amountFW);
			}
			if (!bTestMode)
			{
				BlgNo = man.FreieBelegNr(BlgNo);
				blg.SetBelegNr(BlgNo);
				short sts = blg.Einfuegen(man);
				if (sts != 0)
				{
					konsLog.AddError(String.Format(Resources.ErrBelegInsert, BlgNo, destKontoNr, konsSet.KtoIdI, sts));
				}
			}
		}

		private bool IsICBooking(OBuchung bk)
		{
			// Überprüfung, ob eine Buchung den eingestellten Filterkriterien entspricht.
			bool Res = false;

			// With IntGrp set, the booking's group character must appear in it; group 0 never
			// matches.
			if (konsMan.IntGrp != string.Empty)
			{
				if (bk.Gruppe == 0 || konsMan.IntGrp.IndexOf((char)bk.Gruppe) < 0)
					return false;
				Res = true;
			}

			// With a range set, the voucher number must lie within IntBlgVon to IntBlgBis
			// inclusive.
			if (konsMan.IntBlgVon != 0 || konsMan.IntBlgBis != 0)
			{
				if (bk.BelegNr < konsMan.IntBlgVon || bk.BelegNr > konsMan.IntBlgBis)
					return false;
				Res = true;
			}
			// When neither filter is configured, no booking counts as IC. When both are
			// configured, both must pass.
			return Res;

		}
	}
}
