/*
 * Plugs a setup wizard into the host application as a menu and toolbar command, and supplies a
 * dialog that edits a name, a digit-only number and an account. On connect the add-in registers a
 * bitmap and the command unless the license is of server type or the Belvara20 line. The command
 * opens WizardMain only when the security right check returns 0 and shows the returned error code
 * otherwise; its UI handler also greys it out while no mandate is open. FacilityWizard opens the
 * same wizard for other callers and reports 0 on cancel and 1 otherwise. In EditNbrKreisDlg the
 * account spinner keeps a KontoSpinView in its Tag, steps through it by reflection and can open a
 * COM browser set up from per-user registry values.
 */
using System;
using System.Text;
using Belvara.Components;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Belvara.Addin.FacilityWizard.Properties;
using System.Reflection;
using Belvara.Components.Addin;
using Belvara.Components.Service;
using System.Resources;
using System.Diagnostics;
using System.Drawing;

namespace Belvara.Addin.FacilityWizard
{	
	using Belvara.DAL.Btrieve;
	using Belvara.DAL.Btrieve.SpinView;
	using Belvara.Controls;

    internal sealed class CmdFacilityWizard : IBelvaraCommand{
        public void Execute(IApplication app)
        {            
            // HasRight returns 0 when the right is granted, and otherwise a code that ShowSPIError
            // turns into a message.
            IBelvaraSecurity Security = (IBelvaraSecurity)app.Module;
            int result = Security.HasRight("{C5DD2200-960C-4CBA-84CA-D2D143E53DEB}");
            if (result == 0)
            {
                // Passing false opens the wizard as not for a new mandate;
                // FacilityWizard.ShowDialog passes its caller's flag instead.
                WizardMain dlg = new WizardMain(app.Module,false);
                dlg.ShowDialog();
            }
            else
            {
                Security.ShowSPIError(result);
            }
        }
        
        public void OnCommandUI (ICommandUI cmdUI)
        {            
            IDalMandate man = cmdUI.Application.Module.Mandate;
            // While no mandate is open the command is disabled without asking security at all.
            if (!((Belvara.DAL.Btrieve.Mandate)man).IsMandantOpen)
            {
                cmdUI.Enable(false);
                // Each exit path releases the COM reference to cmdUI, so the early return must
                // release it as well.
                Marshal.ReleaseComObject(cmdUI);
                return;
            }
            
            IBelvaraSecurity Security = (IBelvaraSecurity)cmdUI.Application.Module;
            if (Security.HasRight("{C5DD2200-960C-4CBA-84CA-D2D143E53DEB}") == 0){
                cmdUI.Enable(true);
            }else{
                cmdUI.Enable(false);
            }
            Marshal.ReleaseComObject (cmdUI);
        }
        
        /// <summary>
        /// Message, Text and Tip all return the same resource string.
        /// </summary>
        public String Message{
            get {
                return Resources.Einrichtungs_Assistent;
            }
        }

        public String Text{
            get {
                return Resources.Einrichtungs_Assistent;
            }
        }
        public String Tip{
            get
            {
                return Resources.Einrichtungs_Assistent;
            }
        }
    }
	/// <summary>
	/// Zusammenfassung für EditNbrKreisDlg.
	/// </summary>
	public class EditNbrKreisDlg : System.Windows.Forms.Form
	{
        /// <summary>
        /// Mandate from which the account view reads and whose path initializes the browser filter.
        /// </summary>
        Mandate m_Mandate = null;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox editName;
		private System.Windows.Forms.TextBox editNr;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancle;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox editBkonto;
		private Spinner spinKto;

        public EditNbrKreisDlg(Mandate man)
		{
			//
			// Anforderungen für die Unterstützung des Windows Form-Designers
			//
            m_Mandate = man;
			InitializeComponent();

            // InitializeComponent must run first because it creates spinKto. The view goes into
            // the spinner's Tag so spinKto_SpinnerChanged can drive it, and ReadRel with
            // FirstIfEmpty makes Current available to take the first account number.
            KontoSpinView kontoView = new KontoSpinView(m_Mandate);
            spinKto.Tag = kontoView;
            kontoView.ReadRel(Belvara.DAL.Btrieve.ReadRelCode.FirstIfEmpty);
            GkontoNr = ((Konto)kontoView.Current).AccId;
		}
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

		public string Kreisname 
		{
			get
			{
				return editName.Text;
			}
			set
			{
				editName.Text = value;
			}
		}

		public string BelegNr 
		{
			get
			{
				return editNr.Text;
			}
			set
			{
				editNr.Text = value;
			}
		}

		public string GkontoNr 
		{
			get
			{
				return spinKto.Text;
			}
			set
			{
				spinKto.Text = value;
			}
		}

		/// <summary>
		/// Only digits and control keys such as backspace reach editNr; any other key is swallowed
		/// by marking it handled.
		/// </summary>
		private void NrKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) )
				e.Handled = false;
			else 
				e.Handled = true;
		}


		/// <summary>
		/// Runs when editName loses focus. A name over 11 characters disables OK; a valid name
		/// re-enables OK only if editNr is within its 10-character limit. Example: name shortened
		/// from 12 to 11 characters while the number has 11 digits keeps OK disabled.
		/// </summary>
		private void editNameValidate(object sender, System.EventArgs e)
		{
			if (editName.Text.Length > 11)
			{
				errorProvider1.SetError(editName,Resources.InvalidNbrKreisNameLength);
				btOK.Enabled = false;
			}
			else
			{
				errorProvider1.SetError(editName,"");
				btOK.Enabled = editNr.Text.Length <= 10;
			}
		}

		/// <summary>
		/// Mirror of editNameValidate for editNr: over 10 characters disables OK, otherwise OK
		/// depends on the name fitting 11 characters.
		/// </summary>
		private void editNrValidate(object sender, System.EventArgs e)
		{
			if (editNr.Text.Length > 10)
			{
				errorProvider1.SetError(editNr,Resources.InvalidNbrKreisLength);
				btOK.Enabled = false;
			}
			else
			{
				errorProvider1.SetError(editNr,"");
				btOK.Enabled = editName.Text.Length <= 11;
			}
		
		}

        /// <summary>
        /// Fills a browser configuration from HKCU under the given name. Value is cleared first
        /// because the caller reads it back after the browser closes. Without a registry key only
        /// caption, key column, case and sort settings are set; column layout and window position
        /// stay untouched.
        /// </summary>
        private void LoadConfig(string name, BROWSERLib.ISPIBrwConfig conf, string titel)
        {
            string subKey = "Software\\BELVARA Software\\5.0\\Browser\\" + name;
            Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey);
            
            conf.Value = "";
            
            if (pKey != null)
            {
                conf.Caption = (string)pKey.GetValue("Caption", "");			 // titel of window
                // Registry DWORDs come back boxed as int, so they are unboxed to int before
                // narrowing to short.
                conf.CaseSensitive = (short)(int)pKey.GetValue("CaseSensitive", 0);   // CaseSensitive
                conf.MultiSelect = (int)pKey.GetValue("MultiSelect", 0) == 1;
                conf.SortAscending = (int)pKey.GetValue("SortAscending", 0) == 1;
                conf.SortColumn = (int)pKey.GetValue("SortColumn", 0);
                conf.ColumnCount = (int)pKey.GetValue("ColumnCount", 0);
                
                // Order and width lists are comma-separated and read by index up to ColumnCount.
                // Example: "2,0,1," splits into "2","0","1","" and with ColumnCount 3 the trailing
                // empty entry is never parsed.
                string[] colOrder =((string)pKey.GetValue("ColumnOrder", "0,")).Split(new char[] {','});
                string[] colSize = ((string)pKey.GetValue("ColumnSize", "100,")).Split(new char[] {','});


                for (short i = 0; i < conf.ColumnCount; i++)
                {
                    conf.set_ColumnField(i, Int16.Parse(colOrder[i]));
                    conf.set_ColumnWidth(i, Int16.Parse(colSize[i]));
                }
                conf.x_pos = (int)pKey.GetValue("xPos", 0);						
			    conf.y_pos = (int)pKey.GetValue("yPos", 0);						
			    conf.WindowWidth = (int)pKey.GetValue("WindowWidth", 0);		
			    conf.WindowHeight = (int)pKey.GetValue("WindowHeight", 0);
            }
            else
            {
			    conf.Caption = titel;							//titel of window
			    conf.PrimeKeyColumn = 0;						//set which columns is the prime key
			    conf.CaseSensitive = 0;							//CaseSensitive
			    conf.MultiSelect = false;						//MultiSelect
			    conf.SortColumn = 0;							//set the column which is to be sorted on startup
			    conf.SortAscending = false;						//ins. False=descending, True=ascending
            }
        
        }

        /// <summary>
        /// Opens the account browser; only when Show returns true is the chosen value written into
        /// the spinner's text.
        /// </summary>
        private void spinKto_SpinnerBrowser(object sender, System.EventArgs e)
        {
            try{
                BROWSERLib.ISPIBrwConfig conf = new BROWSERLib.SPIBrwConfigClass();
                LoadConfig("Konto", conf, Resources.Konto);

                KtoObjektLib.ISPIKtoObject Filter = new KtoObjektLib.SPIKtoObjectClass();
                // The filter is attached to the configuration and then initialized with the
                // mandate path, read-only style flags and no further options.
                conf.Filter = Filter;
                Filter.Initialize(m_Mandate.MandatePath , true, false, false);

                BROWSERLib.ISPIBrwBrowser spi_Browser = new BROWSERLib.SPIBrwBrowserClass();
                if ( spi_Browser.Show(Filter, conf)) {
                    ((Spinner)sender).Text = conf.Value;
                }
            }catch(Exception ex){
                // Any failure while building or showing the browser is written to the Application
                // event log instead of reaching the caller.
                System.Diagnostics.EventLog log = new System.Diagnostics.EventLog("Application", ".", "Belvara Components");
                log.WriteEntry("Cannot load file: " + ex.ToString() + " " + log.MachineName, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Previous and Next call ReadRel with false or true on the view in the Tag; Manual calls
        /// Read with the typed text. Any other change reads nothing but still refreshes the display
        /// from the current record.
        /// </summary>
        private void spinKto_SpinnerChanged(object sender, System.EventArgs e)
        {
            object view = ((Spinner)sender).Tag;
            object[] param = new object[1];
            switch( ((Spinner.SpinnerEventArgs)e).Change)
            {
            case Spinner.SpinnerChange.Previous:
                param[0] = false;
                view.GetType().InvokeMember("ReadRel", BindingFlags.InvokeMethod, null, view, param);
                break;
            case Spinner.SpinnerChange.Next:
                param[0] = true;
                view.GetType().InvokeMember("ReadRel", BindingFlags.InvokeMethod, null, view, param);
                break;
            case Spinner.SpinnerChange.Manual:
                param[0] = ((Spinner)sender).Text;
                view.GetType().InvokeMember("Read", BindingFlags.InvokeMethod, null, view, param);
                break;
            default:
                break;
            }

            // Current and AccId are reached by reflection, but the description line casts directly
            // to Konto, so the Tag must hold a view whose current record is a Konto.
            object current = view.GetType().InvokeMember("Current", BindingFlags.GetProperty, null, view, null);
            ((Spinner)sender).Text = (string)current.GetType().InvokeMember("AccId", BindingFlags.GetProperty, null, current, null);
            editBkonto.Text = ((Konto)current).Description;
        }

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are only disposed on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditNbrKreisDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.editName = new System.Windows.Forms.TextBox();
            this.editNr = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancle = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.editBkonto = new System.Windows.Forms.TextBox();
            this.spinKto = new Belvara.Controls.Spinner();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
            this.errorProvider1.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.errorProvider1.SetError(this.label2, resources.GetString("label2.Error"));
            this.errorProvider1.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
            this.label2.Name = "label2";
            // 
            // editName
            // 
            resources.ApplyResources(this.editName, "editName");
            this.errorProvider1.SetError(this.editName, resources.GetString("editName.Error"));
            this.errorProvider1.SetIconAlignment(this.editName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("editName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.editName, ((int)(resources.GetObject("editName.IconPadding"))));
            this.editName.Name = "editName";
            this.editName.Leave += new System.EventHandler(this.editNameValidate);
            // 
            // editNr
            // 
            resources.ApplyResources(this.editNr, "editNr");
            this.errorProvider1.SetError(this.editNr, resources.GetString("editNr.Error"));
            this.errorProvider1.SetIconAlignment(this.editNr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("editNr.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.editNr, ((int)(resources.GetObject("editNr.IconPadding"))));
            this.editNr.Name = "editNr";
            this.editNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NrKeyPress);
            this.editNr.Leave += new System.EventHandler(this.editNrValidate);
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.errorProvider1.SetError(this.btOK, resources.GetString("btOK.Error"));
            this.errorProvider1.SetIconAlignment(this.btOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btOK.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btOK, ((int)(resources.GetObject("btOK.IconPadding"))));
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // btCancle
            // 
            resources.ApplyResources(this.btCancle, "btCancle");
            this.btCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider1.SetError(this.btCancle, resources.GetString("btCancle.Error"));
            this.errorProvider1.SetIconAlignment(this.btCancle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btCancle.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btCancle, ((int)(resources.GetObject("btCancle.IconPadding"))));
            this.btCancle.Name = "btCancle";
            this.btCancle.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.errorProvider1.SetError(this.label3, resources.GetString("label3.Error"));
            this.errorProvider1.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
            this.label3.Name = "label3";
            // 
            // editBkonto
            // 
            resources.ApplyResources(this.editBkonto, "editBkonto");
            this.errorProvider1.SetError(this.editBkonto, resources.GetString("editBkonto.Error"));
            this.errorProvider1.SetIconAlignment(this.editBkonto, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("editBkonto.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.editBkonto, ((int)(resources.GetObject("editBkonto.IconPadding"))));
            this.editBkonto.Name = "editBkonto";
            // 
            // spinKto
            // 
            this.spinKto.BrowserClass = null;
            this.spinKto.BrowserDataSource = null;
            resources.ApplyResources(this.spinKto, "spinKto");
            this.errorProvider1.SetError(this.spinKto, resources.GetString("spinKto.Error"));
            this.errorProvider1.SetIconAlignment(this.spinKto, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("spinKto.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.spinKto, ((int)(resources.GetObject("spinKto.IconPadding"))));
            this.spinKto.Name = "spinKto";
            this.spinKto.SpinnerChanged += new Belvara.Controls.SpinnerChangedEventHandler(this.spinKto_SpinnerChanged);
            this.spinKto.SpinnerBrowser += new Belvara.Controls.SpinnerBrowserEventHandler(this.spinKto_SpinnerBrowser);
            // 
            // EditNbrKreisDlg
            // 
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancle;
            this.Controls.Add(this.spinKto);
            this.Controls.Add(this.editBkonto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btCancle);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.editNr);
            this.Controls.Add(this.editName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditNbrKreisDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}

    /// <summary>
    /// Lets other code open the wizard, including for a new mandate.
    /// </summary>
    public class FacilityWizard: IFacilityWizard
    {
        public void ShowDialog(IBelvaraModule Module, out short result, bool IsNewMandant)
        {
            WizardMain dlg = new WizardMain(Module, IsNewMandant);

            // Every dialog result other than Cancel, including None, counts as success.
            if(dlg.ShowDialog() == DialogResult.Cancel)
                    result = 0;
                else
                    result = 1;
        }
    }

	public sealed class CBelvaraAddin : AddinBase , IBelvaraAddinInfo
	{
		/// <summary>
		/// No command or toolbar entry is added for a server license or the Belvara20 license
		/// line.
		/// </summary>
		public override void OnConnect(IApplication App, int Cookie)
        {
			ILicenseService svc = ServiceRegistry.LicenseService;
			// Server-type licenses and the Belvara20 line get no command or toolbar entry, so the
			// wizard is unreachable from the menu there.
			if(svc.IsLicenseLineType(Components.LicenseLineType.Server))
				return;

			if(svc.IsLicenseLine(Components.LicenseLine.Belvara20))
				return;

            IBelvaraConfig Config = (IBelvaraConfig)App;
            // GetHbitmap creates a GDI bitmap handle, which is passed to the host as a 32-bit
            // integer.
            int hbmp = ((Bitmap)Resources.Addin_FacilityWizard).GetHbitmap().ToInt32();
            Config.SetToolbarInfoEx(Cookie,Resources.Einrichtungs_Assistent,hbmp);
            // The command object is created once here and handed to the host, which calls its
            // Execute and OnCommandUI.
            Config.AddCommand(Cookie,"Einrichtungs-Assistent",smMenuArea.smExtras,smCommandType.smCmdNormal,new CmdFacilityWizard(),0);
        }

		/// <summary>
		/// This add-in offers no generators, so the out value is always null.
		/// </summary>
		public override bool HasGenerator(string generatorName, [MarshalAs(UnmanagedType.IUnknown)] out object generator)
		{
			generator = null;
			return false;
		}

		public override UInt32  GetLoadPosition()
		{
			return 10700;
		}		


        public string  Name
        {
			get
			{
				// The add-in's name is the simple name of its own assembly.
				return Assembly.GetExecutingAssembly().GetName().Name;
			}
        }

        public string  Version
        {
			get
			{
				// Version comes from the file version resource of the assembly file at Filepath.
				FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(this.Filepath);
				return fvi.FileVersion.ToString();
			}
        }
    
        public string  Filepath
        {
			get
			{
				return Assembly.GetExecutingAssembly().Location;
			}
        }

                                                                                            
        public int  Filesize
        {
			get
			{
				// Always reports 0, whatever the assembly file's size.
				return 0;
			}
        }

        public DateTime  Filedate
        {
			get
			{
				// Returns the time of each read, not a value taken from the file.
				return  DateTime.Now;
			}
        }

        public string  Descr
        {
			get
			{
				return Resources.AddinDesc;
			}
        }
        
        public string  AdditionalInfo
        {
			get
			{
				// No additional information is ever reported.
				return string.Empty;
			}
        }
    
	}
}
