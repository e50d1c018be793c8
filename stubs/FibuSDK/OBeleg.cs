// Stand-in for the accounting program's SDK server (FibuSDK COM): the voucher object OBeleg (a voucher
// and its booking lines, built up and then inserted as a whole) and the booking window BuchWnd.
using System;
using System.Collections.Generic;
using System.Linq;
using FibuSDKStub;

namespace Interop.FibuSDK
{
    public class OBeleg : Beleg
    {
        readonly OMandant man;
        Voucher head = new Voucher();
        List<Booking> lines = new List<Booking>();
        short? grpCode;
        string pendingOp;
        bool opFirstOnly;
        bool read;

        public OBeleg(OMandant man) { this.man = man; }

        internal int Number { get { return head.BelegNr; } }
        internal IList<Booking> Lines { get { return lines; } }

        public bool Vorerfassen { get { return head.Vorerfassen; } set { head.Vorerfassen = value; } }
        public void SetBelegNr(int BelegNr) { head.BelegNr = BelegNr; }
        public void SetGrpCode(short GrpCode) { grpCode = GrpCode; }
        public short AnzBuchungen() { return (short)lines.Count; }

        /// <summary>Credit minus debit of the lines; 0 when the voucher balances.</summary>
        public decimal Bilanz()
        {
            return lines.Sum(l => l.IstHaben ? l.Betrag : -l.Betrag);
        }

        short Add(DateTime datum, bool istHaben, string kto, string kst, string text, decimal betrag, decimal betragFW, decimal steuer, string steuerId)
        {
            if (string.IsNullOrEmpty(kto)) return FibuStatus.NotFound;
            var b = new Booking
            {
                Datum = datum, IstHaben = istHaben, KontoNr = kto, KstNr = kst ?? "", Text = text ?? "",
                Betrag = betrag, BetragFW = betragFW, Steuerbetrag = steuer, SteuerID = steuerId ?? ""
            };
            if (pendingOp != null)
            {
                b.OpNr = pendingOp;
                if (opFirstOnly) pendingOp = null;
            }
            lines.Add(b);
            return FibuStatus.Ok;
        }

        public short Buchen(DateTime Datum, bool IstHaben, string KtoID, string Text, decimal Betrag)
        {
            return Add(Datum, IstHaben, KtoID, "", Text, Betrag, Betrag, 0, "");
        }

        public short Buchen2(DateTime Datum, bool IstHaben, string KtoID, string KstID, string Text, decimal Betrag, decimal BetragFW)
        {
            return Add(Datum, IstHaben, KtoID, KstID, Text, Betrag, BetragFW, 0, "");
        }

        /// <summary>Books the amount with its tax code and the tax on the tax code's account, same side.</summary>
        public short BuchenSt(DateTime Datum, bool IstHaben, string KtoID, string KstID, string Text, decimal Betrag, decimal BetragFW, decimal Steuerbetrag, object Steuer)
        {
            var st = Steuer as OSteuer;
            if (st == null || st.Code.SteuerID == "") return FibuStatus.NotFound;
            short r = Add(Datum, IstHaben, KtoID, KstID, Text, Betrag, BetragFW, Steuerbetrag, st.Code.SteuerID);
            if (r == FibuStatus.Ok && Steuerbetrag != 0)
                r = Add(Datum, IstHaben, st.Code.KontoNr, "", Text, Steuerbetrag, Steuerbetrag, 0, st.Code.SteuerID);
            return r;
        }

        /// <summary>The next line (ErsteBOP) or all following lines are booked on the open item OpNr.</summary>
        public short BuchungAufOP(object Mandant, string OpNr, bool ErsteBOP)
        {
            if (!man.Data.OpenItems.Any(o => o.OpNr == OpNr)) return FibuStatus.NotFound;
            pendingOp = OpNr;
            opFirstOnly = ErsteBOP;
            return FibuStatus.Ok;
        }

        /// <summary>The line at Index; changes to it go into the voucher.</summary>
        public dynamic Buchung(short Index)
        {
            if (Index < 0 || Index >= lines.Count) return null;
            return new OBuchung(man, head.Vorerfassen) { Buf = lines[Index] };
        }

        public short Lesen(int BelegNr, object Mandant)
        {
            Voucher v = man.Data.Vouchers.FirstOrDefault(x => x.BelegNr == BelegNr);
            if (v == null) return FibuStatus.NotFound;
            head = Rec.Copy(v);
            lines = man.Data.Bookings.Where(b => b.BelegNr == BelegNr).OrderBy(b => b.Zeile).Select(Rec.Copy).ToList();
            read = true;
            return FibuStatus.Ok;
        }

        /// <summary>Inserts the voucher; without a number it gets the next free one. It must balance.</summary>
        public short Einfuegen(object Mandant)
        {
            if (lines.Count == 0) return FibuStatus.NotFound;
            if (Bilanz() != 0) return FibuStatus.NotBalanced;
            if (head.BelegNr == 0) head.BelegNr = man.FreieBelegNr(1);
            if (man.Data.Vouchers.Any(v => v.BelegNr == head.BelegNr) || man.Data.Bookings.Any(b => b.BelegNr == head.BelegNr))
                return FibuStatus.Exists;
            head.Datum = lines[0].Datum;
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i].BelegNr = head.BelegNr;
                lines[i].Zeile = (short)i;
                if (grpCode.HasValue) lines[i].Gruppe = grpCode.Value;
            }
            man.Data.Vouchers.Add(Rec.Copy(head));
            man.Data.Bookings.AddRange(lines.Select(Rec.Copy));
            man.Save();
            read = true;
            return FibuStatus.Ok;
        }

        /// <summary>Turns the voucher read last into its reversal: every line on the other side, no number yet; the caller's
        /// Einfuegen then inserts it as a new voucher.</summary>
        public short Stornieren()
        {
            if (!read) return FibuStatus.NotFound;
            head = new Voucher { Vorerfassen = head.Vorerfassen };
            foreach (Booking l in lines)
            {
                l.IstHaben = !l.IstHaben;
                l.BelegNr = 0;
            }
            read = false;
            return FibuStatus.Ok;
        }
    }

    public class OBuchWnd : BuchWnd
    {
        OBeleg beleg;
        OpSet op;
        bool onlyShow;

        public OBuchWnd(OMandant man) { }

        public void SetBelegInfo(object Beleg, object OP, bool NurAnzeigen)
        {
            beleg = Beleg as OBeleg;
            op = OP as OpSet;
            onlyShow = NurAnzeigen;
        }

        /// <summary>Shows the voucher's lines; 0 when the user confirms (or only looks), else cancelled.</summary>
        public short Run()
        {
            if (beleg == null) return FibuStatus.NotFound;
            string title = "Beleg " + beleg.Number + (op != null ? " / OP " + op.OpNr : "");
            var rows = beleg.Lines.Select(l => new[] { l.Datum.ToShortDateString(), l.KontoNr, l.IstHaben ? "H" : "S", l.Betrag.ToString("N2"), l.Text }).ToList();
            int r = PickDialog.Show(title, new[] { "Datum", "Konto", "S/H", "Betrag", "Text" }, rows, null, false);
            return onlyShow || r >= 0 ? FibuStatus.Ok : FibuStatus.Cancelled;
        }
    }
}
