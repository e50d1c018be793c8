using Interop.FibuSDK;
using System.Collections;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// basic enumerator class
  /// </summary>
  /// <remarks>
  /// derive a class to your needs
  /// </remarks>
  public abstract class RecEnumerator : IEnumerable, IEnumerator
  {
    /// <summary>
    /// the current element
    /// </summary>
    internal object? rec;

    #region IEnumerable Members
    /// <summary>
    /// required ienumerable members
    /// </summary>
    /// <returns></returns>
    public IEnumerator GetEnumerator ()
    {
      // Returns itself, so the view carries one position only. A second loop over the same
      // instance shares and advances that position.
      return this;
    }
    #endregion

    #region IEnumerator Members

    /// <summary>
    /// reposition
    /// </summary>
    public void Reset ()
    {
      // Only rearms the first-read flag, so the next MoveNext takes the first-read path again.
      bFirst = true;
    }

    /// <summary>
    /// return the current element
    /// </summary>
    public object Current => rec!;

    /// <summary>
    /// required ienumerator member
    /// </summary>
    /// <returns></returns>
    public abstract bool MoveNext ();
    #endregion

    /// <summary>
    /// true if this is the first time
    /// </summary>
    protected bool bFirst = true;
  }

  /// <summary>
  /// "view" über die Konten
  /// servers as source for ienumerator
  /// </summary>
  public class KontoView : RecEnumerator
  {
    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="man"></param>
    public KontoView (OMandant man)
    {
      rec = man.NeuKonto ();
    }

    #region IEnumerator Members

    public override bool MoveNext ()
    {
      var acc = (OKonto)rec!;
      // The first call reads with mode 0 and later calls with mode 3. Only a result of 0 counts as
      // a record read.
      if (bFirst)
      {
        bFirst = false;
        return acc.LesenRel (0) == 0;
      }
      else
        return acc.LesenRel (3) == 0;
    }
    #endregion

  }

  /// <summary>
  /// "view" about bookings
  /// </summary>
  public class BookViewAcc : IEnumerable, IEnumerator
  {
    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="man"></param>
    public BookViewAcc (OMandant man)
    {
      rec = (OBuchung)man.NeuBuchung ();
      // MoveNext stops at the first record of another account or past DateTo. The walk therefore
      // expects this index to keep an account's bookings together in date order.
      rec.SetIndex (1);
    }

    /// <summary>
    /// account id
    /// </summary>
    public string AccId
    {
      set { ktoId = value; }
    }
    /// <summary>
    /// begin of booking view
    /// </summary>
    public System.DateTime DateFrom
    {
      set { dateFrom = value.Date; }
    }
    /// <summary>
    /// end of booking view
    /// </summary>
    public System.DateTime DateTo
    {
      set
      {
        dateTo = value.Date;
        // Makes the end exclusive: 31.03 becomes 01.04, so bookings on the whole last day match.
        // MaxValue is left as is because AddDays(1) would overflow.
        if (dateTo != System.DateTime.MaxValue.Date)
          dateTo = dateTo.AddDays (1).Date;
      }
    }

    #region IEnumerator Members

    public bool MoveNext ()
    {
      if (bFirst)
      {
        // The key is set only before the first read, so AccId and DateFrom must be assigned before
        // enumeration starts.
        rec.KontoNr = ktoId;
        rec.Datum = dateFrom;
        bFirst = false;
      }
      // The read runs first. The walk ends on a failed read, a different account, or a date on or
      // after dateTo.
      return rec.LesenRel (3) == 0 && rec.KontoNr == ktoId && rec.Datum < dateTo;
    }

    public void Reset ()
    {
      bFirst = true;
    }

    public object Current => rec;
    #endregion

    #region IEnumerable Members

    public IEnumerator GetEnumerator ()
    {
      return this;
    }

    #endregion
    string ktoId;
    System.DateTime dateFrom = System.DateTime.MinValue;
    System.DateTime dateTo = System.DateTime.MaxValue;
    OBuchung rec;
    protected bool bFirst = true;
  }
}
