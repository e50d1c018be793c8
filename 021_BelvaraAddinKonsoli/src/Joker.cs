using System;
using Sesam.Tools;
using Belvara.Addin.Konsoli.Properties;

namespace Belvara.Addin.Konsoli
{
    /// <summary>
    /// Klasse zur Verwaltung der Programmjoker
    /// </summary>
	/// <seealso cref="JokerBase"/>
    class Joker : JokerBase
    {
		/// <summary>Standard Buchungstext-Formatstring</summary>
		public static string DefaultFormat = "Konsolidierung - $1";

        public Interop.FibuSDK.OMandant man;
        public Interop.FibuSDK.OKonto konto;
        public int monyear;

		/// <summary>Ersetzung eines Joker-Wertes</summary>
		/// <param name="code">Jokernummer</param>
		/// <remarks>
		/// Diese Funktion wird von der Basisklasse <see cref="Sesam.Tools.JokerBase">JokerBase</see>
		/// zur Expandierung aufgerufen.
		/// </remarks>
 		public override string ExpandJoker(int code)
        {
            switch (code)
            {
                case 1:		// Mandantenname
                    // Without a client the sample values are returned, so the help text can
                    // preview a format string.
                    return man != null ? man.Name : "Acme Ltd";
                case 2:		// Kontonummer, o.ä.
                    // The test is on man, not konto, so konto must be set whenever man is.
                    return man != null ? konto.KontoNr : "1000";
                case 3:		// Bezeichnung
                    return man != null ? konto.Bezeichnung : "Kasse";
                case 4:
                    if (monyear != 0)
                    {
                        // monyear packs year and month as year*1000+month, so 2024005 gives year
                        // 2024 and month 5, formatted as "May/24" in the current culture.
                        DateTime d = new DateTime(monyear / 1000, monyear % 1000, 1);
                        return d.ToString("MMM/yy");
                    }
                    return man != null ? man.DatumAnfang.Year.ToString() : "Jan/05";
            }

            // An unknown joker number stays visible in the text as "?n?", e.g. "?7?".
            return "?" + code.ToString() + "?";
        }

		/// <summary>Hilfe-Text</summary>
		public static string Documentation
        {
            get { return Resources.JokerDoc; }
        }
    }
 }
