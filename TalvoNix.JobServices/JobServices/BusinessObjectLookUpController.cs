using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TalvoNix.DataAccess;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Fills a look-up editor with the objects of the factory a Guid column refers to: each shown by
	/// the factory's display column and standing for its UID. It can offer a button that creates a
	/// new object in its record dialog, or hand its drop-down to a pick register.
	/// </summary>
	public class BusinessObjectLookUpController
	{
		public delegate void CustomPopupRequestHandler(BusinessObjectLookUpController sender);

		private readonly Job mJob;
		private readonly BusinessObjectFactory mFactory;
		private readonly RepositoryItemLookUpEdit mRepositoryItem;
		private readonly BusinessObjectView mView;
		private EditorButton mNewButton;
		private bool mIsPickRegister;

		/// <summary>Raised instead of the drop-down when the look-up is a pick register.</summary>
		public event CustomPopupRequestHandler CustomPopupRequest;

		public BusinessObjectLookUpController(Job job, BusinessObjectFactory factory, RepositoryItemLookUpEdit repositoryItem, bool isNullAllowed)
		{
			mJob = job;
			mFactory = factory;
			mRepositoryItem = repositoryItem;
			mView = new BusinessObjectView(job, factory, true);
			mRepositoryItem.ValueMember = BusinessObject.ColNameUID;
			mRepositoryItem.DisplayMember = factory.ColumnNameToDisplay;
			mRepositoryItem.NullText = isNullAllowed ? string.Empty : mRepositoryItem.NullText;
			mRepositoryItem.DataSource = mView;
			mRepositoryItem.CreateDefaultButton();
			mRepositoryItem.ButtonClick += HandleButtonClick;
			mRepositoryItem.QueryPopUp += HandleQueryPopUp;
		}

		public RepositoryItemLookUpEdit RepositoryItemLookUp
		{
			get { return mRepositoryItem; }
		}

		public BusinessObjectFactory Factory
		{
			get { return mFactory; }
		}

		/// <summary>Whether the button that creates a new object is shown (once added).</summary>
		public bool CanDisplayNewButton
		{
			get { return mNewButton != null && mNewButton.Visible; }
			set
			{
				if (mNewButton != null)
				{
					mNewButton.Visible = value;
				}
			}
		}

		/// <summary>Whether opening the look-up hands over to a pick register (CustomPopupRequest) instead of the drop-down.</summary>
		public bool IsPickRegister
		{
			get { return mIsPickRegister; }
			set { mIsPickRegister = value; }
		}

		/// <summary>Offers only the objects that pass the filter, in the sort order (a column name, with ASC or DESC).</summary>
		public void SetFilterAndSort(Filter filter, string sort)
		{
			mView.SetRawFilter(filter);
			if (sort != null)
			{
				mView.Sort = sort;
			}
		}

		/// <summary>Adds the button that creates a new object of the factory and chooses it.</summary>
		public void AddNewButton()
		{
			if (mNewButton == null)
			{
				mNewButton = new EditorButton(ButtonPredefines.Plus);
				mRepositoryItem.Buttons.Add(mNewButton);
			}
			mNewButton.Visible = true;
		}

		/// <summary>Creates a new object and shows it in its record dialog; gives it back, or null when the user cancelled.</summary>
		public BusinessObject ShowNewRecordDialog(Form owner)
		{
			System.Collections.Generic.List<BusinessObject> created = mFactory.InsertNewObjects(mJob, null);
			if (created == null || created.Count == 0)
			{
				return null;
			}
			DialogManager.Instance.ShowRecordDialog(mJob, new ArrayList(created), owner, true, true, true);
			BusinessObject businessObject = (BusinessObject)created[0];
			return businessObject.IsDeleted ? null : businessObject;
		}

		private void HandleButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button != mNewButton)
			{
				return;
			}
			BusinessObject businessObject = ShowNewRecordDialog(((Control)sender).FindForm());
			if (businessObject != null && sender is DevExpress.XtraEditors.BaseEdit)
			{
				((DevExpress.XtraEditors.BaseEdit)sender).EditValue = businessObject.UID;
			}
		}

		private void HandleQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!mIsPickRegister)
			{
				mView.ResetItems();
				return;
			}
			e.Cancel = true;
			CustomPopupRequestHandler handler = CustomPopupRequest;
			if (handler != null)
			{
				handler(this);
			}
		}
	}
}
