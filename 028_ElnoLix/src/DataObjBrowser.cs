/*
 * Lets a user pick a record in a browser that depends on the calling application, then loads the
 * pick into the DataObj passed to the constructor. Show branches on CallingApp. For WaWi it drives
 * a FaktNT.DBBrowser and applies any filter stored earlier by SetFilter. For ReWe it uses the
 * FibuSDK address browser. SetFilter must be called before Show to take effect, and the filter
 * fields stay set for every later Show on the same instance.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using static ElnoLix.DataBrowser.Tools;

namespace ElnoLix
{
    /// <summary>
    /// Öffnet einen Browser für die übergebene Tabelle an DataObj.PDBTable
    /// </summary>
    /// <remarks>
    /// Ursprünglich für LieferModul gemacht.<br/>
    /// Für andere Zwecke ggf nicht lückenlos nutzbar
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ElnoLix.DataObjBrowser")]
    [Guid("32D4E549-CEE2-4873-9F12-F5FA4D5588BF")]
    [ComVisible(true)]
    public class DataObjBrowser : IDataObjBrowser
    {
        private DataObj PDataObj;
        private object m_FilterValue;
        /// <summary>
        /// Empty string means no filter, because Show checks it with IsNullOrEmpty before calling
        /// Browser.SetFilter.
        /// </summary>
        private string m_FilterField = string.Empty;

        /// <summary>
        /// Erzeugt einen neuen Browser für das übergebene DataObj</summary>
        /// <param name="_DataObj">DataObj, in das der gewählte Datensatz gelesen wird</param>
        public DataObjBrowser(DataObj _DataObj)
        {
            PDataObj = _DataObj;
        }

        /// <returns>
        /// <para>0 bei Erfolg</para>
        /// <para>-3 bei aktiver Option Browser.UseExternAdresses, wenn die Adresse nicht registriert werden konnte, da sie von Eployee/FibuSDK gesperrt ist</para>
        /// eine von niull abweichende Zahle bei anderen Fehlern
        /// </returns>
        public int Show()
        {
            // Stays 0 when the table type is not handled, so the caller gets success after the
            // message box.
            int e = 0;

            Apps app = PDataObj.PDataAccess.CallingApp;
            switch (app)
            {
                case Apps.WaWi:
                    FaktNT.DBBrowser Browser = new FaktNT.DBBrowser(); // coclass 2B0E08DD-431A-4AB2-8A2C-183E2D30E55E

                    switch (PDataObj.PDBTable)
                    {
                        case DBTableTyp.Adresse_sync:
                            // Read before the browser opens so the else branch can read this same
                            // ID again when browsing returns nonzero.
                            string sFilterIdent = PDataObj.Field("ID").AsText;

                            Browser.Init("", PDataObj.PDataAccess.WaWiMandant, 0);
                            if (!string.IsNullOrEmpty(m_FilterField))
                            {
                                Browser.SetFilter(m_FilterField, m_FilterValue);
                            }

                            // Zero means a row was chosen. Any other value leads to the else
                            // branch and is what Show returns.
                            e = Browser.Show("Adresse");

                            if (e == 0)
                            {
                                FaktNT.IDataObj LieferModulAdressen = Common.GetBaseDataObj("DataObj");
                                LieferModulAdressen.Init(PDataObj.PDataAccess.WaWiMandant);
                                // Browser.RecID is the browser's row ID. This query turns it into
                                // the AdressID, which is then passed to PDataObj.Read against
                                // field "ID".
                                LieferModulAdressen.SQL = "SELECT AdressID FROM Adresse WHERE ID = " + Browser.RecID;
                                LieferModulAdressen.Open();

                                // With zero or several matches nothing is read, and e stays 0.
                                if (LieferModulAdressen.RecordCount == 1)
                                {
                                    object FromFi = "";
                                    int j = 0;

                                    // GetField fills FromFi by reference. A nonzero return skips
                                    // the read.
                                    int SqlReturn = LieferModulAdressen.GetField("AdressID", ref FromFi, ref j);

                                    if (SqlReturn == 0)
                                    {
                                        SqlReturn = PDataObj.Read(FromFi.ToString(), "ID");

                                        // Only -3 with UseExternAdresses set is passed on. Any
                                        // other Read result leaves e at 0.
                                        if (PDataObj.UseExternAdresses && SqlReturn == -3)
                                        {
                                            e = -3;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                FaktNT.IDataObj LieferModulAdressen = Common.GetBaseDataObj("DataObj");
                                LieferModulAdressen.Init(PDataObj.PDataAccess.WaWiMandant);
                                LieferModulAdressen.SQL = "SELECT AdressID FROM Adresse WHERE AdressID = " + StrParm(sFilterIdent);
                                LieferModulAdressen.Open();

                                // Reads back the ID saved before browsing. e keeps the browser's
                                // nonzero code, which Show returns.
                                PDataObj.Read(sFilterIdent, "ID");
                            }
                            break;

                        case DBTableTyp.Kontakt_sync:
                            Browser.Init("", PDataObj.PDataAccess.WaWiMandant, 0);
                            if (!string.IsNullOrEmpty(m_FilterField))
                            {
                                Browser.SetFilter(m_FilterField, m_FilterValue);
                            }

                            // For contacts only the browser result is returned. Nothing is read
                            // into PDataObj.
                            e = Browser.Show("Kontakt");

                            break;

                        default:
                            MessageBox.Show("Übergebener DBTableTyp ist nicht implementiert!");
                            break;
                    }
                    // Runs after every WaWi table case, including the unhandled one, so the
                    // browser is freed before returning.
                    Browser.Free();

                    break;

                case Apps.ReWe:
                    if (PDataObj.PDBTable == DBTableTyp.Adresse_sync)
                    {
                        string sFilterIdent = PDataObj.Field("ID").AsText;
                        // The stored SetFilter values are not used here. The current ID is handed
                        // to the FibuSDK browser instead.
                        e = ((Interop.FibuSDK.Adresse)PDataObj.ReWeDataObj).Browser(sFilterIdent);

                        if (e == 0)
                        {
                            // After a successful browse, the ID held by the FibuSDK address object
                            // is read into PDataObj.
                            PDataObj.Read(((Interop.FibuSDK.Adresse)PDataObj.ReWeDataObj).ID.ToString(), "ID");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Übergebener DBTableTyp ist nicht implementiert!");
                    }
                    break;

                default:
                    // Any other calling application shows no browser and returns -1.
                    e = -1;
                    break;
            }
            return e;
        }

        /// <summary>
        /// Setzt einen optionalen Filter für die Browser-Abfrage</summary>
        /// <param name="filter_field">
        /// Zielfeldname in der Zieltabelle oder Datenansicht der Tabelle</param>
        /// <param name="filter_value">
        /// Wert, auf den gefiltert wird</param>
        public void SetFilter(string filter_field, object filter_value)
        {
            // Both values are kept until the next call. Passing an empty or null field name turns
            // filtering off for later Show calls.
            m_FilterField = filter_field;
            m_FilterValue = filter_value;
        }
    }
}
