// Stand-in for the accounting program's SDK server (FibuSDK COM): the shared machinery of its record
// objects. All objects of one company folder share one CompanyStore (FibuSDKStub.xml in the folder);
// a change of the file by someone else is read in again before the next access.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FibuSDKStub;

namespace Interop.FibuSDK
{
    /// <summary>Status codes the record methods return; 0 is success as the callers expect.</summary>
    public static class FibuStatus
    {
        public const short Ok = 0;
        public const short NoCompany = 2;
        public const short WrongPassword = 3;
        public const short NotFound = 4;
        public const short Exists = 5;
        public const short NotBalanced = 6;
        public const short Cancelled = 7;
    }

    internal static class Companies
    {
        static readonly Dictionary<string, CompanyStore> open = new Dictionary<string, CompanyStore>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, DateTime> stamp = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        static DateTime FileTime(string folder)
        {
            string f = Path.Combine(folder, CompanyStore.FileName);
            return File.Exists(f) ? File.GetLastWriteTimeUtc(f) : DateTime.MinValue;
        }

        public static CompanyStore Get(string folder)
        {
            folder = Path.GetFullPath(folder);
            lock (open)
            {
                CompanyStore s;
                if (!open.TryGetValue(folder, out s) || stamp[folder] != FileTime(folder))
                {
                    open[folder] = s = CompanyStore.Open(folder);
                    stamp[folder] = FileTime(folder);
                }
                return s;
            }
        }

        public static void Save(CompanyStore s)
        {
            lock (open)
            {
                s.Save();
                stamp[Path.GetFullPath(s.Folder)] = FileTime(s.Folder);
            }
        }
    }

    internal static class Rec
    {
        /// <summary>Field-by-field copy of a record (arrays copied too).</summary>
        public static T Copy<T>(T src) where T : class, new()
        {
            var dst = new T();
            CopyInto(src, dst);
            return dst;
        }

        public static void CopyInto<T>(T src, T dst)
        {
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object v = f.GetValue(src);
                var a = v as Array;
                f.SetValue(dst, a != null ? a.Clone() : v);
            }
        }

        public static int Compare(IComparable[] a, IComparable[] b)
        {
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
            {
                int c = a[i] is string ? string.CompareOrdinal((string)a[i] ?? "", (string)b[i] ?? "") : a[i].CompareTo(b[i]);
                if (c != 0) return c;
            }
            return a.Length.CompareTo(b.Length);
        }

        public static IComparable[] Key(params IComparable[] parts) { return parts; }
    }

    /// <summary>
    /// A record object of the server: the caller reads and writes the fields of <see cref="Buf"/>;
    /// Lesen/LesenRel copy a stored record into it, Einfuegen/Schreiben/Loeschen change the store.
    /// LesenRel: 0 first, 1 last, 2 previous, 3 next in the order of the index chosen by SetIndex;
    /// "next" of an object that has read nothing yet is the first record at or after the key in Buf.
    /// </summary>
    public abstract class FibuRecord<T> where T : class, new()
    {
        internal readonly OMandant Man;
        internal T Buf = new T();
        IComparable[] curKey;
        protected short Index;

        internal FibuRecord(OMandant man) { Man = man; }

        internal abstract List<T> Table { get; }
        /// <summary>The records this object sees (a customer or supplier login sees its own side).</summary>
        internal virtual IEnumerable<T> Rows { get { return Table; } }
        /// <summary>Unique key of a record.</summary>
        internal abstract IComparable[] Pk(T r);
        /// <summary>Sort key of a record under an index; ends with the unique key.</summary>
        internal virtual IComparable[] IndexKey(T r, short index) { return Pk(r); }

        public short SetIndex(short Code)
        {
            Index = Code;
            curKey = null;
            return FibuStatus.Ok;
        }

        internal T Stored(IComparable[] pk)
        {
            return pk == null ? null : Rows.FirstOrDefault(r => Rec.Compare(Pk(r), pk) == 0);
        }

        internal short Take(T found)
        {
            if (found == null) return FibuStatus.NotFound;
            Buf = Rec.Copy(found);
            curKey = Pk(found);
            return FibuStatus.Ok;
        }

        internal short ReadRel(short wie)
        {
            var sorted = Rows.ToList();
            sorted.Sort((a, b) => Rec.Compare(IndexKey(a, Index), IndexKey(b, Index)));
            T cur = Stored(curKey);
            IComparable[] at = IndexKey(cur ?? Buf, Index);
            T found;
            switch (wie)
            {
                case 0: found = sorted.FirstOrDefault(); break;
                case 1: found = sorted.LastOrDefault(); break;
                case 2: found = sorted.LastOrDefault(r => Rec.Compare(IndexKey(r, Index), at) < 0); break;
                default:
                    found = cur != null
                        ? sorted.FirstOrDefault(r => Rec.Compare(IndexKey(r, Index), at) > 0)
                        : sorted.FirstOrDefault(r => Rec.Compare(IndexKey(r, Index), at) >= 0);
                    break;
            }
            return Take(found);
        }

        internal virtual void BeforeInsert() { }

        internal short Insert()
        {
            BeforeInsert();
            if (Stored(Pk(Buf)) != null) return FibuStatus.Exists;
            T r = Rec.Copy(Buf);
            Table.Add(r);
            Man.Save();
            curKey = Pk(r);
            return FibuStatus.Ok;
        }

        internal short Write()
        {
            T r = Stored(curKey ?? Pk(Buf));
            if (r == null) return FibuStatus.NotFound;
            Rec.CopyInto(Buf, r);
            Man.Save();
            curKey = Pk(r);
            return FibuStatus.Ok;
        }

        internal short Delete()
        {
            T r = Stored(curKey ?? Pk(Buf));
            if (r == null) return FibuStatus.NotFound;
            Table.Remove(r);
            Man.Save();
            curKey = null;
            return FibuStatus.Ok;
        }

        /// <summary>The host's picker: lists the records, reads the chosen one.</summary>
        internal short Browse(string title, string[] headers, Func<T, string[]> row, string start)
        {
            var sorted = Rows.ToList();
            sorted.Sort((a, b) => Rec.Compare(IndexKey(a, Index), IndexKey(b, Index)));
            int i = PickDialog.Show(title, headers, sorted.Select(row).ToList(), start, true);
            return i < 0 ? FibuStatus.Cancelled : Take(sorted[i]);
        }
    }

    /// <summary>The host's list dialogs (pickers, booking window): a list and OK/Cancel.</summary>
    internal static class PickDialog
    {
        /// <summary>Index of the chosen row (0 for OK without selection when none is needed), -1 on cancel.</summary>
        public static int Show(string title, string[] headers, IList<string[]> rows, string start, bool needSelection)
        {
            using (var form = new Form { Text = title, Width = 640, Height = 420, StartPosition = FormStartPosition.CenterScreen })
            {
                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
                foreach (string h in headers) list.Columns.Add(h, 600 / headers.Length);
                foreach (string[] r in rows) list.Items.Add(new ListViewItem(r));
                var start0 = rows.Select((r, i) => new { r, i }).FirstOrDefault(x => !string.IsNullOrEmpty(start) && x.r[0].StartsWith(start));
                if (start0 != null) list.Items[start0.i].Selected = true;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                var bar = new Panel { Dock = DockStyle.Bottom, Height = 30 };
                bar.Controls.Add(ok);
                bar.Controls.Add(cancel);
                form.Controls.Add(list);
                form.Controls.Add(bar);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                list.DoubleClick += (s, e) => { form.DialogResult = DialogResult.OK; };
                if (form.ShowDialog() != DialogResult.OK) return -1;
                if (list.SelectedIndices.Count > 0) return list.SelectedIndices[0];
                return needSelection ? -1 : 0;
            }
        }
    }
}
