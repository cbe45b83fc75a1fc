using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    partial class FileActionForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileActionForm));
            this.lvwOptions = new System.Windows.Forms.ListView();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblExplanation = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwOptions
            // 
            resources.ApplyResources(this.lvwOptions, "lvwOptions");
            this.lvwOptions.CheckBoxes = true;
            this.lvwOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colText});
            this.lvwOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwOptions.Name = "lvwOptions";
            this.lvwOptions.UseCompatibleStateImageBehavior = false;
            this.lvwOptions.View = System.Windows.Forms.View.Details;
            // 
            // colText
            // 
            resources.ApplyResources(this.colText, "colText");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // lblExplanation
            // 
            resources.ApplyResources(this.lblExplanation, "lblExplanation");
            this.lblExplanation.Name = "lblExplanation";
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // btnUnselectAll
            // 
            resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
            this.btnUnselectAll.Name = "btnUnselectAll";
            // 
            // FileActionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lvwOptions);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnUnselectAll);
            this.Name = "FileActionForm";
            this.Controls.SetChildIndex(this.btnUnselectAll, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.Controls.SetChildIndex(this.lvwOptions, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
