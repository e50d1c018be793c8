// Stand-in for the order program's database engine behind FaktNT COM: the few SQL statements its
// callers send (SELECT [TOP n] cols|count(*) FROM t [WHERE] [ORDER BY], UPDATE, INSERT INTO ... VALUES,
// DELETE FROM), run on the company's DataSet. WHERE conditions are evaluated as DataView row filters;
// names qualified with the table (t.col) are taken as plain columns; a column such as a+"."+b AS x is
// computed as a DataColumn expression.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FaktNTStub
{
    internal sealed class SelectResult
    {
        public DataTable Source;
        public DataTable Rows;
        public List<DataRow> SourceRows = new List<DataRow>();
    }

    internal static class Sql
    {
        const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        /// <summary>
        /// The FROM part takes a single table name, so a join or a comma list of tables does not
        /// match and Select throws, unlike SQL, where FROM may name several tables.
        /// </summary>
        static readonly Regex SelectRx = new Regex(@"^\s*SELECT\s+(TOP\s+(?<top>\d+)\s+)?(?<cols>.+?)\s+FROM\s+(?<table>[\w\[\]]+)(\s+WHERE\s+(?<where>.+?))?(\s+ORDER\s+BY\s+(?<order>.+?))?\s*;?\s*$", Opt);
        static readonly Regex UpdateRx = new Regex(@"^\s*UPDATE\s+(?<table>[\w\[\]]+)\s+SET\s+(?<set>.+?)(\s+WHERE\s+(?<where>.+?))?\s*;?\s*$", Opt);
        static readonly Regex InsertRx = new Regex(@"^\s*INSERT\s+INTO\s+(?<table>[\w\[\]]+)\s*\((?<cols>[^)]*)\)\s*VALUES\s*\((?<vals>.*)\)\s*;?\s*$", Opt);
        static readonly Regex DeleteRx = new Regex(@"^\s*DELETE\s+FROM\s+(?<table>[\w\[\]]+)(\s+WHERE\s+(?<where>.+?))?\s*;?\s*$", Opt);
        static readonly Regex CountRx = new Regex(@"^count\s*\(\s*\*\s*\)(\s+AS\s+(?<alias>[\w\[\]]+))?$", Opt);
        static readonly Regex PlainRx = new Regex(@"^(\[?\w+\]?\.)?\[?\w+\]?$");

        public static bool IsSelect(string sql) { return SelectRx.IsMatch(sql ?? ""); }

        static string Name(string s) { return s.Trim().Trim('[', ']'); }

        static DataTable TableOf(OrderStore store, string name)
        {
            DataTable t = store.Table(Name(name));
            if (t == null) throw new ArgumentException("no table " + name);
            return t;
        }

        /// <summary>Drops the qualifier "table." (or "[table].") before column names, outside literals.</summary>
        static string Unqualify(string s, string table)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(table)) return s;
            var rx = new Regex(@"(""([^""]|"""")*""|'([^']|'')*')|(?<![\w.\]])\[?" + Regex.Escape(Name(table)) + @"\]?\.(?=[\w\[])", RegexOptions.IgnoreCase);
            return rx.Replace(s, m => m.Groups[1].Success ? m.Value : "");
        }

        /// <summary>SQL condition to a row filter: "text" literals become 'text', != becomes &lt;&gt;;
        /// names qualified with the given table lose the qualifier.</summary>
        public static string Filter(string where, string table = null)
        {
            if (string.IsNullOrWhiteSpace(where)) return "";
            where = Unqualify(where, table);
            var sb = new StringBuilder();
            for (int i = 0; i < where.Length; i++)
            {
                char c = where[i];
                if (c == '"' || c == '\'')
                {
                    sb.Append('\'');
                    for (i++; i < where.Length; i++)
                    {
                        if (where[i] == c && i + 1 < where.Length && where[i + 1] == c) { sb.Append(c == '\'' ? "''" : "\""); i++; }
                        else if (where[i] == c) break;
                        else if (where[i] == '\'') sb.Append("''");
                        else sb.Append(where[i]);
                    }
                    sb.Append('\'');
                }
                else if (c == '!' && i + 1 < where.Length && where[i + 1] == '=') { sb.Append("<>"); i++; }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Splits at commas outside quotes and parentheses.</summary>
        static List<string> SplitList(string s)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '"' || c == '\'') quote = c;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) { parts.Add(s.Substring(start, i - start).Trim()); start = i + 1; }
            }
            parts.Add(s.Substring(start).Trim());
            return parts;
        }

        /// <summary>A literal: "text", 'text', #date#, NULL, TRUE/FALSE or a number.</summary>
        static object Literal(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && (s[0] == '"' || s[0] == '\'') && s[s.Length - 1] == s[0])
                return s.Substring(1, s.Length - 2).Replace(new string(s[0], 2), s[0].ToString());
            if (s.Length >= 2 && s[0] == '#' && s[s.Length - 1] == '#')
                return DateTime.Parse(s.Substring(1, s.Length - 2), CultureInfo.InvariantCulture);
            if (s.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            if (s.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) return true;
            if (s.Equals("FALSE", StringComparison.OrdinalIgnoreCase)) return false;
            // Anything that is not a literal ends here in decimal.Parse and throws a
            // FormatException, such as a column name or an expression like a + 1 in SET or VALUES.
            // SQL, unlike this stub, evaluates expressions in both places.
            return decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static object ToColumn(DataColumn col, object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            return Convert.ChangeType(value, col.DataType, CultureInfo.InvariantCulture);
        }

        static DataRow[] Match(DataTable t, string where, string order)
        {
            return new DataView(t, Filter(where, t.TableName), Unqualify(order, t.TableName) ?? "", DataViewRowState.CurrentRows).Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        public static SelectResult Select(OrderStore store, string sql)
        {
            Match m = SelectRx.Match(sql ?? "");
            if (!m.Success) throw new ArgumentException("not a SELECT: " + sql);
            DataTable src = TableOf(store, m.Groups["table"].Value);
            var res = new SelectResult { Source = src, Rows = new DataTable(src.TableName) };
            List<string> items = SplitList(m.Groups["cols"].Value);
            string order = m.Groups["order"].Success ? string.Join(",", SplitList(m.Groups["order"].Value).Select(o => o.Replace("[", "").Replace("]", ""))) : "";
            Match count = items.Count == 1 ? CountRx.Match(items[0]) : System.Text.RegularExpressions.Match.Empty;
            if (count.Success)
            {
                res.Rows.Columns.Add(count.Groups["alias"].Success ? Name(count.Groups["alias"].Value) : "Count", typeof(int));
                res.Rows.Rows.Add(Match(src, m.Groups["where"].Value, "").Length);
                res.Rows.AcceptChanges();
                return res;
            }

            // Computed columns are evaluated on a copy of the table, whose rows stand where the source rows do.
            DataTable work = src;
            var cols = new List<Tuple<DataColumn, string>>();
            foreach (string c in items)
            {
                if (c == "*" || c.EndsWith(".*"))
                {
                    foreach (DataColumn dc in src.Columns)
                        if (!cols.Any(x => string.Equals(x.Item2, dc.ColumnName, StringComparison.OrdinalIgnoreCase))) cols.Add(Tuple.Create(dc, dc.ColumnName));
                    continue;
                }
                string[] asParts = Regex.Split(c, @"\s+AS\s+", RegexOptions.IgnoreCase);
                string alias = asParts.Length > 1 ? Name(asParts[1]) : null;
                DataColumn col;
                if (PlainRx.IsMatch(asParts[0].Trim()))
                {
                    string colName = Name(asParts[0].Contains(".") ? asParts[0].Substring(asParts[0].LastIndexOf('.') + 1) : asParts[0]);
                    col = src.Columns[colName];
                    if (col == null) throw new ArgumentException("no column " + colName);
                }
                else
                {
                    if (work == src) work = src.Copy();
                    alias = alias ?? "Expr" + cols.Count;
                    // A computed column is always typed string in this stub, so arithmetic such as
                    // a * b AS x comes back as text, unlike SQL, where an arithmetic result keeps
                    // a numeric type.
                    col = work.Columns.Add(alias, typeof(string), Filter(asParts[0], src.TableName));
                }
                cols.Add(Tuple.Create(col, alias ?? col.ColumnName));
            }
            foreach (var c in cols) res.Rows.Columns.Add(c.Item2, c.Item1.DataType);
            IEnumerable<DataRow> rows = Match(work, m.Groups["where"].Value, order);
            if (m.Groups["top"].Success) rows = rows.Take(int.Parse(m.Groups["top"].Value));
            foreach (DataRow r in rows)
            {
                res.Rows.Rows.Add(cols.Select(c => r[c.Item1.ColumnName]).ToArray());
                res.SourceRows.Add(work == src ? r : src.Rows[work.Rows.IndexOf(r)]);
            }
            res.Rows.AcceptChanges();
            return res;
        }

        /// <summary>Runs UPDATE, INSERT or DELETE; returns the number of rows changed.</summary>
        public static int Execute(OrderStore store, string sql)
        {
            Match m;
            if ((m = UpdateRx.Match(sql ?? "")).Success)
            {
                DataTable t = TableOf(store, m.Groups["table"].Value);
                var sets = SplitList(m.Groups["set"].Value).Select(a => a.Split(new[] { '=' }, 2)).ToList();
                DataRow[] rows = Match(t, m.Groups["where"].Value, null);
                foreach (DataRow r in rows)
                    foreach (string[] a in sets)
                    {
                        DataColumn col = t.Columns[Name(a[0])];
                        if (col == null) throw new ArgumentException("no column " + a[0]);
                        r[col] = ToColumn(col, Literal(a[1]));
                    }
                return rows.Length;
            }
            if ((m = InsertRx.Match(sql ?? "")).Success)
            {
                DataTable t = TableOf(store, m.Groups["table"].Value);
                List<string> cols = SplitList(m.Groups["cols"].Value), vals = SplitList(m.Groups["vals"].Value);
                if (cols.Count != vals.Count) throw new ArgumentException("columns and values differ: " + sql);
                DataRow r = NewRow(t);
                for (int i = 0; i < cols.Count; i++)
                {
                    DataColumn col = t.Columns[Name(cols[i])];
                    if (col == null) throw new ArgumentException("no column " + cols[i]);
                    r[col] = ToColumn(col, Literal(vals[i]));
                }
                t.Rows.Add(r);
                return 1;
            }
            if ((m = DeleteRx.Match(sql ?? "")).Success)
            {
                DataRow[] rows = Match(TableOf(store, m.Groups["table"].Value), m.Groups["where"].Value, null);
                foreach (DataRow r in rows) r.Delete();
                return rows.Length;
            }
            throw new ArgumentException("statement not understood: " + sql);
        }

        /// <summary>A new row; a numeric ID column is counted on from the highest ID.</summary>
        public static DataRow NewRow(DataTable t)
        {
            DataRow r = t.NewRow();
            DataColumn id = t.Columns["ID"];
            if (id != null && !id.AutoIncrement && (id.DataType == typeof(int) || id.DataType == typeof(long) || id.DataType == typeof(decimal)))
            {
                long max = t.Rows.Cast<DataRow>().Where(x => x.RowState != DataRowState.Deleted && !(x[id] is DBNull)).Select(x => Convert.ToInt64(x[id])).DefaultIfEmpty(0).Max();
                r[id] = Convert.ChangeType(max + 1, id.DataType);
            }
            return r;
        }
    }
}
