using System.Data;


namespace ElnoLix
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("8AAD26D5-AED8-4455-B9ED-088DFAE40E06")]
	[System.Runtime.InteropServices.ProgId("ElnoLix.DataObjRecSet")]
	public class DataObjRecSet : IDataObjRecSet
	{
		/// <summary>
		/// Set once by the constructor and shared by every accessor, so all record sets of this
		/// instance read and write through the same DataObj.
		/// </summary>
		private DataObj FDataObj;
		private SesamDataSet FDataSet;
		private DataFillClass FDataFill;
		private string FXMLData;
		/// <summary>
		/// Defaults to true, so Write(string) parses its XML argument unless a caller turns this
		/// off.
		/// </summary>
		private bool FWorkWithXML = true;

		public DataObjRecSet(DataObj _DataObj)
		{
			 FDataObj = _DataObj;
			 FDataSet = new SesamDataSet(FDataObj);
			 FDataFill = new DataFillClass();
 		}

		/// <summary>
		/// Constructor der Recordset - Hilfsklasse
		/// </summary>
		/// <param name="_DataObj">DataObj-Instanz vom Aufrufer</param>
		/// <param name="_WorkWithXML">true = es wird mit XML gearbeitet, false=ohne XML</param>
		public DataObjRecSet(DataObj _DataObj, bool _WorkWithXML)
		{
			FDataObj = _DataObj;
			FDataSet = new SesamDataSet(FDataObj);
			FDataFill = new DataFillClass();
			WorkWithXML = _WorkWithXML;

		}

		/// <summary>
		/// Gibt die Information, ob mit XML gearbeitet wird, zurück
		/// <para/>INFO: <see cref="IDataObjRecSet.WorkWithXML"/>
		/// </summary>
		public bool WorkWithXML
		{
			get
			{
				return FWorkWithXML;
			}
			set
			{
				FWorkWithXML = value;
			}
		}

		/// <summary>
		/// Gibt die Daten als XML-String zurück, das den Datensatz beschreibt
		/// <para/>INFO: <see cref="IDataObjRecSet.DataAsXML"/>
		/// </summary>
		public string DataAsXML
		{
			get
			{
				// Refilled from the record set on every read, so a value stored through the setter
				// or XML is overwritten by the next read of this property.
				FXMLData = FDataFill.FillXMLFromRecSet(FDataSet, true);
				return FXMLData;
			}
			set
			{
				FXMLData = value;
			}
		}

		/// <summary>
		/// Gibt die Struktur als XML-String zurück (ohne die aktuellen Daten)
		/// <para/>INFO: <see cref="IDataObjRecSet.StrucAsXML"/>
		/// </summary>
		public string StrucAsXML
		{
			get
			{
				return FDataFill.FillXMLFromRecSet(FDataSet, false);
			}
		}

		/// <summary>
		/// Gibt die internen Daten als XML-String zurück bzw. ...
		/// <para/>INFO: <see cref="IDataObjRecSet.XML"/>
		/// </summary>
		public string XML
		{
			get
			{
				return FXMLData;
			}
			set
			{
				FXMLData = value;
			}
		}

		/// <summary>
		/// Gibt die interen Daten als DataSet (von Microsoft) zurück bzw. ... 
		/// <para/>INFO: <see cref="IDataObjRecSet.AsDataSet"/>
		/// </summary>
		public DataSet AsDataSet
		{
			get
			{
				// Each read refills the shared PDataSet with data, so a DataSet handed out earlier
				// is the same object and changes under its holder.
				FDataFill.FillRecSetFromSource(FDataSet, true);
				return FDataSet.PDataSet;
			}
			set
			{
				FDataSet.PDataSet = value;
			}
		}

		/// <summary>
		/// Gibt das gesamte interne DataSet (von microsoft) als Struktur (ohne Daten) zurueck.
		/// <para/>INFO: <see cref="IDataObjRecSet.AsEmptyDataSet"/>
		/// </summary>
		public DataSet AsEmptyDataSet
		{
			get
			{
				// Fills the same PDataSet as AsDataSet, but with structure only, so a later read
				// of DataSet returns the empty version.
				FDataFill.FillRecSetFromSource(FDataSet, false);
				return FDataSet.PDataSet;
			}
		}

		/// <summary>
		/// Gibt das interne DataSet (von Microsoft) zurueck, ohne es vorher neu zu fuellen.
		/// </summary>
		public DataSet DataSet
		{
			get
			{
				// Returns whatever the last fill or assignment left in PDataSet; nothing is
				// reloaded here.
				return FDataSet.PDataSet;
			}
		}

		/// <summary>
		/// Liesst die Daten (von einem XML-String) in den RecordSet
		/// <para/>INFO: <see cref="IDataObjRecSet.Write(string)"/>
		/// </summary>
		public int Write(string XMLData)
		{
			int result = 0;

			// wenn gewuenscht, wuerde hier zuerst die XML-Struktur in den RecordSet gelegt

			if (WorkWithXML)
			{
				// With WorkWithXML false the XMLData argument is ignored and the record set is
				// written back as it stands.
				result = FDataFill.FillRecSetFromXML(XMLData, FDataSet);
			}

			// Zero means success; a nonzero code from the XML step stops the write, and that code
			// is returned.
			if (result == 0)
			{
				// nun werden die Daten aus den RecordSet in die DB geschrieben
				result = FDataFill.FillSourceFromRecSet(FDataSet);
			}

			return result;
		}

		/// <summary>
		/// Fuegt eine Datenliste (DataSet) dem RecordSet hinzu
		/// <para/>INFO: <see cref="IDataObjRecSet.Write(DataSet)"/>
		/// </summary>
		public int Write(DataSet DataSet)
		{
			// The caller's DataSet replaces the internal one before the write, so later reads of
			// DataSet return that same object.
			FDataSet.PDataSet = DataSet;
			return FDataFill.FillSourceFromRecSet(FDataSet);
		}

		/// <summary>
		/// Löscht den gesamten Recordset dieser Instanz (der Recordset bleibt aber bestehen). 
		/// <para/>INFO: <see cref="IDataObjRecSet.Empty()"/>
		/// </summary>
		public int Empty()
		{
			// create a new blank instance of recordset
			SesamDataSet tmpDataSet = new SesamDataSet(FDataObj);

			// switch off automatic posting of the DataObj
			FDataObj.SwitchAutoPostOff();
			
			// fill only the structure, without data
			FDataFill.FillRecSetFromSource(tmpDataSet,false);

			// empty the recordset
			return FDataFill.FillSourceFromRecSet(tmpDataSet);
		}








	}
}
