using System;
using System.Runtime.InteropServices;
using FaktNT;

namespace ElnoLix
{
	/// <summary>
	/// Die Klasse WaWiBrowser ist ein Wrapper fuer den System-Browser von FibuNet/Faktura,
	/// der eine vereinfachte Anwendung und Integration in Belvara-Programme ermoeglicht
	/// </summary>
	[ComVisible(false)]
	public class WaWiBrowser
	{
		/// <summary>
		/// COM browser object; it must be released with Close.
		/// </summary>
		private FaktNT.DBBrowser m_Browser;
        /// <summary>
        /// Only TableName writes here; FromStatement leaves it unchanged.
        /// </summary>
        private string m_TableName = "";

		/// <summary>
		/// Ein Sortierung wird begonnen
		/// </summary>
		public enum SortDirection : int
		{
			ASC = 0,	// aufsteigend sortieren
			DESC = 1	// absteigend sortieren
		}
		
		/// <summary>
		/// Konstruktor der WaWiBrowser-Klasse
		/// </summary>
		/// <param name="mandant">Kuerzel des Mandanten</param>
		/// <param name="dlg_name">Dialog-Identifikation, es sind alle Namen zulaessig.
		/// Beachten Sie, dass der Name zwischen Datenbanken und Browsern in FibuNet/Faktura
		/// NICHT eindeutig ist.</param>
		public WaWiBrowser(string mandant, string dlg_name)
		{
            // Created from the fixed class ID, so the browser COM server must be registered on the
            // machine.
            m_Browser = new FaktNT.DBBrowser(); // coclass 2B0E08DD-431A-4AB2-8A2C-183E2D30E55E
			// Init runs before the dialog name is set, because Name writes straight into the
			// browser.
			m_Browser.Init("", mandant, 0);
			this.Name = dlg_name;
		}

		/// <summary>
		/// Dieser Konstruktor arbeitet mit einem der Standardbrowser
		/// </summary>
		/// <param name="mandant">Kuerzel des Mandanten</param>
		/// <param name="dlg_name">Dialog-Identifikation, es sind alle Namen zulaessig.
		/// Beachten Sie, dass der Name zwischen Datenbanken und Browsern in FibuNet/Faktura
		/// NICHT eindeutig ist.</param>
		/// <param name="std_brw">Standardbrowser</param>
		public WaWiBrowser(string mandant, string dlg_name, StandardBrowser std_brw) : this(mandant, dlg_name)
		{
			// Parameter der Standardbrowser werden fest vergeben
			DefStdBrowser(std_brw);
		}

		// Transparentes Attribut

		/// <summary>
		/// (nur schreibend) Dlg-Name des Browsers
		/// </summary>
		public string Name
		{
			set
			{
				m_Browser.DlgName = value;
			}
		}

		/// <summary>
		/// (Nur schreibend) Titel des Browsers
		/// </summary>
		public string Title
		{
			set
			{
				m_Browser.Title = value;
			}
		}

		/// <summary>
		/// Tabellename (From-Statement) des Browsers
		/// </summary>
		public string TableName
		{
			set
			{
				m_Browser.TableName = value;
				// It stays empty until this setter runs.
				m_TableName = value;
			}
		}

		/// <summary>
		/// (Schreibend) From-Statement des Browsers
		/// </summary>
		public string FromStatement
		{
			set
			{
				// Unlike TableName, this leaves m_TableName unchanged.
				m_Browser.TableName = value;
			}
		}

		/// <summary>
		/// Spalten, die im Browser angezeigt werden sollen
		/// </summary>
		public string ColList
		{
			set
			{
				m_Browser.FieldList = value;
			}
		}

		/// <summary>
		/// (Schreibend) Where-Statement des Browsers
		/// </summary>
		public string WhereStatement
		{
			set
			{
				m_Browser.WhereStatement = value;
			}
		}

		/// <summary>
		/// Spalte für den Vorfilter des Browser
		/// </summary>
		public string FilterCol
		{
			set
			{
				m_Browser.FilterField = value;
			}
		}

		/// <summary>
		/// Wert des Filtern des Browsers
		/// </summary>
		public object FilterValue
		{
			set
			{
				m_Browser.FilterValue = value;
			}
		}

		/// <summary>
		/// Sortierspalte für den Browser
		/// </summary>
		public string SortCol
		{
			set
			{
				m_Browser.SortColumn = value;
			}
		}

		/// <summary>
		/// Sortierrichtung für den Browser
		/// (ASC = 0 Aufsteigend
		/// DESC = 1 Absteigend)
		/// </summary>
		public SortDirection Sort
		{
			set
			{
				// Both the text and the flag are set so either one the browser reads matches.
				// Values other than ASC and DESC change nothing.
				if(value == SortDirection.ASC)
				{
					m_Browser.SortDirection = "ASC";
					m_Browser.SortAscending = true;
				}
				if(value == SortDirection.DESC)
				{
					m_Browser.SortDirection = "DESC";
					m_Browser.SortAscending = false;
				}
			}
		}

		/// <summary>
		/// Spalte, welche die eindeutige Kennung des Datensatzes verkörpert ...
		/// </summary>
		public string AccessCol
		{
			set
			{
				// A single column is used as null column, primary key and unique field alike.
				m_Browser.NullColumn = value;
				m_Browser.PrimeKey = value;
                m_Browser.UniqueField = value;
			}
		}
		
		/// <summary>
		/// Spalte, die im Browser angezeigt werden soll. Der Name
		/// der Spalte wird mit der Title-Property der Spalten gleichgesetzt
		/// </summary>
		/// <param name="db_col_name">Name der DB-Spalte</param>
		public void AddCol(string db_col_name)
		{
			// The column name is passed as the title argument, so the column is titled with its
			// own name.
			m_Browser.AddColumn(db_col_name, db_col_name, 150,true,2);


        }

		/// <summary>
		/// Spalte, die im Browser angezeigt werden soll.
		/// </summary>
		/// <param name="db_col_name">Name der Datenbankspalte</param>
		/// <param name="col_title">Title der Spalte im Browser</param>
		public void AddCol(string db_col_name, string col_title)
		{
            // Both overloads use width 150; the last argument is 3 here and 2 in the other
            // overload.
            m_Browser.AddColumn(col_title, db_col_name, 150,true,3);     
		}

		/// <summary>
		/// Öffnet den Browser mit den eingestellten Parametern
		/// </summary>
		/// <returns>Selektionsart, wird von FibuNET/Faktura gesetzt,
		/// ist normalerweise der Wert 100 wenn ordentlich abgebrochen wurde und
		/// keine Datensatz ausgewaehlt wurde</returns>
		public int Show()
		{
			return m_Browser.Show("");
		}

		/// <summary>
		/// Rückgabe des ID-Feldes bei CloseType 200
		/// </summary>
		public int RecID
		{
			// Only meaningful after Show has returned with a selection.
			get
			{
				return m_Browser.RecID;
			}
		}

		/// <summary>
		/// Schließen eine Instanz des Browsers
		/// </summary>
		public void Close()
		{
			m_Browser.Free();
		}
		
		/// <summary>
		/// Setzen aller Parameter für die Standardbrowser
		/// </summary>
		/// <param name="std_brw"></param>
		private void DefStdBrowser(StandardBrowser std_brw)
		{
			switch(std_brw)
			{
				case StandardBrowser.Post:
					// Standardfelder fuer den Postbrowser vorbelegen:
					this.Title = "Post";
					this.TableName = "Post";
					this.ColList = "*";
					// in der Reihenfolge der PLZ sortieren
					this.SortCol = "PLZ";
					this.Sort = SortDirection.ASC;
					this.AccessCol = "ID";
					this.AddCol("PLZ");
					this.AddCol("Ort");
					this.AddCol("Kanton");
					break;
				case StandardBrowser.VerkDoc:
					// Standardfelder fuer den Verkaufsdokument-Browser vorbelegen:
					this.Title = "VerkDoc";

					// Here the "table" is a whole join expression; the browser takes it as the
					// FROM clause.
					this.TableName = "HEAD INNER JOIN PKDebi ON HEAD.AdrdNr = PKDebi.ID" +
									" INNER JOIN Adresse ON PKDebi.AdressID = Adresse.AdressID";

					this.ColList = "HEAD.*, PKDebi.*, Adresse.*";
					// in der Reihenfolge der DokNr sortieren
					this.SortCol = "DokNr";
					this.Sort = SortDirection.ASC;
					this.AccessCol = "HeadNr";
					this.AddCol("Head.DokNr", "DokNr");
					this.AddCol("Head.DokTyp", "DokTyp");
					this.AddCol("Head.DokDat", "DokDat");
					this.AddCol("PKDebi.PKNr", "PKNr");
					this.AddCol("PKDebi.Bezeichnung", "Bezeichnung");
					this.AddCol("Head.Zustaendig", "Zustaendig");
					this.AddCol("Head.Liefdat", "Liefdat");
					this.AddCol("Head.TotalDok", "TotalDok");
					this.AddCol("Head.GFNr", "GFNr");
					break;
				  case StandardBrowser.Artikel:
					// Standardfelder fuer den Artikelbrowser vorbelegen:
					this.Title = "Artikel";

					// The LEFT JOIN keeps articles that have no default supplier row.
					this.TableName = "Artikel LEFT JOIN ArtikelLieferant ON (ArtikelLieferant.ArtikelID = Artikel.Autom_ArtikelNr" +
									" AND ArtikelLieferant.PKKrediID = Artikel.DefaultLieferant)";

					this.ColList = "Artikel.*, ArtikelLieferant.*";
					// in der Reihenfolge der ArtikelNr sortieren
					this.SortCol = "ArtikelNr";
					this.Sort = SortDirection.ASC;
					this.AccessCol = "Autom_ArtikelNr";
					this.AddCol("Artikel.ArtikelNr", "ArtikelNr");
					this.AddCol("Artikel.BezeichnungD1", "BezeichnungD1");
					this.AddCol("Artikel.MengenEinheitD", "MengenEinheitD");
					break;

				case StandardBrowser.DocTypen:
					// Standardfelder für den DocTypen-Browser vorbelegen
					this.Title = "Dokumente";
					this.TableName = "Dokumente";
					this.ColList = "Dokumente.*";
					this.SortCol = "Bezeichnung";
					this.Sort = SortDirection.ASC;
					this.AccessCol = "ID";
					this.AddCol("Dokumente.Bezeichnung", "Bezeichnung");
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Always returns true; nothing is checked.
		/// </summary>
		private bool CheckSettingsComlete()
		{
			return true;
		}
    }
}
