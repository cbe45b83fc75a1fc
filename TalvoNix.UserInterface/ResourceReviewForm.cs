/*
 * Shows rows of strings in a details-view list and lets the user copy the whole table to the
 * clipboard as tab-separated text. Callers add columns with AddColumn and rows with AddData. The
 * form stays topmost and its note label shows the inconsistency message.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class ResourceReviewForm : HDBaseForm
    {
        private SortByColumn mSortByColumn;
        private Button btnCopy;
        private Button btnClose;
        private ListView lvwResources;
        private Label lblNote;
        private Container components;

        public ResourceReviewForm()
        {
            InitializeComponent();
            lblNote.Text = UIContent.ResourceDeterminantInconsistencies;
        }

        public void AddColumn(string caption, int width)
        {
            lvwResources.Columns.Add(caption, width, HorizontalAlignment.Left);
            // The SortByColumn helper is created once, when the first column is added, and is
            // never replaced by later columns.
            if (mSortByColumn == null)
            {
                mSortByColumn = new SortByColumn(lvwResources);
            }
        }

        public void AddData(ArrayList dataList)
        {
            lvwResources.BeginUpdate();
            // Each element must be a string[], or this cast throws. The first string becomes the
            // item text and the rest become subitems, all added between BeginUpdate and EndUpdate.
            foreach (string[] row in dataList)
            {
                lvwResources.Items.Add(new ListViewItem(row));
            }
            lvwResources.EndUpdate();
        }

        public override bool ShowMenus
        {
            get { return false; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResourceReviewForm));
            lvwResources = new ListView();
            btnCopy = new Button();
            btnClose = new Button();
            lblNote = new Label();
            SuspendLayout();
            resources.ApplyResources(lvwResources, "lvwResources");
            lvwResources.Name = "lvwResources";
            lvwResources.UseCompatibleStateImageBehavior = false;
            lvwResources.View = View.Details;
            resources.ApplyResources(btnCopy, "btnCopy");
            btnCopy.Name = "btnCopy";
            btnCopy.Click += new EventHandler(btnCopy_Click);
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.Name = "btnClose";
            btnClose.Click += new EventHandler(btnClose_Click);
            resources.ApplyResources(lblNote, "lblNote");
            lblNote.Name = "lblNote";
            resources.ApplyResources(this, "$this");
            Controls.Add(lblNote);
            Controls.Add(btnClose);
            Controls.Add(btnCopy);
            Controls.Add(lvwResources);
            Name = "ResourceReviewForm";
            TopMost = true;
            Controls.SetChildIndex(lvwResources, 0);
            Controls.SetChildIndex(btnCopy, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(lblNote, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true keeps the data on the clipboard after the application exits. Any
                // exception, including one from GetTabbedText, is logged and reported but not
                // rethrown.
                Clipboard.SetDataObject(GetTabbedText(), true);
            }
            catch (Exception ex)
            {
                LogManager.Log(ex);
                Utility.MessageBoxShow(this, "An unexpected error occurred while copying data to the clipboard.", "Unable to Copy to Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private string GetTabbedText()
        {
            StringBuilder builder = new StringBuilder();
            foreach (ColumnHeader column in lvwResources.Columns)
            {
                builder.Append(column.Text).Append("\t");
            }
            // Drops the trailing tab. With no columns the builder is empty, so Remove throws, and
            // btnCopy_Click catches and reports it.
            builder.Remove(builder.Length - 1, 1);
            builder.Append("\r\n");
            foreach (ListViewItem item in lvwResources.Items)
            {
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    // Tabs inside cell text become spaces so they cannot split a cell. For
                    // example, columns "Name" and "Type" with the row {"A","B"} give
                    // "Name\tType\r\nA\tB\r\n".
                    builder.Append(subItem.Text.Replace("\t", " ")).Append("\t");
                }
                builder.Remove(builder.Length - 1, 1);
                builder.Append("\r\n");
            }
            return builder.ToString();
        }
    }
}
