/*
 * Tests NumEdit, a numeric edit control, through a subclass that feeds keys to OnKeyDown and focus
 * loss to OnLeave. Create fixes the culture the expected texts rely on before building the control
 * with a given number of decimals.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TorroVel.Tools.UI;
using Xunit;

namespace TorroVel.Tools.UI.Tests
{
    public class NumEditTests
    {
        // Key strokes go through the control's own OnKeyDown, as the form would send them.
        private sealed class TypedNumEdit : NumEdit
        {
            public void Type(params Keys[] keys)
            {
                foreach (Keys k in keys) OnKeyDown(new KeyEventArgs(k));
            }

            public void LoseFocus() { OnLeave(System.EventArgs.Empty); }
        }

        private static TypedNumEdit Create(int decimals)
        {
            CultureInfo c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.NumberFormat.CurrencyGroupSeparator = "'";
            c.NumberFormat.CurrencyDecimalSeparator = ".";
            c.NumberFormat.NumberDecimalSeparator = ".";
            // The culture is set on the current thread and never restored, so later tests on that
            // thread run with the apostrophe group separator and the dot decimal separator.
            Thread.CurrentThread.CurrentCulture = c;
            return new TypedNumEdit { Decimals = decimals };
        }

        [Fact]
        public void TypedDigitsAreGroupedWithFixedDecimals()
        {
            TypedNumEdit e = Create(2);
            e.Type(Keys.D1, Keys.D2, Keys.D3, Keys.D4);
            // Digits typed into an empty control build 1234, shown with a group separator and
            // padded to two decimals.
            Assert.Equal("1'234.00", e.Text);
            Assert.Equal(1234m, e.GetValueDecimal());
        }

        [Fact]
        public void NegativeSignIsRefusedWhenNegativesAreOff()
        {
            TypedNumEdit e = Create(0);
            e.AllowNegatives = false;
            // With AllowNegatives off, both minus keys are ignored and the value stays 5.
            e.Type(Keys.D5, Keys.OemMinus, Keys.Subtract);
            Assert.Equal(5, e.GetValueInt());
        }

        [Fact]
        public void SetValueFormatsAndGetValueIntRoundsToEven()
        {
            TypedNumEdit e = Create(1);
            e.SetValue(2.5m);
            Assert.Equal("2.5", e.Text);
            // 2.5 rounds to 2, the nearest even integer, rather than up to 3.
            Assert.Equal(2, e.GetValueInt());
            e.SetValue(1234567);
            // The int overload also shows the control's one fixed decimal.
            Assert.Equal("1'234'567.0", e.Text);
        }

        [Fact]
        public void EmptyControlLosesFocusAndTakesAMinus()
        {
            Create(0); // sets the test culture
            TypedNumEdit e = new TypedNumEdit(); // default settings leave the text empty
            e.LoseFocus();
            // Leaving an empty control keeps it empty instead of filling in a zero. A minus typed
            // afterwards gives "-0".
            Assert.Equal("", e.Text);
            e.Type(Keys.OemMinus);
            Assert.Equal("-0", e.Text);
        }

        [Fact]
        public void WithoutDecimalsDeletedSelectionIsRemovedAndModifiedDigitsAreIgnored()
        {
            TypedNumEdit e = Create(0);
            e.SetValue(123456);
            e.Select(1, 3); // "23'" of "123'456"
            e.Type(Keys.Delete);
            // Deleting the selected "23'" leaves 1456, which is regrouped as "1'456".
            Assert.Equal("1'456", e.Text);

            e = Create(2);
            e.SetValue(1.5m);
            e.Select(2, 0);
            // A digit key combined with Shift is not taken as a digit, so the value stays 1.5.
            e.Type(Keys.Shift | Keys.D7);
            Assert.Equal(1.5m, e.GetValueDecimal());
        }
    }
}
