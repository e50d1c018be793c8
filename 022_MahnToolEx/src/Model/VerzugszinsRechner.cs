/*
 * Counts the days for late-payment interest and turns a day count into an amount. Callers set
 * BerechnungsArt first, then pass the result of BerechnungVerzugstage to BerechneVerzugszins. The
 * mode stays on the instance between calls, so one shared calculator uses whatever mode was set
 * last.
 */
using System;

namespace MahnToolEx.Model {
    public class VerzugszinsRechner {
        public VerzugszinsRechner() { }

        public VerzugszinsBerechnungsArt BerechnungsArt { get; set; }

        /// <summary>
        /// Berechnung der zugrunde liegenden Verzugstage,
        /// wobei das Property BerechnungsArt festlegt, ob
        /// die Anzahl ab Fälligkeit des OPs oder ab Verzug
        /// (Datum Letzte Mahnung) ermittelt werden.
        /// </summary>        
        public int BerechnungVerzugstage(DateTime opFaelligkeitsDatum, DateTime datumAktuellerMahnung, DateTime? datumLetzterMahnung, int verzugszinsAbStufe, int aktuelleMahnstufe) {
            int anzahlVerzugstage = 0;

            try {
                // In AbOpFaelligkeit mode, or when the start level is 0, days run from the last
                // reminder if one exists, otherwise from the due date. For example, due 1 March
                // and reminded 31 March with no earlier reminder gives 30 days.
                if (this.BerechnungsArt == VerzugszinsBerechnungsArt.AbOpFaelligkeit || verzugszinsAbStufe == 0) {
                    if (null != datumLetzterMahnung) {
                        anzahlVerzugstage = (datumAktuellerMahnung - datumLetzterMahnung.Value).Days;
                    } else {
                        anzahlVerzugstage = (datumAktuellerMahnung - opFaelligkeitsDatum).Days;
                    }
                } else if (aktuelleMahnstufe >= verzugszinsAbStufe
                    && datumLetzterMahnung.HasValue) {
                    // In the other mode, days count only once the current level reaches the start
                    // level and an earlier reminder date exists. Otherwise the result stays 0.
                    anzahlVerzugstage = (datumAktuellerMahnung - datumLetzterMahnung.Value).Days;
                }
            } catch {
                // Any exception is shown in a message box instead of being thrown, and the count
                // is returned as it stands.
                string errmsg = "Fehler bei der Berechnung der Anzahl Verzugstage.";
                string errcaption = "MahnToolBL.MahnlistMgr.DueDays";
                System.Windows.Forms.MessageBox.Show(
                    errmsg, errcaption,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return anzahlVerzugstage;
        }

        public decimal BerechneVerzugszins(decimal betrag, double zinssatz, int verzugstage) {
            // Uses a 360-day year and a percent rate, computed in double. For example, 1000 at 5
            // for 36 days gives 1000 * 0.1 * 0.05 = 5.00. Negative day counts give negative
            // interest.
            double verzugszins = decimal.ToDouble(betrag) * (verzugstage / 360.0) * (zinssatz / 100);
            // Decimal.Round with two places rounds midpoints to even.
            return Decimal.Round(new decimal(verzugszins), 2);
        }
    }
}
