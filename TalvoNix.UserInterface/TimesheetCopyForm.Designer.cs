namespace TalvoNix.UserInterface
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors;
    using TalvoNix.DataAccess;

    public class TimesheetCopyForm : HDBaseForm
    {
        protected System.Windows.Forms.GroupBox grpCopy;
        protected System.Windows.Forms.CheckBox chkTags;
        protected System.Windows.Forms.CheckBox chkStatusNotes;
        protected System.Windows.Forms.CheckBox chkTimesheetNotes;
        protected System.Windows.Forms.CheckBox chkExpenses;
        protected System.Windows.Forms.CheckBox chkEmployees;
        protected System.Windows.Forms.CheckBox chkTrackingCodeNotes;
        protected System.Windows.Forms.CheckBox chkQtyComplete;
        protected System.Windows.Forms.CheckBox chkTrackingCodes;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Label lblStart;
        protected System.Windows.Forms.Label lblEnd;
        protected System.Windows.Forms.Label lblForeman;
        protected DevExpress.XtraEditors.LookUpEdit lkupForeman;
        protected DevExpress.XtraEditors.DateEdit datePeriodStart;
        protected DevExpress.XtraEditors.DateEdit datePeriodEnd;

        private System.ComponentModel.IContainer components;

        public TimesheetCopyForm()
        {
            InitializeComponent();
            this.SuspendLayout();
            this.SetUpControl(ref datePeriodStart, "datePeriodStart", 80, 20, 100);
            this.SetUpControl(ref datePeriodEnd, "datePeriodEnd", 80, 50, 100);
            this.SetUpControl(ref lkupForeman, "lkupForeman", 80, 80, 250);
            this.ResumeLayout();
        }

        private void SetUpControl(ref LookUpEdit lkupEdit, string name, int x, int y, int width)
        {
            if (lkupEdit == null)
            {
                lkupEdit = new LookUpEditEx();
            }
            lkupEdit.Name = name;
            lkupEdit.Location = new System.Drawing.Point(x, y);
            lkupEdit.Properties.NullText = string.Empty;
            lkupEdit.Size = new System.Drawing.Size(width, 19);
            this.grpCopy.Controls.Add(lkupEdit);
        }

        private void SetUpControl(ref DateEdit dateEdit, string name, int x, int y, int width)
        {
            if (dateEdit == null)
            {
                dateEdit = new DateEditEx();
            }
            dateEdit.Name = name;
            dateEdit.EditValue = null;
            dateEdit.Location = new System.Drawing.Point(x, y);
            dateEdit.Size = new System.Drawing.Size(width, 19);
            this.grpCopy.Controls.Add(dateEdit);
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetCopyForm));
            this.grpCopy = new System.Windows.Forms.GroupBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblForeman = new System.Windows.Forms.Label();
            this.chkTags = new System.Windows.Forms.CheckBox();
            this.chkStatusNotes = new System.Windows.Forms.CheckBox();
            this.chkTimesheetNotes = new System.Windows.Forms.CheckBox();
            this.chkExpenses = new System.Windows.Forms.CheckBox();
            this.chkEmployees = new System.Windows.Forms.CheckBox();
            this.chkTrackingCodeNotes = new System.Windows.Forms.CheckBox();
            this.chkQtyComplete = new System.Windows.Forms.CheckBox();
            this.chkTrackingCodes = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCopy
            // 
            this.grpCopy.Controls.Add(this.lblStart);
            this.grpCopy.Controls.Add(this.lblEnd);
            this.grpCopy.Controls.Add(this.lblForeman);
            this.grpCopy.Controls.Add(this.chkTags);
            this.grpCopy.Controls.Add(this.chkStatusNotes);
            this.grpCopy.Controls.Add(this.chkTimesheetNotes);
            this.grpCopy.Controls.Add(this.chkExpenses);
            this.grpCopy.Controls.Add(this.chkEmployees);
            this.grpCopy.Controls.Add(this.chkTrackingCodeNotes);
            this.grpCopy.Controls.Add(this.chkQtyComplete);
            this.grpCopy.Controls.Add(this.chkTrackingCodes);
            resources.ApplyResources(this.grpCopy, "grpCopy");
            this.grpCopy.Name = "grpCopy";
            this.grpCopy.TabStop = false;
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.Name = "lblStart";
            // 
            // lblEnd
            // 
            resources.ApplyResources(this.lblEnd, "lblEnd");
            this.lblEnd.Name = "lblEnd";
            // 
            // lblForeman
            // 
            resources.ApplyResources(this.lblForeman, "lblForeman");
            this.lblForeman.Name = "lblForeman";
            // 
            // chkTags
            // 
            this.chkTags.Checked = true;
            this.chkTags.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkTags, "chkTags");
            this.chkTags.Name = "chkTags";
            this.chkTags.UseVisualStyleBackColor = false;
            // 
            // chkStatusNotes
            // 
            this.chkStatusNotes.Checked = true;
            this.chkStatusNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkStatusNotes, "chkStatusNotes");
            this.chkStatusNotes.Name = "chkStatusNotes";
            this.chkStatusNotes.UseVisualStyleBackColor = false;
            // 
            // chkTimesheetNotes
            // 
            this.chkTimesheetNotes.Checked = true;
            this.chkTimesheetNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkTimesheetNotes, "chkTimesheetNotes");
            this.chkTimesheetNotes.Name = "chkTimesheetNotes";
            this.chkTimesheetNotes.UseVisualStyleBackColor = false;
            // 
            // chkExpenses
            // 
            this.chkExpenses.Checked = true;
            this.chkExpenses.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkExpenses, "chkExpenses");
            this.chkExpenses.Name = "chkExpenses";
            this.chkExpenses.UseVisualStyleBackColor = false;
            // 
            // chkEmployees
            // 
            this.chkEmployees.Checked = true;
            this.chkEmployees.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkEmployees, "chkEmployees");
            this.chkEmployees.Name = "chkEmployees";
            this.chkEmployees.UseVisualStyleBackColor = false;
            // 
            // chkTrackingCodeNotes
            // 
            this.chkTrackingCodeNotes.Checked = true;
            this.chkTrackingCodeNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkTrackingCodeNotes, "chkTrackingCodeNotes");
            this.chkTrackingCodeNotes.Name = "chkTrackingCodeNotes";
            this.chkTrackingCodeNotes.UseVisualStyleBackColor = false;
            // 
            // chkQtyComplete
            // 
            this.chkQtyComplete.Checked = true;
            this.chkQtyComplete.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkQtyComplete, "chkQtyComplete");
            this.chkQtyComplete.Name = "chkQtyComplete";
            this.chkQtyComplete.UseVisualStyleBackColor = false;
            // 
            // chkTrackingCodes
            // 
            this.chkTrackingCodes.Checked = true;
            this.chkTrackingCodes.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkTrackingCodes, "chkTrackingCodes");
            this.chkTrackingCodes.Name = "chkTrackingCodes";
            this.chkTrackingCodes.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // TimesheetCopyForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpCopy);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimesheetCopyForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.grpCopy, 0);
            this.grpCopy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
