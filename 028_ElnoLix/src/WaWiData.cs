using System;
using System.Runtime.InteropServices;
using FaktNT ;
using System.Data;

namespace ElnoLix
{
	/// <summary>
	/// WaWiData ist ein Wrapper für den FibuNet/Faktura-DataObject-Zugriff auf die Datenbank.
	/// Die Unterschiede zu den bestehenden DataObject Klassen liegen darin begründet, dass sich
	/// zum einen die Einstellung vereinfacht (Connection-Dlg.), zum anderen soll die Frage, ob virtelle
	/// Spalten verfuegbar sind von diesem Wrapper beantwortet werden.
	/// </summary>
	[ComVisible(false)]
	public class WaWiData
	{
		/// <summary>
		/// The DataObj is read once into m_DataTable. After that every row and column access goes
		/// to the table copy, and changes are not written back.
		/// </summary>
		private FaktNT.IDataObj m_DataObj;
		private DataTable m_DataTable;
		/// <summary>
		/// The index into m_DataTable rows; move methods can leave it out of range and report that
		/// through their return code.
		/// </summary>
		private int m_Cursor;
		
		/// <summary>
		/// Konstruktor der WaWiData-Klasse
		/// </summary>
		/// <param name="mandant">Kürzel des FibuNet/Faktura-Mandanten</param>
		public WaWiData(string mandant)
		{
			// The base DataObj is always created with the name "LagerCheck", whatever the mandant.
			m_DataObj = Common.GetBaseDataObj("LagerCheck");
			m_DataObj.Init(mandant);
		}

		/// <summary>
		/// 2. Konstruktor der WaWiData-Klasse. Gleichzeitige Uebergabe der Selektion, so wie vorher der Mandant zu uebergeben ist.
		/// </summary>
		/// <param name="mandant">Kuerzel des FibuNet/Faktura-Mandanten</param>
		/// <param name="sql">SELECT-Statement, welches die Datenobjektmenge definiert.</param>
		public WaWiData(string mandant, string sql)
			: this(mandant)
		{
			m_DataObj.SQL = sql;
		}

		/// <summary>
		/// Öffnen der Datenobjektmenge.
		/// </summary>
		/// <returns>0 wenn erfolgreich; andere Wert wenn fehlerhaft.</returns>
		public int Open()
		{
			int err_code = m_DataObj.Open();
			// fill datatable
			if(err_code == 0)
			{
				this.FillDataTable();
			}
			
			// The cursor is reset even when Open fails, and m_DataTable then still holds the old
			// data or is null.
			m_Cursor = 0;
			return err_code;
		}

		/// <summary>
		/// Neu hinzugefuegt, damit das Open auch mit neuem Sql ausgeführt werden kann.
		/// </summary>
		/// <param name="sql">SELECT-Statement, welches die Datenobjektmenge definiert.</param>
		/// <returns>0 wenn erfolgreich; andere Wert wenn fehlerhaft.</returns>
		public int Open(string sql)
		{
			m_DataObj.SQL = sql;
			int err_code = m_DataObj.Open();
			// Code 3 still fills the table like success, but is returned to the caller unchanged.
			if(err_code == 3)
			{
				this.FillDataTable();
			}
			else
			{
			// fill datatable
				if(err_code == 0)
				{
					this.FillDataTable();
				}
			}
			m_Cursor = 0;
			return err_code;
		}

		/// <summary>
		/// Aktive Recordsetmenge aktualisieren.
		/// </summary>
		/// <returns>0 wenn Erfolgreich; andere Werte wenn fehlerhaft.</returns>
		public int Execute()
		{
			// Only runs the statement; m_DataTable is not refilled, so reads still return the data
			// from the last Open.
			return m_DataObj.Execute();	
		}

		/// <summary>
		/// 2. Execute mit neuem Sql.
		/// </summary>
		/// <param name="sql">SELECT-Statement, welches die Datenobjektmenge definiert.</param>
		/// <returns>0 wenn Erfolgreich; andere Werte wenn fehlerhaft.</returns>
		public int Execute(string sql)
		{
			m_DataObj.SQL = sql;
			int err_code = m_DataObj.Execute();
			if(err_code == 0)
			{
				this.FillDataTable();
				m_Cursor = 0;
			}
			return err_code;
		}

		/// <summary>
		/// Schließen der geöffneten Recordsetmenge.
		/// </summary>
		/// <returns>0 wenn Erfolgreich; andere Werte wenn fehlerhaft.</returns>
		public int Close()
		{
			return m_DataObj.Close();
		}

		/// <summary>
		/// Cursor (fiktiv in ElnoLix) auf den ersten Datensatz stellen
		/// </summary>
		public int GoFirst()
		{
			m_Cursor = 0;
			return this.CheckMoveErr();
		}

		/// <summary>
		/// Cursor auf den näschsten Datensatz stellen
		/// </summary>
		public int GoNext()
		{
			m_Cursor++;
			return this.CheckMoveErr();
		}

		/// <summary>
		/// Cursor auf den vorherigen Datensatz stellen
		/// </summary>
		public int GoPrev()
		{
			m_Cursor--;
			return this.CheckMoveErr();
		}

		/// <summary>
		/// Cursor auf den letzten Datensatz stellen
		/// </summary>
		public int GoLast()
		{
			// With no rows this gives -1, which CheckMoveErr reports as 2.
			m_Cursor = RecordCount - 1;
			return this.CheckMoveErr();
		}
		
		/// <summary>
		/// Anzahl der Datensätze
		/// </summary>
		public int RecordCount
		{
			get
			{
				// Throws if no successful Open has filled the table yet.
				return m_DataTable.Rows.Count;
			}
		}
		
		/// <summary>
		/// Anzahl der Datenfelder (inclusive virtuelle Spalten)
		/// </summary>
		public int ColCount
		{
			get
			{
				return m_DataTable.Columns.Count;
			}
		}
		
		/// <summary>
		/// Zugriff auf den Spaltennamen
		/// </summary>
		/// <param name="index">Index der Spalte</param>
		/// <returns>Spaltenname</returns>
		public string ColName(int index)
		{
			return m_DataTable.Columns[index].ColumnName;
		}

		/// <summary>
		/// Data-Type der Spalte
		/// </summary>
		/// <param name="index">Index der Spalte</param>
		/// <returns>Typ der Spalte als Type</returns>
		public Type ColDataType(int index)
		{
			return m_DataTable.Columns[index].DataType;
		}
		
		/// <summary>
		/// Zugriff auf den Wert der Spalte des aktuellen Datensatzes
		/// </summary>
		/// <param name="name">Name der Spalte</param>
		/// <returns>Wert der Spalte</returns>
		public object ColValue(string name)
		{
			object val = null;
			try
			{
				// A bad cursor or unknown column name gives null, the same result as a missing
				// value, so the two cannot be told apart.
				val =  m_DataTable.Rows[m_Cursor][name];
			}
			catch(Exception)
			{
				return null;
			}
			return val;
		}
		
		/// <summary>
		/// Zugriff ueber den Index auf den Wert im aktuellen Datensatz
		/// </summary>
		/// <param name="index">Index der Spalte</param>
		/// <returns>Wert der angfragten Spalte</returns>
		public object ColValue(int index)
		{
			return ColValue(this.ColName(index));
		}
		
		/// <summary>
		/// Zugriff ueber den Index auf den Wert der Spalte im aktuellen Datensatz
		/// </summary>
		public object this[int index]
		{
			get
			{
				return this.ColValue(index);
			}
			set
			{
				try
				{
					// Writes only to the in-memory table; errors are swallowed, so an out-of-range
					// write does nothing.
					m_DataTable.Rows[m_Cursor][index] = value;
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// Zugriff ueber den Namen der Spalte auf den Wert im aktuellen Datensatz
		/// </summary>
		public object this[string name]
		{
			get
			{
				return this.ColValue(name);
			}
			set
			{
				try
				{
					m_DataTable.Rows[m_Cursor][name] = value;
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// Hinzufuegen einer virtuellen Spalte
		/// </summary>
		/// <param name="name">Name der Spalte</param>
		public void AddVirtualCol(string name)
		{
			// Columns added this way exist only in m_DataTable and are lost when the next Open
			// rebuilds the table.
			m_DataTable.Columns.Add(name);
		}
		
		/// <summary>
		/// Ausgabe als DataTable.
		/// </summary>
		public DataTable AsDataTable
		{
			get
			{
				return m_DataTable;
			}
		}
		
		//danach folgen private Methoden
		
		/// <summary>
		/// DataTable füllen aus dem DataObject
		/// </summary>
		private void FillDataTable()
		{
			if(m_DataTable == null)
			{
				m_DataTable = new DataTable();
			}
			// Only an exact WaWiDataAccess.DataObj type supplies a DataTable directly; it is
			// looked up by reflection because IDataObj does not expose it.
			if(m_DataObj.GetType() == typeof(WaWiDataAccess.DataObj))
			{
				DataTable tmpTable;
				tmpTable = (DataTable)m_DataObj.GetType().GetMethod("GetDataTable").Invoke(m_DataObj,null);
				// Clone copies the structure only; rows are imported one by one so the table is
				// separate from the source.
				m_DataTable = tmpTable.Clone();
				for (int t=0; t < tmpTable.Rows.Count; t++)
				{
					m_DataTable.ImportRow(tmpTable.Rows[t]);
				}
			}
			else // the old way to get the values
			{
				// A table that holds rows is replaced rather than cleared; an empty one only has
				// its columns removed.
				if(m_DataTable.Rows.Count > 0)
				{
					m_DataTable = new DataTable();
				}else
				{
					if(m_DataTable.Columns.Count >0)
					{
						m_DataTable.Columns.Clear();
					}
				}
				// erst einmal die Spaltenbenennung herstellen ...
				for (int i=0; i < m_DataObj.FieldCount; i++)
				{
					try
					{
						m_DataTable.Columns.Add(m_DataObj.FieldName(i));
					}
					catch
					{
						m_DataTable.Columns.Add();
					}
				}

				object[] val = new object[m_DataTable.Columns.Count];

				m_DataObj.GoFirst();
				// und dann ab ins FibuNet/Faktura-Object ...
				int error_code = 0;

				for (int i=0; i < m_DataObj.RecordCount; i++)
				{
					int cnt = 0;
					foreach (DataColumn col in m_DataTable.Columns)
					{
						// Values are read by position; a field whose name could not be added above
						// keeps its place under a generated column name.
						m_DataObj.GetField(m_DataObj.FieldName(cnt), ref val[cnt], ref error_code);
						cnt++;
					}
					// The same array is reused for each row; Rows.Add copies its values, so the
					// rows stay independent.
					m_DataTable.Rows.Add(val);
					m_DataObj.GoNext();
				}
				// Leaves the source DataObj on its first record after the copy.
				m_DataObj.GoFirst();
			}
		}

		/// <summary>
		/// Nach Bewegungsbefehlen (GoFirst, GoPrev, GoNext, GoLast) den Error-Code testen
		/// </summary>
		/// <returns>0 wenn erfolgreich; andere Werte bei Bewegungsfehler</returns>
		private int CheckMoveErr()
		{
			int ret;
			if(m_DataTable != null)
			{
				try
				{
					object v = m_DataTable.Rows[m_Cursor][0];
					ret = 0;
				}
				catch(Exception)
				{
					// Returns 1 if nothing has been loaded and 2 if the cursor is outside the rows
					// or the table has no columns.
					ret = 2;
				}
			}
			else
			{
				return 1;
			}
			return ret;
		}

	}
}
