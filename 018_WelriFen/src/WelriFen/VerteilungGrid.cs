/*
 * Grid that shows the cost-centre distribution rows of a schema and, for percentage schemas, adds
 * a computed Prozent column. SetSchemaTyp picks one of two column layouts and adds or removes that
 * column. The column's formula divides each Anteil by the named reference TotalAnteil, held in an
 * UltraCalcManager that is set up during layout initialisation. Each Reload recomputes the share
 * total from the data source, raises AnteilTotalChanged with it and writes it into that named
 * reference. Kostenstelle cells pass through a data filter that shows the account number together
 * with its description.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;

using Sesam.Rewe;

using WelriFen.Properties;
using WelriFen.DataModel;
using Resources = WelriFen.Properties.Resources;

namespace WelriFen
{
	public class VerteilungGrid : Grid
	{
		private GridColumnStyle[] m_GridStyleNormal = {
			new GridColumnStyle("ID", true, 0),
			new GridColumnStyle("Kostenstelle", false, 160, Resources.Kostenstelle, HAlign.Left, new KostenstelleEditorDataFilter()),
			new GridColumnStyle("Anteil", true, 0),
			new GridColumnStyle("Bemerkung", false, 300, Resources.Bemerkung),
			new GridColumnStyle("Kostenart", true, 0)
		};

		private GridColumnStyle[] m_GridStyleProzentual = {
			new GridColumnStyle("ID", true, 0),
			new GridColumnStyle("Kostenstelle", false, 160, Resources.Kostenstelle, HAlign.Left, new KostenstelleEditorDataFilter()),
			new GridColumnStyle("Anteil", false, 80, Resources.Anteil, HAlign.Right),
			new GridColumnStyle("Bemerkung", false, 220, Resources.Bemerkung),
			new GridColumnStyle("Kostenart", true, 0)
		};

		private class KostenstelleEditorDataFilter : IEditorDataFilter
		{
			#region IEditorDataFilter Members

			/// <summary>
			/// Only owner-to-editor conversion is handled: the number is looked up through a Konto
			/// read. If Lesen returns 0, the editor shows the number and Bezeichnung, so "4000"
			/// with "Miete" becomes "4000 Miete"; otherwise the raw value passes through unhandled.
			/// </summary>
			object IEditorDataFilter.Convert(Infragistics.Win.EditorDataFilterConvertArgs args)
			{
				if (args.Direction == ConversionDirection.OwnerToEditor)
				{
					string Nr = args.Value.ToString();
					string DisplayString = "";

					Sesam.Rewe.Konto konto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);

					short RetCode = konto.m_Data.Lesen(Nr);
					if (RetCode == 0)
						DisplayString = Nr + " " + konto.m_Data.Bezeichnung;
					else
						return args.Value;

					args.Handled = true;
					return DisplayString;
				}

				return args.Value;
			}

			#endregion
		}

		#region Events
		// AnteilTotaleChanged Event
		public delegate void AnteilTotalChange(int total);
		public event AnteilTotalChange AnteilTotalChanged;
		protected void FireAnteilTotalChanged()
		{
			if (AnteilTotalChanged != null)
				AnteilTotalChanged(AnteileTotal);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gibt den Total der Anteile des Dataset zurück.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int AnteileTotal
		{
			// Sums the fourth field of each data-source row, cast to int, and returns 0 when there
			// is no source or no rows; rows of 30, 45 and 25 give 100.
			get
			{
				if (m_DataSource == null)
					return 0;
				if (m_DataSource.Rows.Count == 0)
					return 0;

				int Total = 0;

				foreach (DataRow dr in m_DataSource.Rows)
					Total += (int)dr.ItemArray[3];

				return Total;
			}
		}
		#endregion

		public VerteilungGrid () : base()
		{
		}

		#region Overrides
		public override void Reload()
		{
			// The total is taken after base.Reload so that it reflects the freshly loaded rows,
			// and listeners and the calc reference both receive the same value.
			base.Reload ();
			FireAnteilTotalChanged ();
			UpdateAnteilTotal (AnteileTotal);
		}

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			base.OnInitializeLayout (e);

			// Einbinden des CalcManagers für die Berechnung der Prozente
			InitializeCalcManager ();
		}
		#endregion
		
		public void SetSchemaTyp (VerteilungsSchema.ESchemaTyp typ)
		{
			if  (typ == VerteilungsSchema.ESchemaTyp.Prozentual)
				{
					CustomizeLayout (m_GridStyleProzentual);
					ShowProzent ();
				}
			else
				{
					CustomizeLayout (m_GridStyleNormal);
					RemoveProzent();
				}
		}

		UltraGridColumn m_ProzentColumn = null;
		/// <summary>
		/// The m_ProzentColumn field guards this method, so repeated calls add only one column.
		/// With TotalAnteil at 200, an Anteil of 25 shows as 12.5.
		/// </summary>
		public void ShowProzent ()
		{
			if (m_ProzentColumn != null)
				return;

			m_ProzentColumn = this.DisplayLayout.Bands[0].Columns.Add ("Prozent", Resources.Prozent);
			m_ProzentColumn.Width = 50;
			m_ProzentColumn.Formula = "[Anteil] / [//TotalAnteil] * 100";
			m_ProzentColumn.Format = "0.##"; // Max. 2 Nachkommastellen
			m_ProzentColumn.CellAppearance.TextHAlign = HAlign.Right;
		}

		public void RemoveProzent ()
		{
			if (m_ProzentColumn == null)
				return;
			this.DisplayLayout.Bands[0].Columns.Remove (m_ProzentColumn);
			m_ProzentColumn = null;
		}

		
		// Einbinden des CalcManagers für die Berechnung der Prozente
		void InitializeCalcManager ()
		{
			// UltraCalcManager wird empfohlen
			// http://www.infragistics.com/doxdata/dotnet/NetAdvantage_Win_2/help/browse/Languages/DotNet/CS/NamedReferencesExampleUCM.html
			// http://www.infragistics.com/dotnetfreetools-wincalculationmanager.aspx
			UltraCalcManager calcManager = new UltraCalcManager (this.Container);
			
			this.CalcManager = calcManager;

			// Starts at 0 so the Prozent formula has a reference to resolve before the first
			// Reload sets the real total.
			calcManager.NamedReferences.Add("TotalAnteil", "0");
		}

		/// <summary>
		/// Update den Total im CalcManager
		/// </summary>
		/// <param name="Total">Neuer Total</param>
		void UpdateAnteilTotal (int Total)
		{
			if (CalcManager != null)
			{
				(this.CalcManager as UltraCalcManager).NamedReferences["TotalAnteil"].Formula = Total.ToString();
			}
		}
	}
}
