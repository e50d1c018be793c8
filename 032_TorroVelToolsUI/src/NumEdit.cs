/*
 * A right-aligned TextBox for numbers that takes over keyboard editing itself. OnKeyDown marks
 * every key except Tab as handled and sends digits, Delete, Backspace, the decimal key and the
 * sign keys to small edit routines that change Text directly, while arrow, Home and End get
 * default handling back. After each key, prepareNumber rebuilds the text: it groups integer digits
 * by three with the culture's currency group separator and pads or cuts the fraction to Decimals
 * places. The caret is then shifted by the change in separator count. The value accessors strip
 * group separators before converting.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text;
using System.Threading;
using System.ComponentModel;

namespace TorroVel.Tools.UI
{

    public class NumEdit : TextBox
    {
        /// <summary>
        /// Both separators are read from the thread culture's currency format once, in the
        /// constructor, so later culture changes are not picked up.
        /// </summary>
        private string m_thSeparator;
        private string m_dot;

        private int m_decimals;

        private NumberFormatInfo m_NumberFormatInfo;
        private bool m_SelectAllOnEnter;
        /// <summary>
        /// Used only as a character set to test whether a character is a digit.
        /// </summary>
        private string m_Numbers;
        /// <summary>
        /// Limit on integer plus decimal digits; doInsertNumber allows Digits minus Decimals
        /// integer digits.
        /// </summary>
        private int m_digits;
        private int m_GroupsSize;
        private bool m_AllowNegatives;

        public NumEdit()
            : base()
        {
            // Defaults are 9 digits, 0 decimals, groups of three and negatives allowed.
            m_digits = 9;
            m_Numbers = "0123456789";
            m_GroupsSize = 3;
            m_AllowNegatives = true;
            m_NumberFormatInfo = Thread.CurrentThread.CurrentCulture.NumberFormat;
            m_thSeparator = m_NumberFormatInfo.CurrencyGroupSeparator;
            m_dot = m_NumberFormatInfo.CurrencyDecimalSeparator;
            TextAlign = HorizontalAlignment.Right;
        }

        [Browsable(true)]
        [DefaultValue(0)]
        public int Decimals
        {
            set
            {
                // Values outside 0 to 10 are ignored, but the text is still reformatted.
                if (value >= 0 && value <= 10)
                    m_decimals = value;
                Text = prepareNumber(Text);
            }
            get
            {
                return m_decimals;
            }
        }

        [Browsable(true)]
        [DefaultValue(9)]
        public int Digits
        {
            set
            {
                // Values outside 0 to 17 are ignored, and the text is reformatted either way.
                if (value >= 0 && value <= 17)
                    m_digits = value;
                Text = prepareNumber(Text);
            }
            get
            {
                return m_digits;
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        public bool SelectAllOnEnter
        {
            set
            {
                m_SelectAllOnEnter = value;
            }
            get
            {
                return m_SelectAllOnEnter;
            }
        }

        public void SetValue(decimal number)
        {
            // For example, with two decimals 1234.5 shows as "1,234.50" under a culture with comma
            // groups and point decimals.
            Text = prepareNumber(number.ToString());
        }

        public decimal GetValueDecimal()
        {
            // Convert parses with the current culture after the group separators are removed, so
            // empty or non-numeric text throws a FormatException.
            return Convert.ToDecimal(Text.Replace(m_thSeparator, ""));
        }

        public void SetValue(int number)
        {
            Text = prepareNumber(number.ToString());
        }

        public int GetValueInt()
        {
            if (m_decimals == 0)
                return Convert.ToInt32(Text.Replace(m_thSeparator, ""));
            // Converting a decimal rounds to the nearest integer, with halves going to the even
            // neighbour: 2.50 gives 2 and 3.50 gives 4.
            decimal drt = Convert.ToDecimal(Text.Replace(m_thSeparator, ""));
            return Convert.ToInt32(drt);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // The whole text is selected on each entry, so the first digit typed goes through the
            // all-selected branch of OnKeyDown.
            SelectAll();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Tab keeps its default handling so focus can leave the control.
            if (e.KeyCode == Keys.Tab)
                return;

            // The TextBox itself inserts nothing; the handlers below edit Text directly, and
            // doCursorOperation clears these flags for navigation keys.
            e.Handled = true;
            e.SuppressKeyPress = true;
            // When all text is selected, a digit, Delete or Backspace first resets the text to
            // zero with all its decimals, such as "0.00" for two decimals. That gives the digit
            // handler a zero to overwrite.
            if (SelectionLength == Text.Length)
            {
                if (((e.KeyCode >= Keys.D0) && (e.KeyCode <= Keys.D9)) ||
                    ((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)) ||
                    (e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
                {
                    Text = "0";
                    if (m_decimals > 0)
                        Text = Text + m_dot + new string('0', m_decimals);
                }
            }

            if (e.KeyCode == Keys.Delete && SelectionLength == 0)
                doDelete();
            if (e.KeyCode == Keys.Back && SelectionLength == 0)
                doBackSpace();
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                if (SelectionLength > 0)
                    doDeleteSelection();
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                doInsertNumber(e);
            if (e.KeyCode == Keys.Decimal)
                doHandlePoint();
            // The comma or period key on the main keyboard counts as the decimal key only when it
            // matches the culture's decimal separator.
            if (m_dot == "," && e.KeyCode == Keys.Oemcomma)
                doHandlePoint();
            if (m_dot == "." && e.KeyCode == Keys.OemPeriod)
                doHandlePoint();
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
                doCursorOperation(e);
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.OemMinus)
                doHandleNegatives(e);

            // For example, with no decimals, typing 1 with the caret at the end of "999" gives
            // "9991" with the caret at 4. Formatting makes it "9,991" with one more separator, so
            // the caret moves to 5, the end.
            int oldpos = SelectionStart;
            string oldText = Text;
            int oldNumThSeps = oldText.Length - oldText.Replace(m_thSeparator, "").Length;

            string preparedText = prepareNumber(Text);
            int newNumThSeps = preparedText.Length - preparedText.Replace(m_thSeparator, "").Length;

            // Here we should put cursor back into correct place
            Text = preparedText;
            SelectionStart = oldpos + (newNumThSeps - oldNumThSeps);
        }

        private void doDeleteSelection()
        {
            int oldpos = SelectionStart;
            int oldlen = SelectionLength;
            // With the selection wholly in the integer part, or with no decimal separator, the
            // selected characters are cut out.
            if (Text.IndexOf(m_dot) < 0 || SelectionStart + SelectionLength <= Text.IndexOf(m_dot))
            {
                Text = Text.Substring(0, SelectionStart) +
                       Text.Substring(SelectionStart + SelectionLength);
                SelectionStart = oldpos;
            }
            if (Text.IndexOf(m_dot) >= 0 && oldpos > Text.IndexOf(m_dot))
            {
                // With the selection wholly after the separator, the digits become zeros so the
                // fraction keeps its length, so selecting "34" in "12.34" gives "12.00".
                for (int i = SelectionStart; i < oldpos + oldlen; i++)
                {
                    Text = Text.Substring(0, i) + "0" + Text.Substring(i + 1);
                }
                SelectionStart = oldpos;
            }
            if (SelectionStart <= Text.IndexOf(m_dot) && SelectionStart + SelectionLength > Text.IndexOf(m_dot))
            {
                // A selection across the separator loses its integer part, keeps the separator and
                // zeroes its decimals, so "12.34" with "2.3" selected becomes "1.04".
                string repl = SelectedText;
                repl = repl.Substring(repl.IndexOf(m_dot) + 1);
                repl = m_dot + new string('0', repl.Length);
                Text = Text.Substring(0, SelectionStart) + repl +
                    Text.Substring(SelectionStart + SelectionLength);
                SelectionStart = oldpos;
            }
        }

        private void doBackSpace()
        {
            if (SelectionStart == 0)
                return;

            int oldpos = SelectionStart;
            // The caret steps over a group separator to its left, so Backspace removes the digit
            // before it instead.
            if (SelectionStart > 0)
                if (Text.Substring(SelectionStart - 1, 1) == m_thSeparator)
                {
                    SelectionStart--;
                    oldpos--;
                }

            if (m_decimals > 0)
            {
                // Right after the decimal separator, the caret steps over it, so the separator is
                // never deleted and the last integer digit goes instead.
                if (Text.IndexOf(m_dot) + 1 == oldpos)
                {
                    oldpos--;
                    SelectionStart--;
                }
                // In the decimal part the digit left of the caret becomes 0 and the caret moves
                // one place left.
                if (oldpos > Text.IndexOf(m_dot))
                {
                    for (int i = SelectionStart; i < SelectionStart + 1; i++)
                    {
                        Text = Text.Substring(0, i - 1) + "0" + Text.Substring(i);
                    }
                    oldpos--;
                }
                // In the integer part a digit is removed, together with a group separator just
                // before it. For example, the caret after the 2 in "1,234.00" leaves "134.00",
                // which prepareNumber regroups.
                if (oldpos <= Text.IndexOf(m_dot))
                {
                    if (oldpos == 1)
                    {
                        Text = Text.Substring(1);
                        if (Text.StartsWith(m_thSeparator))
                            Text = Text.Substring(1);
                    }
                    else
                        if (Text.Substring(oldpos - 2, 1) == m_thSeparator)
                            Text = Text.Remove(oldpos - 2, 2);
                        else
                            Text = Text.Remove(oldpos - 1, 1);

                    oldpos--;
                }
            }
            // With no decimals, the character left of the caret is simply cut out.
            if (m_decimals == 0)
            {
                Text = Text.Substring(0, SelectionStart - 1) + Text.Substring(SelectionStart);
                oldpos--;
            }
            SelectionStart = oldpos;
        }

        private void doInsertFromClipboard()
        {
            string txt = "";
            txt = Clipboard.GetText();
            txt = prepareNumber(txt);

            Text = txt;
        }

        private void doHandleNegatives(KeyEventArgs e)
        {
            // With AllowNegatives false, both sign keys are ignored.
            if (!m_AllowNegatives)
                return;

            // Plus only removes a leading minus.
            if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                // Text[0] throws on empty text, and the text is empty until the first key has
                // been formatted, so the length is checked first.
                if (Text.Length > 0 && Text[0] == '-')
                    Text = Text.Substring(1);
            }
            // Minus toggles the sign and puts the caret after a newly added minus.
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                if (Text.Length > 0 && Text[0] == '-')
                    Text = Text.Substring(1);
                else
                {
                    Text = "-" + Text;
                    SelectionStart = 1;
                }
            }
        }

        private void doHandlePoint()
        {
            if (m_decimals < 0)
                return;

            // With no separator in the text, IndexOf is -1 and every caret position returns here,
            // so with no decimals the key does nothing. A caret past the separator is ignored too.
            if (SelectionStart > Text.IndexOf(m_dot))
                return;

            if (Text.Substring(SelectionStart, 1) == m_dot)
            {
                SelectionStart++;
                return;
            }

            // Integer digits from the caret up to the separator are dropped and the caret jumps
            // after the separator. For example, "1,234.00" with the caret at 2 becomes "1,.00",
            // which OnKeyDown formats as "1.00" with the caret at 2, after the separator.
            Text = Text.Substring(0, SelectionStart) + Text.Substring(Text.IndexOf(m_dot));
            SelectionStart = Text.IndexOf(m_dot) + 1;
        }

        private void doDelete()
        {
            int oldpos = SelectionStart;
            // Delete at the end of the text does nothing.
            if (oldpos == Text.Length)
                return;
            if (m_decimals > 0)
            {
                // With decimals, Delete on the separator moves past it. In the decimal part, the
                // digit at the caret becomes 0 and the caret advances.
                if (oldpos == Text.IndexOf(m_dot))
                    oldpos++;
                if (oldpos > Text.IndexOf(m_dot))
                {
                    Text = Text.Substring(0, oldpos) + "0" + Text.Substring(oldpos + 1);
                    oldpos++;
                }
            }
            SelectionStart = oldpos;
            // The character at the caret is removed only in the integer part, or when there are no
            // decimals.
            if (!(m_decimals > 0 && SelectionStart >= Text.IndexOf(m_dot)))
            {
                oldpos = SelectionStart;
                Text = Text.Substring(0, SelectionStart) + Text.Substring(SelectionStart + 1);
                if (Text.StartsWith(m_thSeparator))
                    Text = Text.Substring(SelectionStart + 1);
                SelectionLength = 0;
                // For example, "5.00" with the caret at 0 becomes ".00". The caret goes to 2, the
                // first decimal once prepareNumber restores the text as "0.00".
                if (oldpos == 0 && Text.IndexOf(m_dot) == 0)
                    oldpos += 2;
                SelectionStart = oldpos;
            }
        }

        private void doInsertNumber(KeyEventArgs e)
        {
            int oldpos = SelectionStart;
            // Counts the characters before the decimal separator, other than group separators;
            // doInsertNumber checks this count against Digits minus Decimals.
            int digitsBeforeDot = 0;

            foreach (char ch in Text)
            {
                if (ch.ToString() != m_thSeparator && ch.ToString() != m_dot)
                    digitsBeforeDot++;

                if (ch.ToString() == m_dot)
                    break;
            }

            char inschar = ' ';


            // Determine the pressed key
            if (e.KeyData == Keys.D0 || e.KeyData == Keys.NumPad0)
                inschar = '0';
            if (e.KeyData == Keys.D1 || e.KeyData == Keys.NumPad1)
                inschar = '1';
            if (e.KeyData == Keys.D2 || e.KeyData == Keys.NumPad2)
                inschar = '2';
            if (e.KeyData == Keys.D3 || e.KeyData == Keys.NumPad3)
                inschar = '3';
            if (e.KeyData == Keys.D4 || e.KeyData == Keys.NumPad4)
                inschar = '4';
            if (e.KeyData == Keys.D5 || e.KeyData == Keys.NumPad5)
                inschar = '5';
            if (e.KeyData == Keys.D6 || e.KeyData == Keys.NumPad6)
                inschar = '6';
            if (e.KeyData == Keys.D7 || e.KeyData == Keys.NumPad7)
                inschar = '7';
            if (e.KeyData == Keys.D8 || e.KeyData == Keys.NumPad8)
                inschar = '8';
            if (e.KeyData == Keys.D9 || e.KeyData == Keys.NumPad9)
                inschar = '9';
            // KeyData includes modifier keys, so a digit pressed with Shift, Ctrl or Alt matches
            // none of the cases and nothing is inserted.
            if (inschar == ' ')
                return;

            // Handle cursor on thousand separator position
            if (SelectionStart < Text.Length)
                if (Text.Substring(SelectionStart, 1) == m_thSeparator)
                {
                    SelectionStart++;
                    oldpos++;
                }

            // With decimals, a caret after the last decimal digit accepts no input.
            if (m_decimals > 0)
                if (SelectionStart >= Text.Length)
                    return;


            // Cursor is somewhere in the middle, just decimals,
            // Or no decimals
            if (SelectionStart != Text.Length && m_Numbers.Contains(Text.Substring(SelectionStart, 1)))
            {
                // Overwriting a digit keeps the digit count, so the limit below does not apply;
                // with the caret at 0, typing 5 in "0.00" gives "5.00".
                Text = Text.Substring(0, SelectionStart) + inschar.ToString() + Text.Substring(SelectionStart + 1);
                SelectionStart = oldpos + 1;
                SelectionLength = 0;
                return;
            }

            // There are 3 cursor changes:
            // - Somewhere in middle
            // - On the end (none decimal)
            // - On the end (decimal)

            // Check counters
            if (digitsBeforeDot >= m_digits - m_decimals)
                return;

            // No decimals, at end of siria
            if (m_decimals == 0 && (SelectionStart == Text.Length))
            {
                // A digit is appended only while the count is below Digits minus Decimals; with 9
                // digits and 2 decimals, that allows 7 integer digits.
                Text = Text + inschar.ToString();
                SelectionStart = oldpos + 1;
                SelectionLength = 0;
                return;
            }

            // There are decimals, cursor on and of siria
            if (m_decimals > 0 && Text.Substring(SelectionStart, 1) == m_dot) // Insert before digital pont, simple
            {
                // With decimals, a new integer digit goes just before the separator. A caret on
                // any other non-digit, such as a leading minus, inserts nothing.
                Text = Text.Substring(0, SelectionStart) + inschar.ToString() + Text.Substring(SelectionStart);
                SelectionStart = oldpos + 1;
                SelectionLength = 0;
                return;
            }
        }

        /// <summary>
        /// Arrow, Home and End get their default TextBox handling back, so the caret moves
        /// normally.
        /// </summary>
        private void doCursorOperation(KeyEventArgs e)
        {
            e.SuppressKeyPress = false;
            e.Handled = false;
        }

        /// <summary>
        /// A leading minus is set aside and restored at the end. Scanning the integer part from the
        /// right, non-digits such as old separators are removed and a separator goes before every
        /// third digit. So "1,234" stays "1,234", and "1234567.5" gets "1,234,567" before its
        /// fraction is added.
        /// </summary>
        private string prepareNumber(string text)
        {
            StringBuilder result = new StringBuilder(30);
            int counter = 0;

            Boolean negative = false;
            if (text.Length > 0 && text[0] == '-')
            {
                negative = true;
                text = text.Substring(1);
            }

            // Determine if position is in digital part or in decimal part
            if (!text.Contains(m_dot))
                result.Append(text);
            else
                result.Append(text.Substring(0, text.IndexOf(m_dot)));

            // An empty integer part becomes 0, so empty text formats as "0", or "0.00" with two
            // decimals.
            if (result.Length == 0)
                result.Append("0");
            if (result.ToString().Substring(0, 1) == m_dot)
                result.Insert(0, "0");
            // Append thousand separator

            // Repeat for whole digital string
            for (int j = result.Length - 1; j >= 0; j--)
            {
                if (m_Numbers.Contains(result.ToString().Substring(j, 1)))
                {
                    counter++;
                    if ((counter % m_GroupsSize) == 0 && (counter > 0) && (j > 0))
                    {
                        result.Insert(j, m_thSeparator);
                    }
                }
                else
                    result.Remove(j, 1);
            }

            // Append decimals from original string
            if (m_decimals > 0)
            {
                // The fraction is padded with zeros or cut, not rounded, to Decimals places: with
                // two decimals ".5" becomes ".50" and ".456" becomes ".45". With no decimals it is
                // dropped.
                if (text.IndexOf(m_dot) >= 0)
                    result.Append(text.Substring(text.IndexOf(m_dot)));

                if (result.ToString().IndexOf(m_dot) >= 0)
                {
                    while (result.Length - result.ToString().IndexOf(m_dot) - 1 < m_decimals)
                        result.Append('0');
                    while (result.Length - result.ToString().IndexOf(m_dot) - 1 > m_decimals)
                        result.Remove(result.Length - 1, 1);
                }
                else
                {
                    result.Append(m_dot);
                    result.Append('0', m_decimals);
                }
            }

            // Leading zeros and separators are stripped while more than two characters remain and
            // the second is not the decimal separator. So "0123" first groups to "0,123" and ends
            // as "123", while "0.50" stays.
            while (result.Length > 0)
            {
                if (result.Length > 2 && (result.ToString().Substring(0, 1) == "0" || result.ToString().Substring(0, 1) == m_thSeparator) && result.ToString().Substring(1, 1) != m_dot)
                    result.Remove(0, 1);
                else
                    break;
            }

            if (negative)
                result.Insert(0, '-');
            return result.ToString();
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool AllowNegatives
        {
            get
            {
                return m_AllowNegatives;
            }
            set
            {
                m_AllowNegatives = value;
            }
        }

        protected override void OnLeave(EventArgs e)
        {            
            // A negative zero such as "-0.00" parses as zero and is replaced by the formatted 0
            // when focus leaves; the length check keeps empty text from being parsed.
            if (Text.Length > 0 && GetValueDecimal() == decimal.Zero && Text[0] == '-')
                Text = prepareNumber("0");

            base.OnLeave(e);
        }
    }
}
