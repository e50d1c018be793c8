/*
 * Builds a two-level tree from every public static FileDesc array field plus the MA_HAUPT
 * linked-list descriptors, and opens a double-clicked entry in a new DataForm. The Reload, XML and
 * SQL buttons hand their work to DBclass and DataForm, and pass along the text box, progress bar
 * and status label for feedback. The shared m_DB is initialized in OnLoad and cleaned up in
 * OnFormClosed, so table access belongs between those two events. The SQL export reflects over the
 * same FileDesc fields as the tree, so both cover the same files.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace WinLohnBrowser
{
    /// <summary>
    /// Main window: the file catalogue (the FileDesc tables and the per-employee linked lists of
    /// LinkListDesc) to open a file in a DataForm, the reload of all tables with its progress,
    /// and the XML and SQL export.
    /// </summary>
    public class MainForm : Form
    {
        public DBclass m_DB = new DBclass();
        public TreeView m_Tree;
        public TextBox m_TextB;
        public ProgressBar m_ProgBar;
        public ToolStripStatusLabel m_Status;

        public MainForm()
        {
            InitializeComponent();
            // Every public static field of FileDesc must hold a FileDesc array, because each value
            // is cast to FileDesc[]; each field gets one group node named after it.
            foreach (FieldInfo fi in typeof(FileDesc).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                TreeNode group = m_Tree.Nodes.Add(fi.Name);
                // The descriptor goes into Tag, where OpenNode and Xml_Click read it back with a
                // type test; group nodes keep a null Tag.
                foreach (FileDesc fd in (FileDesc[])fi.GetValue(null))
                    group.Nodes.Add(fd.m_FileName + " - " + fd.m_FriendlyName).Tag = fd;
            }
            TreeNode llGroup = m_Tree.Nodes.Add("LINKEDLIST MA_HAUPT");
            foreach (LinkListDesc ll in LinkListDesc.MA_HAUPT)
                llGroup.Nodes.Add(ll.m1_Field + " - " + ll.m2_FriendlyName).Tag = ll;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Init runs before the title is built, because the title reads m_Mandant and
            // m_ActualJear from m_DB.
            m_DB.Init();
            Text = "WinLohnBrowser - " + m_DB.m_Mandant.mandant_name + " " + m_DB.m_ActualJear;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_DB.Clean();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Opens the file or linked list of a catalogue entry in a new DataForm.
        /// </summary>
        public DataForm OpenNode(TreeNode node)
        {
            DataForm frm = new DataForm();
            frm.m_CGrid.AllowUserToAddRows = false;
            // A group node matches neither type test, so the method returns null and the DataForm
            // it created is never shown.
            if (node.Tag is FileDesc fd)
            {
                frm.m_fd = fd;
                frm.Text = node.Text;
                frm.SetData(fd);
                frm.Show();
            }
            else if (node.Tag is LinkListDesc ll)
            {
                frm.m_LL = ll;
                frm.Text = node.Text;
                frm.SetPersLLData(ll, LoadLinkedList(), false, m_Status);
                frm.Show();
            }
            else
                return null;
            return frm;
        }

        /// <summary>
        /// Reads the first LINKEDLIST file through a throwaway DataForm that is never shown, and
        /// returns its filled m_dt.
        /// </summary>
        DataTable LoadLinkedList()
        {
            DataForm frm = new DataForm();
            frm.SetData(FileDesc.LINKEDLIST[0]);
            return frm.m_dt;
        }

        /// <summary>
        /// Schema and data of every catalogue file, then the per-employee linked lists.
        /// </summary>
        public void ExportSQL(StreamWriter sql)
        {
            // One DataForm serves every file: for each one, AddFields runs before
            // WriteDataToSQLFile, so a file's schema precedes its rows in the output.
            DataForm frm = new DataForm();
            foreach (FieldInfo fi in typeof(FileDesc).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                foreach (FileDesc fd in (FileDesc[])fi.GetValue(null))
                {
                    frm.AddFields(fd, "", sql);
                    frm.WriteDataToSQLFile(fd, m_Status, sql);
                }
            }
            // The linked-list table is read once and shared by every MA_HAUPT entry.
            DataTable dtLL = LoadLinkedList();
            foreach (LinkListDesc ll in LinkListDesc.MA_HAUPT)
                frm.ExportPersLLData(ll, dtLL, m_Status, sql);
        }

        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OpenNode(e.Node);
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            m_DB.Reload(m_TextB, m_ProgBar);
        }

        private void Xml_Click(object sender, EventArgs e)
        {
            // Only file entries export to XML; with no selection, a group node or a linked-list
            // entry, the method returns without a dialog.
            FileDesc fd = m_Tree.SelectedNode?.Tag as FileDesc;
            if (fd == null) return;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    new DataForm().SetData(fd, true, dlg.SelectedPath);
            }
        }

        private void Sql_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "SQL|*.sql", FileName = "WinLohn.sql" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Disposing the writer after ExportSQL flushes and closes the file; if the export
                // throws, whatever was written so far stays in the file.
                using (StreamWriter sql = new StreamWriter(dlg.FileName))
                    ExportSQL(sql);
            }
        }

        private void InitializeComponent()
        {
            m_Tree = new TreeView { Dock = DockStyle.Fill };
            m_Tree.NodeMouseDoubleClick += Tree_NodeMouseDoubleClick;
            m_TextB = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
            m_ProgBar = new ProgressBar { Dock = DockStyle.Right, Width = 150 };
            Button reload = new Button { Text = "Reload", Dock = DockStyle.Left };
            reload.Click += Reload_Click;
            Button xml = new Button { Text = "XML", Dock = DockStyle.Left };
            xml.Click += Xml_Click;
            Button sql = new Button { Text = "SQL", Dock = DockStyle.Left };
            sql.Click += Sql_Click;
            Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            bar.Controls.AddRange(new Control[] { m_TextB, m_ProgBar, sql, xml, reload });
            m_Status = new ToolStripStatusLabel();
            StatusStrip status = new StatusStrip();
            status.Items.Add(m_Status);
            Controls.AddRange(new Control[] { m_Tree, bar, status });
            ClientSize = new System.Drawing.Size(600, 500);
            Name = "MainForm";
            Text = "WinLohnBrowser";
        }
    }
}
