/*
 * Builds a fixed-size modal date prompt with a date picker and OK and Cancel buttons; the caller
 * reads the chosen date from the public BookDate picker.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MahnToolEx.View
{
    /// <summary>
    /// Asks for the date the dunning run is booked with (OK/Cancel).
    /// </summary>
    public class frmBookDate : Form
    {
        /// <summary>
        /// Public so the caller can read Value after the dialog returns OK.
        /// </summary>
        public DateTimePicker BookDate;

        public frmBookDate()
        {
            Text = "Verbuchen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(260, 90);

            Label label = new Label { Text = "Buchungsdatum", Location = new Point(12, 15), AutoSize = true };
            BookDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(120, 12), Width = 125 };
            // The DialogResult on each button closes a ShowDialog call with OK or Cancel without
            // needing click handlers.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(90, 52) };
            Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(170, 52) };
            Controls.AddRange(new Control[] { label, BookDate, ok, cancel });
            // Enter confirms and Escape cancels.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
