/*
 * Reads the saved KonsData in GenFirstData and flattens it into one (set, source) pair per row.
 * GenNextData steps through the rows, and GenPrintItem writes the field for the requested code
 * from the current pair. GenFirstData must run before the other two.
 */
using System.Collections;
using Belvara.Components;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// Report-Generator "konsinfo": eine Zeile je Quell-Mandant der gespeicherten Konsolidierungssätze.
  /// </summary>
  /// <remarks>
  /// Codes: 1 Satzname, 2 Pfad Ziel-Mandant, 3 Währung Ziel, 4 Pfad Quell-Mandant, 5 Währung Quelle,
  /// 6 Kurs, 7 Kontenliste, 8 Satz aktiv ("X").
  /// </remarks>
  internal class GenKons : GeneratorBase
  {
    KonsData konsData;
    ArrayList rows;
    int rowIdx;

    public override bool GenFirstData ()
    {
      konsData = new KonsData ();
      konsData.Read (MainDlg.AppDataFile);
      rows = new ArrayList ();
      // Example: two sets with three and two sources give five rows. A set without sources gives
      // none.
      foreach (KonsSet set in konsData.Items)
        foreach (KonsMan man in set.Items)
          rows.Add (new object[] { set, man });
      rowIdx = 0;
      return rows.Count > 0;
    }

    public override bool GenNextData ()
    {
      // The pre-increment moves to the next row; past the last row it returns false.
      return ++rowIdx < rows.Count;
    }

    public override int GenPrintItem (int Code)
    {
      var row = (object[])rows[rowIdx];
      var set = (KonsSet)row[0];
      var man = (KonsMan)row[1];
      string text;
      switch (Code)
      {
        case 1: text = set.Name; break;
        case 2: text = set.ManPath; break;
        case 3: text = set.CurId; break;
        case 4: text = man.Path; break;
        case 5: text = man.curId; break;
        case 6: text = man.Rate.ToString (); break;
        case 7:
          // An index outside the saved lists prints an empty name.
          text = man.KtoListIdx >= 0 && man.KtoListIdx < konsData.KtoLists.Count ? ((KtoList)konsData.KtoLists[man.KtoListIdx]).Name : string.Empty;
          break;
        case 8: text = set.Checked ? "X" : string.Empty; break;
        // Unknown codes go to the base generator, and nothing is written here.
        default: return base.GenPrintItem (Code);
      }
      writer.PutString (text);
      return 0;
    }
  }
}
