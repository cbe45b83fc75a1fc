/*
 * Builds a user control that stacks three group boxes in one table: record status labels in row 0,
 * three tag lookups in row 1 and a notes text box in row 2. InitializeComponent creates the
 * standard controls and loads their text and layout from resources. The constructor then creates
 * the three DevExpress lookups in code and inserts them into the tag table beside their labels.
 * The public labels and editors are left for callers to fill and read.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class QuoteSetupControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declared as LookUpEdit, but the constructor assigns LookUpEditEx instances.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkupTag1;
        public DevExpress.XtraEditors.LookUpEdit lkupTag2;
        public DevExpress.XtraEditors.LookUpEdit lkupTag3;

        private TableLayoutPanel tlpSetup;
        private GroupBox gpTags;
        private TableLayoutPanel tlpSetupTags;
        public Label lblTag3;
        public Label lblTag1;
        public Label lblTag2;
        protected GroupBox grpRecordStatus;
        /// <summary>
        /// Two-column grid with title labels in column 0 and value labels in column 1; rows 0 to 2
        /// hold RFQ status, last update and quote origin.
        /// </summary>
        private TableLayoutPanel tlpSetupCurrentStatus;
        public Label lblSetupQuoteOrigin;
        public Label lblSetupLastUpdate;
        protected Label lblSetupQuoteOriginTitle;
        public Label lblSetupRfqResponse;
        protected Label lblSetupRfqStatus;
        protected Label lblSetupLastUpdateTitle;
        private GroupBox grpNotes;
        /// <summary>
        /// AcceptsReturn and AcceptsTab let Enter and Tab type into the notes instead of moving
        /// focus.
        /// </summary>
        public TextBoxEx txtQuoteNotes;


        /// <summary>
        /// The tag lookups are built here, after InitializeComponent, because tlpSetupTags must
        /// already exist to receive them.
        /// </summary>
        public QuoteSetupControl()
        {
            // Without this call first, tlpSetupTags is still null and the Controls.Add calls below
            // would throw a NullReferenceException.
            InitializeComponent();

            this.lkupTag3 = new LookUpEditEx();
            this.lkupTag2 = new LookUpEditEx();
            this.lkupTag1 = new LookUpEditEx();

            // Property changes are batched between BeginInit and EndInit, and each EndInit below
            // must stay paired with its BeginInit.
            this.lkupTag3.Properties.BeginInit();
            this.lkupTag2.Properties.BeginInit();
            this.lkupTag1.Properties.BeginInit();

            // The lookups go in column 1, rows 0 to 2, beside lblTag1 to lblTag3 in column 0.
            this.tlpSetupTags.Controls.Add(this.lkupTag1, 1, 0);
            this.tlpSetupTags.Controls.Add(this.lkupTag2, 1, 1);
            this.tlpSetupTags.Controls.Add(this.lkupTag3, 1, 2);

            // 
            // lkupTag3
            // 
            this.lkupTag3.Location = new System.Drawing.Point(264, 28);
            this.lkupTag3.Name = "lkupTag3";
            // Gives the editor one drop-down button of the Combo kind; all three lookups get the
            // same button.
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag3.Size = new System.Drawing.Size(120, 19);
            // Indexes 1 to 3 set the tab order to lkupTag1, then lkupTag2, then lkupTag3.
            this.lkupTag3.TabIndex = 3;
            // Fill stretches the lookup over its table cell, so the Location and Size above do not
            // set its final bounds.
            this.lkupTag3.Dock = DockStyle.Fill;
            // 
            // lkupTag2
            // 
            this.lkupTag2.Location = new System.Drawing.Point(136, 28);
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag2.Size = new System.Drawing.Size(120, 19);
            this.lkupTag2.TabIndex = 2;
            this.lkupTag2.Dock = DockStyle.Fill;
            // 
            // lkupTag1
            // 
            this.lkupTag1.Location = new System.Drawing.Point(8, 28);
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag1.Size = new System.Drawing.Size(120, 19);
            this.lkupTag1.TabIndex = 1;
            this.lkupTag1.Dock = DockStyle.Fill;

            // EndInit runs in the same order as the BeginInit calls, lkupTag3 first.
            this.lkupTag3.Properties.EndInit();
            this.lkupTag2.Properties.EndInit();
            this.lkupTag1.Properties.EndInit();

        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, meaning a call from
        /// Dispose() rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on each panel and group box first, then ends with ResumeLayout(false)
        /// and PerformLayout, so the sizes and cell placements from resources are laid out once
        /// instead of after every change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteSetupControl));
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.gpTags = new System.Windows.Forms.GroupBox();
            this.tlpSetupTags = new System.Windows.Forms.TableLayoutPanel();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.grpRecordStatus = new System.Windows.Forms.GroupBox();
            this.tlpSetupCurrentStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lblSetupLastUpdate = new System.Windows.Forms.Label();
            this.lblSetupRfqStatus = new System.Windows.Forms.Label();
            this.lblSetupRfqResponse = new System.Windows.Forms.Label();
            this.lblSetupLastUpdateTitle = new System.Windows.Forms.Label();
            this.lblSetupQuoteOriginTitle = new System.Windows.Forms.Label();
            this.lblSetupQuoteOrigin = new System.Windows.Forms.Label();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.txtQuoteNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.tlpSetup.SuspendLayout();
            this.gpTags.SuspendLayout();
            this.tlpSetupTags.SuspendLayout();
            this.grpRecordStatus.SuspendLayout();
            this.tlpSetupCurrentStatus.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSetup
            // 
            resources.ApplyResources(this.tlpSetup, "tlpSetup");
            this.tlpSetup.Controls.Add(this.gpTags, 0, 1);
            this.tlpSetup.Controls.Add(this.grpRecordStatus, 0, 0);
            this.tlpSetup.Controls.Add(this.grpNotes, 0, 2);
            this.tlpSetup.Name = "tlpSetup";
            // 
            // gpTags
            // 
            resources.ApplyResources(this.gpTags, "gpTags");
            this.gpTags.Controls.Add(this.tlpSetupTags);
            this.gpTags.Name = "gpTags";
            this.gpTags.TabStop = false;
            // 
            // tlpSetupTags
            // 
            resources.ApplyResources(this.tlpSetupTags, "tlpSetupTags");
            this.tlpSetupTags.Controls.Add(this.lblTag1, 0, 0);
            this.tlpSetupTags.Controls.Add(this.lblTag2, 0, 1);
            this.tlpSetupTags.Controls.Add(this.lblTag3, 0, 2);
            this.tlpSetupTags.Name = "tlpSetupTags";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.BackColor = System.Drawing.Color.Transparent;
            this.lblTag1.Name = "lblTag1";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // grpRecordStatus
            // 
            resources.ApplyResources(this.grpRecordStatus, "grpRecordStatus");
            this.grpRecordStatus.Controls.Add(this.tlpSetupCurrentStatus);
            this.grpRecordStatus.Name = "grpRecordStatus";
            this.grpRecordStatus.TabStop = false;
            // 
            // tlpSetupCurrentStatus
            // 
            resources.ApplyResources(this.tlpSetupCurrentStatus, "tlpSetupCurrentStatus");
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupLastUpdate, 1, 1);
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupRfqStatus, 0, 0);
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupRfqResponse, 1, 0);
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupLastUpdateTitle, 0, 1);
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupQuoteOriginTitle, 0, 2);
            this.tlpSetupCurrentStatus.Controls.Add(this.lblSetupQuoteOrigin, 1, 2);
            this.tlpSetupCurrentStatus.Name = "tlpSetupCurrentStatus";
            // 
            // lblSetupLastUpdate
            // 
            resources.ApplyResources(this.lblSetupLastUpdate, "lblSetupLastUpdate");
            this.lblSetupLastUpdate.Name = "lblSetupLastUpdate";
            // 
            // lblSetupRfqStatus
            // 
            resources.ApplyResources(this.lblSetupRfqStatus, "lblSetupRfqStatus");
            this.lblSetupRfqStatus.Name = "lblSetupRfqStatus";
            // 
            // lblSetupRfqResponse
            // 
            resources.ApplyResources(this.lblSetupRfqResponse, "lblSetupRfqResponse");
            this.lblSetupRfqResponse.Name = "lblSetupRfqResponse";
            // 
            // lblSetupLastUpdateTitle
            // 
            resources.ApplyResources(this.lblSetupLastUpdateTitle, "lblSetupLastUpdateTitle");
            this.lblSetupLastUpdateTitle.Name = "lblSetupLastUpdateTitle";
            // 
            // lblSetupQuoteOriginTitle
            // 
            resources.ApplyResources(this.lblSetupQuoteOriginTitle, "lblSetupQuoteOriginTitle");
            this.lblSetupQuoteOriginTitle.Name = "lblSetupQuoteOriginTitle";
            // 
            // lblSetupQuoteOrigin
            // 
            resources.ApplyResources(this.lblSetupQuoteOrigin, "lblSetupQuoteOrigin");
            this.lblSetupQuoteOrigin.Name = "lblSetupQuoteOrigin";
            // 
            // grpNotes
            // 
            resources.ApplyResources(this.grpNotes, "grpNotes");
            this.grpNotes.Controls.Add(this.txtQuoteNotes);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.TabStop = false;
            // 
            // txtQuoteNotes
            // 
            this.txtQuoteNotes.AcceptsReturn = true;
            this.txtQuoteNotes.AcceptsTab = true;
            this.txtQuoteNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuoteNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuoteNotes.CustomImage = null;
            resources.ApplyResources(this.txtQuoteNotes, "txtQuoteNotes");
            this.txtQuoteNotes.Name = "txtQuoteNotes";
            // 
            // QuoteSetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpSetup);
            this.Name = "QuoteSetupControl";
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.gpTags.ResumeLayout(false);
            this.gpTags.PerformLayout();
            this.tlpSetupTags.ResumeLayout(false);
            this.tlpSetupTags.PerformLayout();
            this.grpRecordStatus.ResumeLayout(false);
            this.grpRecordStatus.PerformLayout();
            this.tlpSetupCurrentStatus.ResumeLayout(false);
            this.tlpSetupCurrentStatus.PerformLayout();
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
