/*
 * Record dialog for a quote item package that binds code, description and amount to the
 * controller. The code is editable only when exactly one package is loaded. OK is enabled only
 * while the code text is not empty.
 */
using System;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public class QuoteItemPackageRecordDialog : QuoteItemPackageRecordForm, IRecordDialog
	{
		private RecordDialogController mDialogController;
		
		public QuoteItemPackageRecordDialog()
		{
			// OK stays disabled until a code is typed.
			btnOk.Enabled = false;
			txtCode.TextChanged += HandleCodeTextChanged;
		}
		
		public void Init(RecordDialogController controller)
		{
			// Binding happens on the first Init only. Later calls keep the first controller.
			if (mDialogController == null)
			{
				mDialogController = controller;


				mDialogController.BindControlToProperty(txtCode, "Code");
				mDialogController.BindControlToProperty(txtDescription, "Description");
				mDialogController.BindControlToProperty(txtAmount, "Amount");

				mDialogController.CustomizeControlStyle += HandleCustomizeControlStyle; 
			}
		}

		#region Event Handlers
		private void HandleCustomizeControlStyle(object sender, CustomizeControlStyleEventArgs e)
		{
			if (e.Binding.Control == txtCode)
			{
				// A null object list also counts as "not one", so the code is disabled.
				if (e.BusinessObjects?.Length != 1)
				{
					// only editable if there is exactly one package loaded
					e.Style |= DisplayStyle.Disabled;
				}
			}
		}

		private void HandleCodeTextChanged(object sender, EventArgs e)
		{
			// ok button is enabled only when code is not empty

			btnOk.Enabled = !string.IsNullOrEmpty(txtCode.Text);
		}
		#endregion
	}
}
