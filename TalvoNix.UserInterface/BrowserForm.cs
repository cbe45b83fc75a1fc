/*
 * Builds a browser window from designer code: a folder tree, a splitter, a contents panel holding
 * one row of five buttons, and a grid panel, with sizes, text and placement read from the form's
 * resources. Most controls are protected fields, so derived forms can reach them.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;




namespace TalvoNix.UserInterface
{
	public class BrowserForm : HDBaseForm
	{
        protected Splitter               splitter1;
        protected Panel                  pnlView;
        /// <summary>
        /// These buttons fill table columns 0–4 in this order: matching criteria, job comparison,
        /// column comparison, resolve duplicates, print preview.
        /// </summary>
        protected Button btnSetMatchingCriteria;
        protected Button btnShowJobComparison;
        protected Button btnShowColumnComparison;
        protected Button btnResolveDuplicates;
        /// <summary>
        /// Shows folders only, with no checkboxes, and keeps its selection visible when focus
        /// leaves.
        /// </summary>
        protected ExplorerTreeView       mFolderView;
        protected Panel                  pnlContents;
        /// <summary>
        /// Private, unlike its neighbours, so derived forms reach the buttons but not the table.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        protected Panel                  pnlGrid;
        protected Button btnPrintPreview;

		public BrowserForm()
		{
			// The wait cursor is shown only while the designer code builds the controls and is
			// restored when the using block disposes it, even if construction throws.
			using (new WaitCursor())
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
			}
		}

		/// <summary>
		/// Nothing extra is released here; the base class disposes the controls added in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlView = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetMatchingCriteria = new System.Windows.Forms.Button();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.btnShowJobComparison = new System.Windows.Forms.Button();
            this.btnResolveDuplicates = new System.Windows.Forms.Button();
            this.btnShowColumnComparison = new System.Windows.Forms.Button();
            this.mFolderView = new ExplorerTreeView();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlView.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlContents.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pnlView
            // 
            this.pnlView.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlView, "pnlView");
            this.pnlView.Name = "pnlView";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnSetMatchingCriteria, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPrintPreview, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnShowJobComparison, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnResolveDuplicates, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnShowColumnComparison, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnSetMatchingCriteria
            // 
            resources.ApplyResources(this.btnSetMatchingCriteria, "btnSetMatchingCriteria");
            this.btnSetMatchingCriteria.Name = "btnSetMatchingCriteria";
            // 
            // btnPrintPreview
            // 
            resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
            this.btnPrintPreview.Name = "btnPrintPreview";
            // 
            // btnShowJobComparison
            // 
            resources.ApplyResources(this.btnShowJobComparison, "btnShowJobComparison");
            this.btnShowJobComparison.Name = "btnShowJobComparison";
            // 
            // btnResolveDuplicates
            // 
            resources.ApplyResources(this.btnResolveDuplicates, "btnResolveDuplicates");
            this.btnResolveDuplicates.Name = "btnResolveDuplicates";
            // 
            // btnShowColumnComparison
            // 
            resources.ApplyResources(this.btnShowColumnComparison, "btnShowColumnComparison");
            this.btnShowColumnComparison.Name = "btnShowColumnComparison";

            // 
            // mFolderView
            // 
            this.mFolderView.CheckBoxTypes = ExplorerTreeView.CheckBoxType.None;
            resources.ApplyResources(this.mFolderView, "mFolderView");
            this.mFolderView.HideSelection = false;
            this.mFolderView.Name = "mFolderView";
            this.mFolderView.ShowFiles = false;
            this.mFolderView.ShowFilesFirst = false;

            // 
            // pnlContents
            // 
            resources.ApplyResources(this.pnlContents, "pnlContents");
            this.pnlContents.Controls.Add(this.pnlView);
            this.pnlContents.Name = "pnlContents";

            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.Name = "pnlGrid";

            // 
            // BrowserForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlContents);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.mFolderView);
            this.Name = "BrowserForm";
            this.pnlView.ResumeLayout(false);
            this.pnlView.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlContents.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
static void Main()
		{
            // Standalone entry point: runs this form as the application's main window, so closing
            // it ends the message loop and the process. STAThread above is required for the
            // Windows Forms controls it hosts.
            Application.Run(new BrowserForm());
		}
    }
}
