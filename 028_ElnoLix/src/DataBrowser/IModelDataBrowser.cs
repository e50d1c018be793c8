/*
 * Defines the model contract of a data browser: properties for its configuration, merchandise
 * data, a read-only result table, paging state and search profiles, plus calls that load, run or
 * save the configuration for a calling app. It is hidden from COM.
 */
using System.Data;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinGrid;


namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public interface IModelDataBrowser
    {
        //3 BrowserData
        BrowserKonfig browserKonfig { get; set; }

        //4 WaWiDaten
        WaWiData waWiData { get; set; }

        //5 DataTable
        DataTable getDataTable { get; }

        //6 Paging Parameter
        DataPagingInfo dataPagingInfo { get; set; }

        //7 Such Profiles
        SuchProfiles suchProfiles { get; set; }


       
        //11 Funktionen
        int loadBrowserKonfigFromReg(Apps callingApp);
        int loadDefaultBrowserKonfig(Apps callingApp);
        int runBrowserKonfig(Apps callingApp);

        int saveBrowserKonfigToRegistry();

        string getBrowserDataPath();


        /// <summary>
        /// Any implementation must assign the out container before returning.
        /// </summary>
        void loadSuchProfileNames(out SuchProfileNamesContainer suchProfileNames);

        bool getStdProductCode();
    }
}
