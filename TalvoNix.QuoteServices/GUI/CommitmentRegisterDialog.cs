/*
 * Shows commitments and their details in a master-detail register with multiple selection and no
 * new-item row. Requests for a new commitment are passed to a CommitmentCreator that is built only
 * when first needed, with this form as its parent. A read-only handler locks the CommitDate column
 * in every row.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public class CommitmentRegisterDialog : StandardRegisterForm, IRegisterDialog, IRegisterForm
	{
		protected Job mJob;
		protected BusinessObjectFactory mFactory;
		protected RegisterController mRegisterController;
		private CommitmentCreator mCommitmentCreator;

		public CommitmentRegisterDialog()
		{
			// The icon is set at construction and again whenever the visual style changes.
			HandleVisualStyleChanged();
		}

		protected override void HandleVisualStyleChanged()
		{
			this.Icon = Utility.GetIcon("Commitments.svg");
		}

		#region IRegisterDialog Members

		public void Init(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			mFactory = factory;
			mRegisterController = new RegisterController(mJob, this, new BusinessObjectFactory[] { 
				CommitmentFactory.GetFactory(), CommitmentDetailFactory.GetFactory() }, gridControl);
			gridControl.PrimaryView.OptionsSelection.MultiSelect = true;
			mRegisterController.AllowNewItemRow = false;

			mRegisterController.NewBusinessObjectRequest += HandleNewBusinessObjectRequest;
			mRegisterController.AddBusinessObjectReadOnlyHandler(HandleIsBusinessObjectReadOnly);

			// Detail rows in the first detail view are sorted ascending by cost item through a
			// hidden sort column.
			gridControl.GetDetailView(0).EnableHiddenSortColumn("HiddenSort",
				"CostItemUID", DevExpress.Data.ColumnSortOrder.Ascending, true);
		}

		private BusinessObject HandleNewBusinessObjectRequest(RegisterController controller, BusinessObjectFactory factory, ArrayList defaultParents)
		{
			if (mCommitmentCreator == null)
			{
				mCommitmentCreator = new CommitmentCreator(mJob, this);
			}
			// The creator returns null, so no row is added here; any new commitment opens in its
			// own record dialog.
			return mCommitmentCreator.HandleNewBusinessObjectRequest(defaultParents);
		}

		private void HandleIsBusinessObjectReadOnly(BusinessObject businessObject, ColumnInfo info, ref bool readOnly)
		{
			// Only CommitDate is locked; the readOnly value of every other column is left as it
			// was.
			if (info.mColumnName == "CommitDate")
			{
				readOnly = true;
			}
		}

		#endregion
	}
}
