using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using MahnToolEx;
using MahnToolEx.Resources;
using SageCollecta;

namespace MahnToolEx.Model {
	/// <summary>
	/// Runs fee and interest calculation on reminder rows and passes loading, saving and booking on
	/// to the data layer.
	/// </summary>
	public class MahnlistenManager {
		private IDataAccess iface;
		private MahnData dataset;

		private VerzugszinsRechner verzugszinsRechner;

		public MahnlistenManager(IDataAccess _interface, MahnData dataset) {
			this.iface = _interface;
			this.dataset = dataset;

			InitializeObjects();
		}

		/// <summary>
		/// Each get builds a new delegate bound to this manager, used by the data layer for level
		/// deadlines.
		/// </summary>
		public DueDaysCallback DueDaysCallBack { get { return new DueDaysCallback(this.DueDays); } }
		public MinFeeCallback MinFeeCallback { get { return new MinFeeCallback(this.MinReminderFee); } }

		public RemindersList GetOP(int PKfrom, int PKto, DateTime dueDate, bool all, bool wDebi, bool wLock, bool wEnforced, bool iLim, DueDaysCallback callback, MinFeeCallback callback2) {
			return this.iface.GetOP(PKfrom, PKto, dueDate, all, wDebi, wLock, wEnforced, iLim, callback, callback2);
		}

		public RemindersList GetNotDueOP(int PKfrom, int PKto, DateTime dueDate, bool wDebi, bool wLock, bool wEnforced, bool iLim, DueDaysCallback callback, MinFeeCallback callback2) {
			return this.iface.GetNotDueOP(PKfrom, PKto, dueDate, wDebi, wLock, wEnforced, iLim, callback, callback2);
		}

		public bool Update(RemindersList ds) {
			return this.iface.UpdateMahnlist(ds, true);
		}

		/// <summary>
		/// Führt im Rahmen des Prozesses 'Mahnlauf durchführen' Vorgänge aus, die im Zusammenhang mit der 
		/// Buchung einer Mahnliste stehen. Führt dabei die Methode IDataAccess.BookMahnlist aus.
		/// </summary>
		/// <param name="rows"></param>
		/// <param name="stichDatum"></param>
		/// <param name="buchDate"></param>
		/// <param name="callback"></param>
		/// <returns></returns>
		public int BookMahnlist(MahnData.RemindersRow[] rows, DateTime stichDatum, DateTime buchDate, out System.Text.StringBuilder protocol, DueDaysCallback callback) {
			// The protocol is always created here, so the caller gets an empty builder even if
			// booking writes nothing.
			protocol = new System.Text.StringBuilder();
			return this.iface.BookMahnlist(rows, stichDatum, buchDate, protocol, callback);
		}

		/// <summary>
		/// Returns how many rows had no matching reminder policy; their IDs are written to the
		/// protocol.
		/// </summary>
		public int CalcFeeAndInterest(MahnData.RemindersRow[] rows, DateTime reminderDate, System.Text.StringBuilder protocol) {
			int i = 0;

			for(int n = 0; n < rows.Length; n++){
				MahnData.RemindersRow r = rows[n];

				// The reminder date is set before the amount check, so rows with nothing due also
				// carry the new date.
				r.ReminderDate = reminderDate;

				if(r.DueAmount <= 0)
					continue;

				MahnData.VerfahrenRow vr = ((MahnData)r.Table.DataSet).Verfahren.FindByID(r.RemPolicyID);

				if(vr == null) {
					i++;
					protocol.AppendFormat(MahnToolBL.sMsg_018, r.ID, r.RemPolicyID).AppendLine();
					continue;
				}
					
				// The fee comes before interest; only the first row of a group gets a fee.
				CalcFee(r, vr);
				CalcInterest(protocol, r, vr);

				// With one fee per reminder, the rows right after this one for the same account
				// and policy are treated as partial payments of it and only get interest.
				if(vr.MahngebührProMahnung){
					// Mahngebühren für Mittelzahlungen
					int skip = 0;

					// Every later row is scanned, but the skip below assumes the matching rows
					// follow directly, because n advances by the count.
					for(int innerCounter = n + 1; innerCounter < rows.Length; innerCounter++) {
                        MahnData.RemindersRow followingRow = rows[innerCounter];

						if(followingRow.PKID == r.PKID && followingRow.RemPolicyID == r.RemPolicyID) {
							// Mittelzahlung
							skip++;
							followingRow.ReminderDate = reminderDate;
							if(followingRow.DueAmount <= 0)
								continue;
							
							CalcInterest(protocol, followingRow, vr);
						}
					}

					// Moves past the matched rows so the outer loop does not charge them a fee
					// again.
					n += skip;
				}
			}

			return i;
		}

		public void InitializeObjects() {
			this.verzugszinsRechner = new VerzugszinsRechner();
		}

		/// <summary>
		/// Verzugszins-Berechnung: 
		/// Anlehnung an die Master2-Version (Diese Version ist korrekt, solange keine MahnTeilzahlungen vorhanden sind).
		/// Anpassung auf die Berechnungsweise nach OR mit wird mit Effekt ab 01.01.2015 umgesetzt.
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="r"></param>
		/// <param name="vr"></param>
		private void CalcInterest(System.Text.StringBuilder protocol, MahnData.RemindersRow r, MahnData.VerfahrenRow vr) {
			// Berechnung der Berücksichtigung des Verzugszinses.
			if(vr.VerzugszinsSatz > 0.1) {
				// Verzugszins soll angewendet werden (ausser Zinssatz 0.0)

				// Zuerst die Berechnungsart des Verzugszinses ermitteln
				// bereits hier die Zinsberechnungsart anpassen.
				if((!vr.VerzugszinsAbFälligkeit) && vr.VerzugsZinsAbStufe > 0)
					this.verzugszinsRechner.BerechnungsArt = VerzugszinsBerechnungsArt.AbOpVerzug;
				else
					this.verzugszinsRechner.BerechnungsArt = VerzugszinsBerechnungsArt.AbOpFaelligkeit;

				// Anzahl Verzugstage ermitteln, gemäss Stufenkonfiguration.
				var verzugsTage = this.GetAnzahlVerzugstage(r, vr);

				// Zero or negative days (not yet due, or already reminded on this date) only go to
				// the protocol; Interest stays unchanged.
				if(verzugsTage <= 0) {
					// OP wurde bereits gemahnt oder ist noch nicht fällig? In beiden Fällen wird
					// der Vorgang abgebrochen.
					protocol.AppendFormat(MahnToolBL.sMsg_019, r.ID).AppendLine();
				} else {
					/**
					 * Einfache Berechnung des Verzugszinses:
					 * Grundsätzliche Zinszinsberechnung wird hier nicht aktiv, sondern nur wenn Zahlungen
					 * vorhanden sind, ansonsten wird auf den BL-Dll-Methoden 'BerechneVerzugszins' aufgesetzt.
					 **/
					if(vr.VerzugszinsAbFälligkeit || r.Level >= vr.VerzugsZinsAbStufe) {
						// Verzugszins kann berechnet werden.
						Decimal verzugszins = 0.0M;
						// Payments come from the data layer per reminder ID; with any payment the
						// interest is split into periods.
						IList<Zahlung> zahlungen = this.iface.GetZahlungen(r.ID);

						// Prüfung, ob Zahlungen vorgemerkt sind. Falls Zahlungen vorhanden sind, 
						// so muss der Zinssatz auf den Teilbetrag angerechnet werden.
						if(zahlungen.Count > 0) {
							/**
							 * Zinsberechnung Nov2016:
							 * Alle Zahlungen abrufen.
							 * Gesamte Verzugsdauer in Tage ermitteln.
							 * Vor dem ersten Zahlungseingang Zinsen berechnen unter Berücksichtigung der Anzahl Tage.
							 * Am Tag mit einem Zahlungseingang die Verzugsdauer berechnen.
							 * Berechnung bei mehreren Zahlungseigängen istr ausserhalb Bereich unserer Kundschaft.
							 * */
							verzugszins = this.VerzugszinsMitTeilzahlungen(zahlungen, r, vr);
						} else {
							// With compound interest the base is the still-open amount, otherwise
							// the original amount.
							if(vr.VerzugsZinseszins)
								verzugszins = this.verzugszinsRechner.BerechneVerzugszins(r.CalculatedDueAmount, vr.VerzugszinsSatz, verzugsTage);
							else
								verzugszins = this.verzugszinsRechner.BerechneVerzugszins(r.CalculatedAmount, vr.VerzugszinsSatz, verzugsTage);
						}

						// Results of 0.005 or less are not stored and go to the protocol instead.
						if(verzugszins > 0.005M) {
							// Nur bei Verzugszinsberechnung grösser als 0.5 Rappen wird der 
							// Wert in den Mahnlistendatensatz geschrieben.
							r.Interest = verzugszins;
						} else {
							// OP wurde bereits gemahnt, Eintrag in Protokolldatei.
							protocol.AppendFormat(MahnToolBL.sMsg_020, r.ID).AppendLine();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Wird für Masterlevel 2 am 19.12.2014 angepasst.
		/// Cfr. TFS für die neuen Spezifikationen für die Verzugszinsberechnung.
		/// Bei der Anpassung wurde nur die Mastervariante Professionell berücksichtigt.
		/// Im Master light wurden keine Anpassungen gemacht, daher wird die Berechnung dort
		/// nach wie vor nach der alten Berechnungsart ausgeführt.
		/// Cfr. VerzugszinsBerechnungsArt. Dort gibt es 2 Zinsberechnungsarten, die in Absprache mit dem Kunden aktiviert
		/// werden können.
		/// </summary>
		/// <param name="zahlungen"></param>
		/// <returns></returns>
		private decimal VerzugszinsMitTeilzahlungen(IList<Zahlung> zahlungen, MahnData.RemindersRow r, MahnData.VerfahrenRow vr) {
			// Adds one interest part per payment period plus a last part up to the reminder date.
			decimal verzugszins = 0.0M; // Initialize with minimum.
			MahnData.RemindersRow mahnung = r;
						
			// Amount is the open balance for compound interest, dueAmount the original for simple
			// interest; each loop reduces only the one in use.
			decimal amount = mahnung.DueAmount;
			decimal dueAmount = mahnung.Amount;
			
			// Im Falle der Vorgänge mit Teilzahlungen darf DueDate nicht das wirkliche Fälligkeitsdatum sein, sondern das 
			// bisher letzte Zahlungsdatum
			DateTime dueDate = (DateTime)mahnung.DueDate;
			
			foreach(Zahlung zahlung in zahlungen) {
				// The period ends the day before the payment, so the payment day is not charged on
				// the old balance.
				DateTime reminderdate = zahlung.Date.AddDays(-1); // We need to speculate because otherwise we might loose a day.
				DateTime? lastNoticeDate;
				// If the row has a last reminder date, day counting starts from it and not from
				// dueDate, so each period can span the same range.
				MahnlistenHelper.TryGetDatumLetzterMahnung(r, out lastNoticeDate);
				int verzugszinsabstufe = vr.VerzugsZinsAbStufe;
				int mahnStufe = mahnung.Level;
				
				// Example: due 1 Mar, payment 11 Mar gives period end 10 Mar and 9 days with no
				// last reminder date.
				var days = this.verzugszinsRechner.BerechnungVerzugstage(dueDate, reminderdate, lastNoticeDate, verzugszinsabstufe, mahnStufe);
				// Aktuelles OP-Fälligkeitsdatum wird auf das Datum der aktuellen Zahlung gesetzt damit im Falle gleicher
				// Zahlungsdaten nicht eine neue Berechnung erfolgen muss.
				dueDate = reminderdate;
								
				// The balance is reduced only after this period's interest, so that period still
				// uses the full balance.
				if (vr.VerzugsZinseszins) {
					verzugszins += this.verzugszinsRechner.BerechneVerzugszins(amount, vr.VerzugszinsSatz, days);					
					amount = amount - zahlung.Amount;
				} else {
					verzugszins += this.verzugszinsRechner.BerechneVerzugszins(dueAmount, vr.VerzugszinsSatz, days);					
					dueAmount = dueAmount - zahlung.Amount;
				}
			}
			
			// Letzte Berechnung auf Stichtagdatum
			DateTime stichtagDatum = mahnung.ReminderDate;
			// The last period runs from the day before the last payment to the reminder date.
			DateTime? lastNoticeDate2;
			MahnlistenHelper.TryGetDatumLetzterMahnung(r, out lastNoticeDate2);
			int verzugszinsabstufe2 = vr.VerzugsZinsAbStufe;
			int mahnStufe2 = mahnung.Level;
					
			var days2 = this.verzugszinsRechner.BerechnungVerzugstage(dueDate, stichtagDatum, lastNoticeDate2, verzugszinsabstufe2, mahnStufe2);
			
			if (vr.VerzugsZinseszins) {
				verzugszins += this.verzugszinsRechner.BerechneVerzugszins(amount, vr.VerzugszinsSatz, days2);
			} else {
				verzugszins += this.verzugszinsRechner.BerechneVerzugszins(dueAmount, vr.VerzugszinsSatz, days2);
			}
			
			return verzugszins;
		}
		
		/// <summary>
		/// Berechnung der Anzahl Verzugstage, wobei zwei Berechnungswege 
		/// unterschieden wird.
		///     1. Berechnung ab Op-Fälligkeitsdatum
		///     2. Berechnung ab letzter Mahnstufe (z.B. ab 3. Mahnung)
		/// Defaultstatus ist '1', falls Berechnungsart 2 gewählt wurde.
		/// Neue Berechnungsart ab 01.01.2015.
		/// </summary>
		/// <param name="remindersRow"></param>
		/// <param name="verfahrenRow"></param>
		/// <returns></returns>
		private int GetAnzahlVerzugstage(MahnData.RemindersRow remindersRow, MahnData.VerfahrenRow verfahrenRow) {
			// The same inputs as a payment period, but the end is the reminder date.
			var datumDerMahnung = remindersRow.ReminderDate;
			var opFaelligkeitsDatum = remindersRow.DueDate;
			DateTime? datumLetzterMahnung;
			MahnlistenHelper.TryGetDatumLetzterMahnung(remindersRow, out datumLetzterMahnung);
			var verzugszinsAbStufe = verfahrenRow.VerzugsZinsAbStufe;
			var mahnStufe = remindersRow.Level;
			
			return this.verzugszinsRechner.BerechnungVerzugstage(opFaelligkeitsDatum, datumDerMahnung, datumLetzterMahnung, verzugszinsAbStufe, mahnStufe);
		}

		/// <summary>
		/// Mahnstufe der Mahnung mit dem Betrag der anteiligen Mahngebühren aktualisieren.
		/// </summary>
		/// <param name="r"></param>
		/// <param name="vr"></param>
		private void CalcFee(MahnData.RemindersRow r, MahnData.VerfahrenRow vr) {
			// A locked fee is left as it is; otherwise it is reset and taken again from the level
			// table.
			if(!r.RemFeeLock) {
				r.Fee = 0;

				MahnData.StufenRow[] stufenRows = vr.GetStufenRows();

				/**
				 * Gebühr wird ermittelt aus dem Verfahren. Liegt die angestrebte Mahnstufe nicht innerhalb der
				 * aktuellen maximalen Stufe so fällt keine Mahngebühr an.
				 * */
				if(r.Level <= stufenRows.Length && r.Level > 0) {
					// Levels start at 1, so level n uses entry n-1; levels 0 or above the table
					// size leave the fee at 0.
					Decimal fee = stufenRows[r.Level - 1].Gebühr;

					r.Fee = fee;
				}
			}
		}

		/// <summary>
		/// Hier werden die einzelnen Mahnfristen pro Verfahren ermittelt.
		/// </summary>
		/// <param name="policyID"></param>
		/// <returns></returns>
		private int[] DueDays(int policyID) {
			// Null means no deadlines are known for the policy.
			if(this.dataset == null)
				return null;

			MahnData.VerfahrenRow vr = this.FindVerfahren(policyID);
			if(vr == null)
				return null;

			MahnData.StufenRow[] sr = vr.GetStufenRows();
			try {
				// The array is filled by each level's Stufe number; gaps or numbers outside
				// 1..length raise an exception and give null.
				int[] i = new int[sr.Length];

				for(int n = 0; n < sr.Length; n++)
					i[sr[n].Stufe - 1] = sr[n].Frist;

				return i;
			} catch {
				return null;
			}
		}

		/// <summary>
		/// Ermittlung des Mindestmahnbetrags.
		/// </summary>
		/// <param name="policyId"></param>
		/// <returns></returns>
		private decimal MinReminderFee(int policyId) {
			// Returns 0 as the minimum when there is no dataset or no policy.
			if(this.dataset == null)
				return 0;

			MahnData.VerfahrenRow vr = this.FindVerfahren(policyId);
			if(vr == null)
				return 0;

			return vr.Mindestmahnbetrag;
		}

		/// <summary>
		/// The policy the controller gives the account's reminders: the account's own, and for 0
		/// (none of its own) the default policy, the one marked so, otherwise the first.
		/// </summary>
		private MahnData.VerfahrenRow FindVerfahren(int policyID) {
			if(policyID > 0)
				return this.dataset.Verfahren.FindByID(policyID);

			foreach(MahnData.VerfahrenRow vr in this.dataset.Verfahren)
				if(vr.Vorgabe)
					return vr;

			return this.dataset.Verfahren.Count > 0 ? this.dataset.Verfahren[0] : null;
		}
	}
}
