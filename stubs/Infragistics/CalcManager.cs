// Stand-in for the Infragistics calculation manager (Infragistics.Win.UltraWinCalcManager,
// Infragistics.Win.CalcEngine): named references and column formulas of the form
// "[Column] / [//Name] * 100" with + - * /, parentheses and numbers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.CalcEngine
{
    /// <summary>What a grid needs from its calc manager.</summary>
    public interface IUltraCalcManager
    {
        object EvaluateFormula(string formula, UltraGridRow row);
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    using Infragistics.Win.CalcEngine;

    public class NamedReference
    {
        internal NamedReference(string key, string formula) { Key = key; Formula = formula; }
        public string Key { get; }
        public string Formula { get; set; }
    }

    public class NamedReferencesCollection
    {
        private readonly Dictionary<string, NamedReference> m_Refs = new Dictionary<string, NamedReference>(StringComparer.OrdinalIgnoreCase);
        public NamedReference Add(string key, string formula)
        {
            NamedReference r = new NamedReference(key, formula);
            m_Refs[key] = r;
            return r;
        }
        public NamedReference this[string key] { get { return m_Refs[key]; } }
        public bool Exists(string key) { return m_Refs.ContainsKey(key); }
        public int Count { get { return m_Refs.Count; } }
    }

    public class UltraCalcManager : Component, IUltraCalcManager
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
        public NamedReferencesCollection NamedReferences { get; } = new NamedReferencesCollection();

        /// <summary>The formula's value for a row, or DBNull when it divides by zero or a reference is empty.</summary>
        public object EvaluateFormula(string formula, UltraGridRow row)
        {
            try
            {
                int pos = 0;
                double v = new Parser(this, row, formula).Parse(ref pos);
                return double.IsNaN(v) || double.IsInfinity(v) ? (object)DBNull.Value : v;
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
        }

        /// <summary>
        /// The parser knows only + - * /, unary minus, parentheses, numbers and [..] references.
        /// The Infragistics engine also has functions and other operators. Here any of those ends
        /// in a FormatException, so EvaluateFormula gives DBNull.
        /// </summary>
        private sealed class Parser
        {
            private readonly UltraCalcManager m_Mgr; private readonly UltraGridRow m_Row; private readonly string m_Text;
            public Parser(UltraCalcManager mgr, UltraGridRow row, string text) { m_Mgr = mgr; m_Row = row; m_Text = text; }

            public double Parse(ref int pos)
            {
                double v = Expr(ref pos);
                Skip(ref pos);
                if (pos != m_Text.Length) throw new FormatException("Unexpected text in formula at " + pos);
                return v;
            }
            private void Skip(ref int pos) { while (pos < m_Text.Length && char.IsWhiteSpace(m_Text[pos])) pos++; }
            private double Expr(ref int pos)
            {
                double v = Term(ref pos);
                for (Skip(ref pos); pos < m_Text.Length && (m_Text[pos] == '+' || m_Text[pos] == '-'); Skip(ref pos))
                {
                    char op = m_Text[pos++];
                    double r = Term(ref pos);
                    v = op == '+' ? v + r : v - r;
                }
                return v;
            }
            private double Term(ref int pos)
            {
                double v = Factor(ref pos);
                for (Skip(ref pos); pos < m_Text.Length && (m_Text[pos] == '*' || m_Text[pos] == '/'); Skip(ref pos))
                {
                    char op = m_Text[pos++];
                    double r = Factor(ref pos);
                    // Division by zero gives NaN here, so EvaluateFormula returns DBNull. The
                    // Infragistics engine gives an error value instead.
                    v = op == '*' ? v * r : (r == 0 ? double.NaN : v / r);
                }
                return v;
            }
            private double Factor(ref int pos)
            {
                Skip(ref pos);
                if (pos >= m_Text.Length) throw new FormatException("Formula ends early");
                char c = m_Text[pos];
                if (c == '-') { pos++; return -Factor(ref pos); }
                if (c == '(') { pos++; double v = Expr(ref pos); Skip(ref pos); pos++; return v; }
                if (c == '[')
                {
                    int end = m_Text.IndexOf(']', pos);
                    string name = m_Text.Substring(pos + 1, end - pos - 1);
                    pos = end + 1;
                    return Reference(name);
                }
                int start = pos;
                while (pos < m_Text.Length && (char.IsDigit(m_Text[pos]) || m_Text[pos] == '.')) pos++;
                return double.Parse(m_Text.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            private double Reference(string name)
            {
                if (name.StartsWith("//"))
                {
                    string f = m_Mgr.NamedReferences[name.Substring(2)].Formula;
                    int p = 0;
                    return new Parser(m_Mgr, m_Row, f).Parse(ref p);
                }
                object v = m_Row.Cells[name].Value;
                if (v == null || v == DBNull.Value) return double.NaN;
                return Convert.ToDouble(v, CultureInfo.CurrentCulture);
            }
        }
    }
}
