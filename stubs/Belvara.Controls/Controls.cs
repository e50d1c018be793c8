// Stand-in for the accounting host's WinForms control library Belvara.Controls: the date field,
// the spin field (text with previous/next and a browse button) and the account spin field.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvara.DAL.Btrieve;
using Belvara.DAL.Btrieve.SpinView;

namespace Belvara.Controls
{
    /// <summary>The host's date field: the WinForms date picker.</summary>
    public class DateTimeEx : DateTimePicker
    {
    }

    public delegate void SpinnerChangedEventHandler(object sender, EventArgs e);

    public delegate void SpinnerBrowserEventHandler(object sender, EventArgs e);

    /// <summary>A text field with previous/next buttons and a browse button.</summary>
    public class Spinner : UserControl
    {
        public enum SpinnerChange { Previous, Next, Manual }

        public class SpinnerEventArgs : EventArgs
        {
            public SpinnerEventArgs(SpinnerChange change) { Change = change; }
            public SpinnerChange Change { get; private set; }
        }

        readonly TextBox edit = new TextBox();
        readonly Button prev = new Button { Text = "<", Width = 20, Dock = DockStyle.Right, TabStop = false };
        readonly Button next = new Button { Text = ">", Width = 20, Dock = DockStyle.Right, TabStop = false };
        readonly Button browse = new Button { Text = "...", Width = 24, Dock = DockStyle.Right, TabStop = false };
        string lastText = string.Empty;

        public event SpinnerChangedEventHandler SpinnerChanged;
        public event SpinnerBrowserEventHandler SpinnerBrowser;

        public Spinner()
        {
            edit.Dock = DockStyle.Fill;
            Controls.Add(edit);
            Controls.Add(prev);
            Controls.Add(next);
            Controls.Add(browse);
            Height = edit.PreferredHeight;
            prev.Click += (s, e) => OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Previous));
            next.Click += (s, e) => OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Next));
            browse.Click += (s, e) => OnSpinnerBrowser(EventArgs.Empty);
            edit.Leave += (s, e) => { if (edit.Text != lastText) OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Manual)); };
            edit.KeyDown += EditKeyDown;
        }

        /// <summary>Browser set-up the host's browser uses (not used here).</summary>
        [DefaultValue(null)]
        public object BrowserClass { get; set; }

        [DefaultValue(null)]
        public object BrowserDataSource { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return edit.Text; }
            set { edit.Text = value ?? string.Empty; lastText = edit.Text; }
        }

        /// <summary>Whether the browse button is offered.</summary>
        protected bool BrowseVisible { get { return browse.Visible; } set { browse.Visible = value; } }

        void EditKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Previous));
            else if (e.KeyCode == Keys.Down) OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Next));
            else if (e.KeyCode == Keys.Enter) OnSpinnerChanged(new SpinnerEventArgs(SpinnerChange.Manual));
            else if (e.KeyCode == Keys.F4) OnSpinnerBrowser(EventArgs.Empty);
            else return;
            e.Handled = true;
        }

        protected virtual void OnSpinnerChanged(SpinnerEventArgs e)
        {
            SpinnerChanged?.Invoke(this, e);
            lastText = edit.Text;
        }

        protected virtual void OnSpinnerBrowser(EventArgs e)
        {
            SpinnerBrowser?.Invoke(this, e);
        }
    }

    /// <summary>An account field: spins through the mandate's accounts and shows the account's name.</summary>
    public class KontoSpin : Spinner
    {
        KontoSpinView view;

        public KontoSpin()
        {
            BrowseVisible = false;
        }

        /// <summary>Label that shows the name of the account entered.</summary>
        [DefaultValue(null)]
        public Control DescriptionCtrl { get; set; }

        /// <summary>Binds the field to a mandate's accounts (the mandate may be opened later).</summary>
        public void Initialize(Mandate mandate)
        {
            view = new KontoSpinView(mandate);
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                ShowDescription(view != null && !string.IsNullOrEmpty(value) && view.Read(value) == 0);
            }
        }

        protected override void OnSpinnerChanged(SpinnerEventArgs e)
        {
            if (view != null)
            {
                bool found;
                if (e.Change == SpinnerChange.Manual)
                    found = view.Read(base.Text) == 0;
                else
                {
                    // From an exact account step on; from a number between accounts, Next takes the next one.
                    bool exact = !string.IsNullOrEmpty(base.Text) && view.Read(base.Text) == 0;
                    if (exact || e.Change == SpinnerChange.Previous)
                        view.ReadRel(e.Change == SpinnerChange.Next);
                    else
                        view.ReadRel(ReadRelCode.FirstIfEmpty);
                    base.Text = ((Konto)view.Current).AccId;
                    found = base.Text.Length > 0;
                }
                ShowDescription(found);
            }
            base.OnSpinnerChanged(e);
        }

        void ShowDescription(bool found)
        {
            if (DescriptionCtrl != null)
                DescriptionCtrl.Text = found ? ((Konto)view.Current).Description : string.Empty;
        }
    }
}

namespace Sesam.Controls
{
    /// <summary>Old name of Belvara.Controls.KontoSpin.</summary>
    public class KontoSpin : Belvara.Controls.KontoSpin
    {
    }
}
