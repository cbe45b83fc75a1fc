/*
 * Import prompt with a checkbox list of folders above Import and Cancel buttons in a table and no
 * control box; Enter maps to Import and Escape to Cancel.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class AddressBookImportForm : HDBaseForm
	{
		protected System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// No DialogResult is set here, so clicking it leaves the form open unless a Click handler
		/// closes it.
		/// </summary>
		protected System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.ListView lvwFolders;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		private System.ComponentModel.Container components = null;

		public AddressBookImportForm()
		{
			InitializeComponent();
			this.Controls.SetChildIndex(this.tlpForm, 0);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( this.components != null ) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressBookImportForm));
			this.lvwFolders = new System.Windows.Forms.ListView();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.tlpForm.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvwFolders
			// 
			resources.ApplyResources(this.lvwFolders, "lvwFolders");
			this.lvwFolders.CheckBoxes = true;
			this.tlpForm.SetColumnSpan(this.lvwFolders, 3);
			this.lvwFolders.FullRowSelect = true;
			this.lvwFolders.Name = "lvwFolders";
			this.lvwFolders.UseCompatibleStateImageBehavior = false;
			this.lvwFolders.View = System.Windows.Forms.View.Details;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnImport
			// 
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.Name = "btnImport";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.tlpForm.SetColumnSpan(this.label1, 3);
			this.label1.Name = "label1";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.btnImport, 1, 2);
			this.tlpForm.Controls.Add(this.label1, 0, 0);
			this.tlpForm.Controls.Add(this.btnCancel, 2, 2);
			this.tlpForm.Controls.Add(this.lvwFolders, 0, 1);
			this.tlpForm.Name = "tlpForm";
			// 
			// AddressBookImportForm
			// 
			this.AcceptButton = this.btnImport;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.tlpForm);
			this.Name = "AddressBookImportForm";
			this.Controls.SetChildIndex(this.tlpForm, 0);
			this.tlpForm.ResumeLayout(false);
			this.tlpForm.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
