using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Interop.FibuSDK;
using Sesam.Components;
using WelriFen.DataModel;
using Resources = WelriFen.Properties.Resources;

namespace WelriFen
{
    /// <summary>
    /// The cost-allocation sheet (BAB): one column per cost centre, the primary costs from the
    /// accounting, then one allocation row per cost centre with a scheme, and the totals.
    /// </summary>
    public class BAB : System.Windows.Forms.UserControl
    {
        private DataTable m_dt;

        public BAB()
        {
            InitializeComponent();
            if (!ComponentsEx.IsReallyDesignMode)
            {
                Initialize();
            }
        }

        private void Initialize()
        {
            m_dt = Laden().Berechnen();
            grdBAB.SetDataLoader(new Grid.ReloadData(ReloadGrid));
            List<GridColumnStyle> styles = new List<GridColumnStyle>();
            styles.Add(new GridColumnStyle(BABRechnung.ZeileSpalte, false, 160, ""));
            for (int i = 1; i < m_dt.Columns.Count; i++)
                styles.Add(new GridColumnStyle(m_dt.Columns[i].ColumnName, false, 110, m_dt.Columns[i].Caption, Infragistics.Win.HAlign.Right));
            grdBAB.CustomizeLayout(styles.ToArray());
        }

        public DataTable ReloadGrid()
        {
            return m_dt;
        }

        /// <summary>
        /// Reads the cost centres with their schemes (KostenstelleZuSchema), their kind and name and the
        /// account totals from the accounting.
        /// </summary>
        private BABRechnung Laden()
        {
            OMandant mandant = SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu;
            Dictionary<string, decimal[]> totale = KontoTotale(mandant);
            BABRechnung bab = new BABRechnung();
            bab.KontoSaldo = delegate(string kontoNr)
            {
                decimal[] t;
                return totale.TryGetValue(kontoNr ?? "", out t) ? t[0] - t[1] : 0;
            };

            DataTable dt = new DataTable();
            KostenstelleZuSchema.GetAll(dt);
            Sesam.Rewe.Konto kto = new Sesam.Rewe.Konto(mandant);
            foreach (DataRow row in dt.Rows)
            {
                BABRechnung.Stelle stelle = new BABRechnung.Stelle();
                stelle.KS = (string)row["KS"];
                if (kto.m_Data.Lesen(stelle.KS) == 0)
                {
                    stelle.Typ = (Sesam.Rewe.Konto.EKontoTyp)kto.m_Data.Typ;
                    stelle.Bezeichnung = kto.m_Data.Bezeichnung;
                }
                decimal[] t;
                if (totale.TryGetValue(stelle.KS, out t))
                {
                    stelle.Kosten = t[0] - t[1];
                    stelle.Umsatz = t[1];
                }
                if (row["SchemaID"] != DBNull.Value)
                {
                    stelle.Schema = new VerteilungsSchema();
                    stelle.Schema.Load((int)row["SchemaID"]);
                    DataTable anteile = new DataTable();
                    Verteilung.GetAll(stelle.Schema.ID, anteile);
                    foreach (DataRow a in anteile.Rows)
                    {
                        Verteilung v = new Verteilung();
                        v.Load(a[0]);
                        stelle.Anteile.Add(v);
                    }
                }
                bab.Stellen.Add(stelle);
            }
            return bab;
        }

        /// <summary>
        /// Debit and credit total of every booked account.
        /// </summary>
        private static Dictionary<string, decimal[]> KontoTotale(OMandant mandant)
        {
            Dictionary<string, decimal[]> totale = new Dictionary<string, decimal[]>();
            object neu = mandant.NeuBuchung();
            Buchung buchung = (Buchung)neu;
            short retcode = buchung.LesenRel(0);
            while (retcode == 0)
            {
                decimal[] t;
                if (!totale.TryGetValue(buchung.KontoNr, out t))
                    totale[buchung.KontoNr] = t = new decimal[2];
                t[buchung.IstHaben ? 1 : 0] += buchung.Betrag;
                retcode = buchung.LesenRel(3);
            }
            return totale;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        #region Component Designer generated code
        private Grid grdBAB;
        private Button btnSchliessen;

        private void InitializeComponent()
        {
            this.grdBAB = new Grid();
            this.btnSchliessen = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdBAB)).BeginInit();
            this.SuspendLayout();
            this.grdBAB.SetBounds(8, 8, 884, 448);
            this.grdBAB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdBAB.Name = "grdBAB";
            this.btnSchliessen.Text = Resources.Schliessen;
            this.btnSchliessen.SetBounds(807, 464, 85, 23);
            this.btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.grdBAB);
            this.Name = "BAB";
            this.Size = new System.Drawing.Size(900, 495);
            ((System.ComponentModel.ISupportInitialize)(this.grdBAB)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// The arithmetic of the cost-allocation sheet. Cost centres are taken in the order
    /// Vorkostenstellen, Hilfskostenstellen, Hauptkostenstellen (each by number); a cost centre with
    /// a scheme hands its whole current amount on to the cost centres of the scheme's shares, weighted
    /// by the scheme type:
    /// Prozentual by the share's Anteil; Ergebnisabhaengig by the target's current amount on the sheet;
    /// Umsatzabhaengig by the target's turnover (credit total of its account); Kostenart by the balance
    /// of the cost type named in the share. A target that is no cost centre of the sheet gets a column.
    /// </summary>
    public class BABRechnung
    {
        public const string ZeileSpalte = "Zeile";

        public class Stelle
        {
            public string KS;
            public string Bezeichnung = "";
            public Sesam.Rewe.Konto.EKontoTyp Typ = Sesam.Rewe.Konto.EKontoTyp.etHauptkostenstelle;
            /// <summary>Primary costs: debit minus credit of the cost centre's account.</summary>
            public decimal Kosten;
            /// <summary>Turnover: credit total of the cost centre's account.</summary>
            public decimal Umsatz;
            /// <summary>The assigned scheme, or null: the cost centre keeps its amount.</summary>
            public VerteilungsSchema Schema;
            public List<Verteilung> Anteile = new List<Verteilung>();
        }

        public List<Stelle> Stellen = new List<Stelle>();

        /// <summary>Balance of an account (cost type), for schemes of type Kostenart.</summary>
        public Func<string, decimal> KontoSaldo = delegate { return 0; };

        /// <summary>
        /// A share as percentage of the shares' total, as the share grid shows it; 0 when the total is 0.
        /// </summary>
        public static decimal Prozent(int anteil, int anteileTotal)
        {
            if (anteileTotal == 0)
                return 0;
            return (decimal)anteil / anteileTotal * 100;
        }

        /// <summary>
        /// Splits an amount by weights, rounded to cents; the last target with a weight takes the
        /// rounding rest, so the parts add up to the amount. Weights adding up to 0 split nothing.
        /// </summary>
        public static decimal[] Verteilen(decimal betrag, decimal[] gewichte)
        {
            decimal[] teile = new decimal[gewichte.Length];
            decimal total = gewichte.Sum();
            if (total == 0)
                return teile;
            decimal rest = betrag;
            int letzter = Array.FindLastIndex(gewichte, g => g != 0);
            for (int i = 0; i < gewichte.Length; i++)
            {
                if (gewichte[i] == 0)
                    continue;
                teile[i] = i == letzter ? rest : Math.Round(betrag * gewichte[i] / total, 2, MidpointRounding.AwayFromZero);
                rest -= teile[i];
            }
            return teile;
        }

        /// <summary>The weight of each share of a cost centre's scheme.</summary>
        public decimal[] Gewichte(Stelle quelle, IDictionary<string, decimal> stand)
        {
            decimal[] gewichte = new decimal[quelle.Anteile.Count];
            for (int i = 0; i < gewichte.Length; i++)
            {
                Verteilung v = quelle.Anteile[i];
                if (string.IsNullOrEmpty(v.Kostenstelle))
                    continue;
                Stelle ziel = Stellen.FirstOrDefault(s => s.KS == v.Kostenstelle);
                switch (quelle.Schema.SchemaTyp)
                {
                    case VerteilungsSchema.ESchemaTyp.Prozentual:
                        gewichte[i] = v.Anteil;
                        break;
                    case VerteilungsSchema.ESchemaTyp.Ergebnisabhaengig:
                        decimal betrag;
                        gewichte[i] = stand.TryGetValue(v.Kostenstelle, out betrag) ? betrag : 0;
                        break;
                    case VerteilungsSchema.ESchemaTyp.Umsatzabhaenging:
                        gewichte[i] = ziel == null ? 0 : ziel.Umsatz;
                        break;
                    case VerteilungsSchema.ESchemaTyp.Kostenart:
                        gewichte[i] = KontoSaldo(v.Kostenart);
                        break;
                }
            }
            return gewichte;
        }

        private static int Rang(Sesam.Rewe.Konto.EKontoTyp typ)
        {
            switch (typ)
            {
                case Sesam.Rewe.Konto.EKontoTyp.etVorkostenstelle: return 0;
                case Sesam.Rewe.Konto.EKontoTyp.etHilfskostenstelle: return 1;
                default: return 2;
            }
        }

        /// <summary>
        /// The sheet: column Zeile with the row's name, then one column per cost centre (its number);
        /// rows Primärkosten, one Umlage row per cost centre with a scheme, Total.
        /// </summary>
        public DataTable Berechnen()
        {
            List<Stelle> folge = Stellen.OrderBy(s => Rang(s.Typ)).ThenBy(s => s.KS, StringComparer.Ordinal).ToList();
            DataTable dt = new DataTable("BAB");
            dt.Columns.Add(ZeileSpalte, typeof(string));
            dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
            Dictionary<string, decimal> stand = new Dictionary<string, decimal>();
            foreach (Stelle s in folge)
                Spalte(dt, stand, s.KS, s.Bezeichnung);

            DataRow primaer = dt.Rows.Add(Resources.Primaerkosten);
            foreach (Stelle s in folge)
            {
                primaer[s.KS] = s.Kosten;
                stand[s.KS] = s.Kosten;
            }

            foreach (Stelle s in folge)
            {
                if (s.Schema == null || s.Anteile.Count == 0)
                    continue;
                decimal[] teile = Verteilen(stand[s.KS], Gewichte(s, stand));
                if (teile.Sum() == 0)
                    continue;
                DataRow umlage = dt.Rows.Add(Resources.Umlage + " " + s.KS);
                umlage[s.KS] = -teile.Sum();
                stand[s.KS] -= teile.Sum();
                for (int i = 0; i < teile.Length; i++)
                {
                    if (teile[i] == 0)
                        continue;
                    string ziel = s.Anteile[i].Kostenstelle;
                    Spalte(dt, stand, ziel, "");
                    umlage[ziel] = (umlage[ziel] == DBNull.Value ? 0 : (decimal)umlage[ziel]) + teile[i];
                    stand[ziel] += teile[i];
                }
            }

            DataRow total = dt.Rows.Add(Resources.Total);
            foreach (KeyValuePair<string, decimal> s in stand)
                total[s.Key] = s.Value;
            return dt;
        }

        private static void Spalte(DataTable dt, Dictionary<string, decimal> stand, string ks, string bezeichnung)
        {
            if (dt.Columns.Contains(ks))
                return;
            dt.Columns.Add(ks, typeof(decimal)).Caption = (ks + " " + bezeichnung).Trim();
            stand[ks] = 0;
        }
    }
}
