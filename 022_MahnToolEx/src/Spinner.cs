/*
 * A DomainUpDown whose Items are the keys of a key-to-name dictionary, with a linked TextBox
 * showing the name for the key currently in Text. Pressing F5 or double-clicking the text part
 * opens a linked ListBox as a popup of "key<TAB>name" rows. Choosing a row by click, Enter or
 * mouse release over a row writes its key back into Text. Escape, leaving the list or losing focus
 * closes it unchanged. ShowMe attaches the popup handlers and TearDown detaches the same set, so
 * each opening is paired with one closing. Init, or the three setters, must supply the entries and
 * list box before the popup is used, because ShowMe reads them directly.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MahnToolEx
{
    public class Spinner : DomainUpDown
    {
        /// <summary>
        /// Set by the first Init, so that later Init calls without bForce return at once.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Receives the name for the key in Text; when null, name updates are skipped.
        /// </summary>
        private TextBox nameDisplay;
        /// <summary>
        /// Popup list; it needs a Parent, because ShowMe and the capture handler convert
        /// coordinates through it.
        /// </summary>
        private ListBox listBrowser;
        /// <summary>
        /// Keys fill Items and the popup rows; values are shown in nameDisplay.
        /// </summary>
        private Dictionary<string, string> entries;

        /// <summary>
        /// Sets the name display.
        /// </summary>
        /// <value>
        /// The name display.
        /// </value>
        public TextBox NameDisplay { set { nameDisplay = value; } }

        /// <summary>
        /// Sets the list display.
        /// </summary>
        /// <value>
        /// The list display.
        /// </value>
        public ListBox ListDisplay { set { listBrowser = value; } }

        /// <summary>
        /// Sets the entries.
        /// </summary>
        /// <value>
        /// The entries.
        /// </value>
        public Dictionary<string,string> Entries { set { entries = value; } }

        /// <summary>
        /// Initializes the specified entries.
        /// </summary>
        /// <param name="_entries">The entries.</param>
        /// <param name="_nameDisplay">The name display.</param>
        /// <param name="_listBrowser">The list browser.</param>
        /// <param name="bForce">if set to <c>true</c> [b force].</param>
        public void Init(Dictionary<string,string> _entries, TextBox _nameDisplay, ListBox _listBrowser, bool bForce)
        {
            // Without bForce a second call is ignored; with bForce Items is refilled from the
            // new entries and the handlers stay attached only once.
            if (initialized && !bForce) return;

            listBrowser = _listBrowser;
            nameDisplay = _nameDisplay;
            entries = _entries;

            // Items is rebuilt in the dictionary's enumeration order, so a forced Init keeps no
            // stale keys.
            Items.Clear();
            foreach (KeyValuePair<string, string> elem in _entries)
            {
                Items.Add(elem.Key);
            }

            // Each handler is removed before it is added, so a repeated forced Init leaves exactly
            // one subscription per event.
            this.TextChanged -= new System.EventHandler(this.Spinner_SelectedItemChanged);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.Spinner_KeyDown);
            this.DoubleClick -= new System.EventHandler(this.Spinner_DoubleClick);
            this.TextChanged += new System.EventHandler(this.Spinner_SelectedItemChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Spinner_KeyDown);
            this.DoubleClick += new System.EventHandler(this.Spinner_DoubleClick);

            // Called directly so nameDisplay matches the initial Text without waiting for a text
            // change.
            this.Spinner_SelectedItemChanged(null, null);

            initialized = true;
        }

        /// <summary>
        /// Only a double-click over the inner TextBox opens the popup, so double-clicks on the
        /// arrow buttons do nothing; the event args are cast to MouseEventArgs to read the
        /// location.
        /// </summary>
        private void Spinner_DoubleClick(object sender, System.EventArgs e)
        {
            Control dblClickedControl = GetChildAtPoint(((System.Windows.Forms.MouseEventArgs)e).Location);
            if (dblClickedControl is TextBox) 
            {
                ShowMe();
            }
        }

        /// <summary>
        /// F5 opens the popup and is marked handled; every other key is passed on.
        /// </summary>
        private void Spinner_KeyDown(object sender, KeyEventArgs e)
        {
            // seems this message doesn't always go where 
            // you want it ... strange.
            if (e.KeyCode == Keys.F5) 
            {
                ShowMe();
                e.Handled = true;
            }
            else e.Handled = false;
        }

        /// <summary>
        /// Commits the selected row by writing the text before its first tab into Text; for
        /// example, "K7\tBranch" gives "K7". This raises TextChanged and refreshes nameDisplay.
        /// </summary>
        private void SetValue()
        {
            if (listBrowser.SelectedItem != null)
            {
                // get the table key from the csv string
                string listVal = listBrowser.SelectedItem as string;
                int nPos = listVal.IndexOf('\t');
                string val = listVal.Substring(0, nPos);
                // set the key in the 'combo box'
                this.Text = val;
            }
        }

        private void ShowMe()
        {
            // With no entries the popup is not shown at all.
            if (entries.Count == 0) return;

            // The rows are refilled on every opening, so the list reflects the current dictionary.
            listBrowser.Items.Clear();

            foreach (KeyValuePair<string, string> elem in entries)
            {
                listBrowser.Items.Add(string.Format("{0}\t{1}", elem.Key, elem.Value));
            }

            // The list shows at most 10 rows, each ItemHeight plus 1 pixel, plus 1 pixel more; for
            // example, 25 entries with ItemHeight 13 give 10 * 14 + 1 = 141 pixels.
            int Rows = listBrowser.Items.Count;
            if (Rows > 10) Rows = 10;
            listBrowser.Height = Rows * (listBrowser.ItemHeight + 1) + 1;

            // These handlers stay attached only while the popup is open; TearDown removes the same
            // eight.
            listBrowser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBrowser_MouseMove);
            listBrowser.Click += new System.EventHandler(this.listBrowser_Click);
            listBrowser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBrowser_MouseClick);
            listBrowser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBrowser_KeyDown);
            listBrowser.LostFocus += new System.EventHandler(this.listBrowser_LostFocus);
            listBrowser.Leave += new System.EventHandler(this.listBrowser_Leave);
            listBrowser.Enter += new System.EventHandler(this.listBrowser_Enter);
            listBrowser.MouseCaptureChanged += new System.EventHandler(this.Spinner_MouseCaptureChanged);

            // The spinner's top-left corner is taken in screen coordinates and shifted right by
            // half its width and up by half the list height. It is then converted into the list's
            // parent coordinates, which centres the popup vertically on the spinner's top edge.
            Point PopPoint = this.Parent.PointToScreen(this.Location);
            PopPoint.Offset(this.Width / 2, -listBrowser.Height / 2);
            listBrowser.Location = listBrowser.Parent.PointToClient(PopPoint);

            listBrowser.Visible = true;
            listBrowser.Focus();
            // Capturing the mouse lets the list receive moves and the button release even outside
            // its bounds; losing capture leads to Spinner_MouseCaptureChanged.
            listBrowser.Capture = true;
        }

        private void listBrowser_Enter(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void listBrowser_Leave(object sender, System.EventArgs e)
        {
            TearDown();
        }

        /// <summary>
        /// Focus loss and Leave both close the popup without changing Text.
        /// </summary>
        private void listBrowser_LostFocus(object sender, System.EventArgs e)
        {
            TearDown();
        }

        /// <summary>
        /// A click below the last row (index -1) keeps the popup open; a click on a row commits the
        /// selection that MouseMove set.
        /// </summary>
        private void listBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            int nClickedIndex = listBrowser.IndexFromPoint(e.X, e.Y);
            if (nClickedIndex == -1) return;
            SetValue();
            TearDown();
        }

        /// <summary>
        /// Return commits and closes, Escape only closes; other keys are left to the list box.
        /// </summary>
        private void listBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetValue();
                TearDown();
            }
            if (e.KeyCode == Keys.Escape)
            {
                TearDown();
            }
        }

        /// <summary>
        /// If the args carry a mouse position, a click outside any row is ignored as in MouseClick;
        /// any other args commit the current selection directly.
        /// </summary>
        private void listBrowser_Click(object sender, System.EventArgs e)
        {
            if (e as System.Windows.Forms.MouseEventArgs != null)
            {
                System.Windows.Forms.MouseEventArgs mae = e as System.Windows.Forms.MouseEventArgs;
                int nClickedIndex = listBrowser.IndexFromPoint(mae.X, mae.Y);
                if (nClickedIndex == -1) return;
            }
            SetValue();
            TearDown();
        }

        private void TearDown()
        {
            // Closing can be reached by several paths in a row, such as Leave followed by
            // LostFocus; the Visible check makes every call after the first do nothing.
            if (listBrowser.Visible)
            {
                listBrowser.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.listBrowser_MouseMove);
                listBrowser.Click -= new System.EventHandler(this.listBrowser_Click);
                listBrowser.MouseClick -= new System.Windows.Forms.MouseEventHandler(this.listBrowser_MouseClick);
                listBrowser.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.listBrowser_KeyDown);
                listBrowser.LostFocus -= new System.EventHandler(this.listBrowser_LostFocus);
                listBrowser.Leave -= new System.EventHandler(this.listBrowser_Leave);
                listBrowser.Enter -= new System.EventHandler(this.listBrowser_Enter);
                listBrowser.MouseCaptureChanged -= new System.EventHandler(this.Spinner_MouseCaptureChanged);
                listBrowser.Visible = false;
                // Capture is released only after the capture-change handler has been detached, so
                // this release does not re-enter Spinner_MouseCaptureChanged.
                listBrowser.Capture = false;
            }
        }

        private void listBrowser_MouseMove(object sender, MouseEventArgs e)
        {
            // The row under the cursor becomes the selection that SetValue later commits; outside
            // the rows the index is -1 and the selection clears. Capture is reasserted so moves
            // keep arriving.
            listBrowser.SelectedIndex = listBrowser.IndexFromPoint(e.Location);
            listBrowser.Capture = true;
        }

        private void Spinner_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // The name for the key in Text is shown on every text change; text that is not a key
            // clears the display.
            if (nameDisplay != null) 
            {
                string name;
                if (entries.TryGetValue(Text, out name))
                {
                    nameDisplay.Text = name;
                }
                else
                {
                    nameDisplay.Text = "";
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spinner));
            this.SuspendLayout();
            // 
            // Spinner
            // 
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        private void Spinner_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            // Capture changes from the list itself commit a row before closing; any other sender
            // just closes the popup.
            if (sender == listBrowser)
            {
                // on MouseUp SelectedItem always -1 therefore we must
                // read mouse position and compute if listBox item
                // is still underneath the cursor - in screen coordinates

                // get current mouse position in screen coords
                Point CursorPoint = Cursor.Position;
                // convert listbox bounds to same screen coords:
                // gets un-adjusted bounds, can't use ClientRectangle!
                Rectangle ListboxRect = listBrowser.Bounds;
                // adjust bounds by parent position
                Point ptScreen = listBrowser.Parent.PointToScreen(ListboxRect.Location);
                // Cursor.Position is in screen coordinates, so the list bounds are moved into the
                // same space before comparing.
                Rectangle ListboxScreenBounds = new Rectangle(ptScreen, ListboxRect.Size);
                // select item either - where cursor is inside or -1
                if (ListboxScreenBounds.Contains(CursorPoint))
                {
                    Point Clientpoint = listBrowser.PointToClient(CursorPoint);
                    // A release inside the list but not over a row returns early, leaving the
                    // popup open; a release outside the list still calls SetValue, which commits
                    // any selected row.
                    if (listBrowser.IndexFromPoint(Clientpoint) == -1) return;
                }
                SetValue();
            }
            // Every path that reaches this line closes the popup.
            TearDown();
        }
    }
}
