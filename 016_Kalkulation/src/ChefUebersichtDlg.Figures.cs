/*
 * Keeps the figures behind the overview dialog's charts in four nested holder classes. All their
 * members are static, so every ChefUebersichtDlg instance reads and writes the same arrays, and
 * the values last for the life of the process rather than for one window. Each holder pairs labels
 * and totals with twelve-slot series arrays, an upper bound for the value axis, an options array
 * and a picked date.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;

namespace Kalkulation
{
    /// <summary>
    /// Summary description for ChefUebersichtDlg.
    /// </summary>
    public partial class ChefUebersichtDlg : System.Windows.Forms.Form
    {
        class Umsatz
        {
            public static string[] Name = {"", "", ""};
            /// <summary>
            /// Wert has four slots against three names, so one total has no label slot of its own;
            /// Einkauf and Auftrag share this shape.
            /// </summary>
            public static decimal[] Wert = new decimal[4];
            public static decimal[] J0 = new decimal[12];
            public static decimal[] J1 = new decimal[12];
            public static decimal[] J2 = new decimal[12];
            public static decimal YAxisMax = 0;
            public static int[] Options = new int[3];
            /// <summary>
            /// Starts as DateTime.MinValue, so an untouched holder can be told apart by comparing
            /// against that value.
            /// </summary>
            public static DateTime PickedDate = DateTime.MinValue;
        };
        class Einkauf
        {
            public static string[] Name = { "", "", "" };
            public static decimal[] Wert = new decimal[4];
            public static decimal[] J0 = new decimal[12];
            public static decimal[] J1 = new decimal[12];
            public static decimal[] J2 = new decimal[12];
            public static decimal YAxisMax = 0;
            public static int[] Options = new int[3];
            public static DateTime PickedDate = DateTime.MinValue;
        };
        class Auftrag
        {
            public static string[] Name = { "", "", "" };
            public static decimal[] Wert = new decimal[4];
            public static decimal[] J0 = new decimal[12];
            public static decimal[] J1 = new decimal[12];
            public static decimal[] J2 = new decimal[12];
            public static decimal YAxisMax = 0;
            public static int[] Options = new int[3];
            public static DateTime PickedDate = DateTime.MinValue;
        };
        /// <summary>
        /// Unlike the other three, Offerte has only two labels, two totals and the J0 and J1
        /// series, so loops written for three series cannot be reused on it unchanged.
        /// </summary>
        class Offerte
        {
            public static string[] Name = { "", "" };
            public static decimal[] Wert = new decimal[2];
            public static decimal[] J0 = new decimal[12];
            public static decimal[] J1 = new decimal[12];
            public static decimal YAxisMax = 0;
            public static int[] Options = new int[3];
            public static DateTime PickedDate = DateTime.MinValue;
        };
    }
}
