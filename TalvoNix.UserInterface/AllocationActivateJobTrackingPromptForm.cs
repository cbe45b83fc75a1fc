/*
 * Fixed-size prompt with two radio choices: unallocate, checked by default, or break the
 * allocation link. OK and Cancel close it through their DialogResult values. The caption handler
 * replaces any proposed caption with UIContent.Attention, and callers read
 * IsBreakAllocationLinkSelected afterwards.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class AllocationActivateJobTrackingPromptForm : HDBaseForm
	{
		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.Button btnOk;
		protected System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rbUnallocate;
		private System.Windows.Forms.RadioButton rbBreakAllocationLink;
		private System.Windows.Forms.Label label2;

		public AllocationActivateJobTrackingPromptForm()
		{
			InitializeComponent();
			mCaptionController.CustomizeFormCaption += HandleCustomizeFormCaption;
		}

		private String HandleCustomizeFormCaption( CaptionController sender, Form form, String proposedCaption )
		{
			return UIContent.Attention;
		}

		/// <summary>
		/// False means unallocate is chosen, because both radio buttons share the form as their
		/// container.
		/// </summary>
		public bool IsBreakAllocationLinkSelected
		{
			get { return rbBreakAllocationLink.Checked; }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationActivateJobTrackingPromptForm));
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.rbUnallocate = new System.Windows.Forms.RadioButton();
			this.rbBreakAllocationLink = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// rbUnallocate
			// 
			resources.ApplyResources(this.rbUnallocate, "rbUnallocate");
			this.rbUnallocate.Checked = true;
			this.rbUnallocate.Name = "rbUnallocate";
			this.rbUnallocate.TabStop = true;
			this.rbUnallocate.UseVisualStyleBackColor = false;
			// 
			// rbBreakAllocationLink
			// 
			resources.ApplyResources(this.rbBreakAllocationLink, "rbBreakAllocationLink");
			this.rbBreakAllocationLink.Name = "rbBreakAllocationLink";
			this.rbBreakAllocationLink.UseVisualStyleBackColor = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// AllocationActivateJobTrackingPromptForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.rbBreakAllocationLink);
			this.Controls.Add(this.rbUnallocate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "AllocationActivateJobTrackingPromptForm";
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.rbUnallocate, 0);
			this.Controls.SetChildIndex(this.rbBreakAllocationLink, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
