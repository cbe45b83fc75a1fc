using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalvoNix.NetworkServices.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Runs a record dialog for one or more objects of a job: each bound control shows a property of
	/// the objects (empty when they differ) and a change in it sets the property of all of them, with
	/// the request that undoes it kept in the undo history. Cancel undoes what was changed (and
	/// removes objects created for the dialog); closing otherwise validates a changed record first.
	/// Previous, Next and New move a navigable record through the factory's objects.
	/// </summary>
	public class RecordDialogController : DisposableBaseController
	{
		public delegate BusinessObject NewBusinessObjectRequestEventHandler(RecordDialogController controller);
		public delegate void ControlToFocusRequestedEventHandler(RecordDialogController controller, ControlToFocusRequestedEventArgs e);
		public delegate bool IsRecordDirtyEventHandler(BusinessObject[] businessObjects, Guid[] snapshots);
		public delegate bool PostValidateEventHandler(Job job, ArrayList businessObjects);

		public static string mNewText = UIContent.ButtonNew;
		public static string mPrevText = UIContent.ButtonPrev;
		public static string mNextText = UIContent.ButtonNext;

		private readonly Job[] mJobArray;
		[NonDisposable]
		private Form mForm;
		[NonDisposable]
		private ArrayList mBusinessObjects;
		private readonly BusinessObjectFactory mFactory;
		private readonly List<PropertyBinding> mBindings = new List<PropertyBinding>();
		private readonly UndoController mUndoController = new UndoController();
		private readonly BusinessObjectFactory.BusinessObjectsUpdatedEventHandler mUpdatedHandler;
		private readonly bool mIsNew;
		private readonly bool mDeleteOnCancel;
		private bool mIsRecordDirty;
		private bool mIsUpdatingControls;
		private bool mIsUpdatePending;

		public event EventHandler BusinessObjectsSet;
		public event NewBusinessObjectRequestEventHandler NewBusinessObjectRequest;
		public event EventHandler FormAboutToClose;
		public event EventHandler ControlsUpdated;
		public event ControlToFocusRequestedEventHandler ControlToFocusRequested;
		/// <summary>Asked whether the record needs validating before the dialog closes.</summary>
		public event IsRecordDirtyEventHandler IsRecordDirty2;
		/// <summary>Asked before the dialog closes; false keeps it open.</summary>
		public event PostValidateEventHandler PostValidate;
		public event EventHandler<CustomizeControlStyleEventArgs> CustomizeControlStyle;

		/// <param name="isNew">The objects were created for the dialog.</param>
		/// <param name="deleteOnCancel">Cancel removes the objects created for the dialog.</param>
		public RecordDialogController(Job[] jobArray, ArrayList businessObjects, Form form, bool isNew, bool deleteOnCancel)
		{
			mJobArray = jobArray;
			mBusinessObjects = businessObjects;
			mForm = form;
			mFactory = ((BusinessObject)businessObjects[0]).Factory;
			mIsNew = isNew;
			mDeleteOnCancel = deleteOnCancel;
			IsCancelSupported = true;

			mUpdatedHandler = HandleBusinessObjectsUpdated;
			mFactory.AddBusinessObjectsUpdatedEventHandler(Job, mUpdatedHandler);
			mForm.FormClosing += HandleFormClosing;
			mForm.Shown += HandleFormShown;
			AddButtonHandler("btnOk", HandleOk);
			AddButtonHandler("btnCancel", HandleCancel);
			if (mForm is INavigableRecord)
			{
				AddButtonHandler("btnPrevious", HandlePrevious);
				AddButtonHandler("btnNext", HandleNext);
				AddButtonHandler("btnNew", HandleNew);
			}
		}

		public Job Job
		{
			get { return mJobArray[0]; }
		}

		public Job[] JobArray
		{
			get { return mJobArray; }
		}

		public UndoController UndoController
		{
			get { return mUndoController; }
		}

		/// <summary>Whether Cancel undoes the changes made in the dialog.</summary>
		public bool IsCancelSupported { get; set; }

		public ArrayList GetBusinessObjects()
		{
			return mBusinessObjects;
		}

		/// <summary>Shows other objects in the dialog.</summary>
		public void SetBusinessObjects(ArrayList businessObjects)
		{
			mBusinessObjects = businessObjects;
			UpdateControls();
			EventHandler handler = BusinessObjectsSet;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#region Bindings

		public void BindControlToProperty(Control control, string propertyName)
		{
			BindControlToProperty(control, propertyName, false, null);
		}

		public void BindControlToProperty(Control control, string propertyName, Control label)
		{
			BindControlToProperty(control, propertyName, false, label);
		}

		/// <param name="isNullAllowed">A look-up offers no value as a choice.</param>
		/// <param name="label">Shows the column's caption (a customized title).</param>
		public void BindControlToProperty(Control control, string propertyName, bool isNullAllowed, Control label)
		{
			PropertyBinding binding = new PropertyBinding(control, propertyName, isNullAllowed, label);
			ColumnInfo info = mFactory.GetColumnInfo(propertyName);
			if (label != null && info != null)
			{
				label.Text = mFactory.GetCaption(Job, propertyName);
			}
			if (control is LookUpEdit && info != null && info.ReferencedFactory != null)
			{
				// A column that picks from the library (a seller from the address book) offers the library's objects.
				binding.LookUpController = new BusinessObjectLookUpController(info.GetPickJob(Job), info.ReferencedFactory, ((LookUpEdit)control).Properties, isNullAllowed);
			}
			mBindings.Add(binding);
			UpdateControl(binding);

			if (control is BaseEdit)
			{
				((BaseEdit)control).EditValueChanged += delegate { HandleControlChanged(binding); };
			}
			else if (control is RadioButton)
			{
				((RadioButton)control).CheckedChanged += delegate
				{
					if (((RadioButton)control).Checked)
					{
						HandleControlChanged(binding);
					}
				};
			}
			else if (control is CheckBox)
			{
				((CheckBox)control).CheckedChanged += delegate { HandleControlChanged(binding); };
			}
			else if (control is TextBoxBase)
			{
				control.Validated += delegate { HandleControlChanged(binding); };
			}
		}

		/// <summary>The look-up of the Guid property bound to the editor, or null.</summary>
		public BusinessObjectLookUpController GetLookUpController(LookUpEdit control)
		{
			PropertyBinding binding = mBindings.FirstOrDefault(b => b.Control == control);
			return binding == null ? null : binding.LookUpController;
		}

		/// <summary>Whether the objects have different values of the property.</summary>
		public bool HaveDifferentValues(string propertyName)
		{
			if (mBusinessObjects == null || mBusinessObjects.Count < 2)
			{
				return false;
			}
			object first = GetValue((BusinessObject)mBusinessObjects[0], propertyName);
			for (int i = 1; i < mBusinessObjects.Count; i++)
			{
				if (!Equals(first, GetValue((BusinessObject)mBusinessObjects[i], propertyName)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Marks the record as changed, so closing the dialog validates it.</summary>
		public void SetRecordDirty()
		{
			mIsRecordDirty = true;
		}

		/// <summary>Shows the property's value anew in the controls bound to it.</summary>
		public void UpdateControlGUI(string propertyName)
		{
			foreach (PropertyBinding binding in mBindings.Where(b => b.PropertyName == propertyName))
			{
				UpdateControl(binding);
			}
		}

		private object GetValue(BusinessObject businessObject, string propertyName)
		{
			if (businessObject.Factory.GetColumnInfo(propertyName) != null)
			{
				object value = businessObject.GetDisplayColumnValue(propertyName);
				return value is Quantity ? ((Quantity)value).DisplayValue : value;
			}
			System.Reflection.PropertyInfo property = businessObject.GetType().GetProperty(propertyName);
			return property == null ? null : property.GetValue(businessObject, null);
		}

		private string GetText(BusinessObject businessObject, string propertyName)
		{
			if (businessObject.Factory.GetColumnInfo(propertyName) != null)
			{
				return businessObject.GetColumnValueText(propertyName);
			}
			object value = GetValue(businessObject, propertyName);
			return value == null ? string.Empty : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
		}

		private void UpdateControls()
		{
			if (mForm.IsDisposed)
			{
				return;
			}
			foreach (PropertyBinding binding in mBindings)
			{
				UpdateControl(binding);
			}
			EventHandler handler = ControlsUpdated;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Shows the objects' common value (nothing when they differ) and the style they give the property.</summary>
		private void UpdateControl(PropertyBinding binding)
		{
			if (mBusinessObjects == null || mBusinessObjects.Count == 0)
			{
				return;
			}
			BusinessObject first = (BusinessObject)mBusinessObjects[0];
			bool different = HaveDifferentValues(binding.PropertyName);
			object value = different ? null : GetValue(first, binding.PropertyName);
			string text = different ? string.Empty : GetText(first, binding.PropertyName);
			Control control = binding.Control;
			mIsUpdatingControls = true;
			try
			{
				if (control is BaseEdit)
				{
					((BaseEdit)control).EditValue = value;
				}
				else if (control is RadioButton)
				{
					((RadioButton)control).Checked = value is bool && (bool)value;
				}
				else if (control is CheckBox)
				{
					((CheckBox)control).CheckState = different ? CheckState.Indeterminate : value is bool && (bool)value ? CheckState.Checked : CheckState.Unchecked;
				}
				else
				{
					control.Text = text;
				}
			}
			finally
			{
				mIsUpdatingControls = false;
			}

			DisplayStyle style = DisplayStyle.Default;
			BusinessObject[] businessObjects = mBusinessObjects.Cast<BusinessObject>().ToArray();
			if (first.Factory.GetColumnInfo(binding.PropertyName) != null)
			{
				foreach (BusinessObject businessObject in businessObjects)
				{
					style |= businessObject.GetDisplayStyle(binding.PropertyName);
				}
			}
			EventHandler<CustomizeControlStyleEventArgs> customize = CustomizeControlStyle;
			if (customize != null)
			{
				CustomizeControlStyleEventArgs e = new CustomizeControlStyleEventArgs(binding, businessObjects, style);
				customize(this, e);
				style = e.Style;
			}
			bool isReadOnly = (style & (DisplayStyle.ReadOnly | DisplayStyle.Disabled)) != 0;
			if (control is TextBoxBase)
			{
				((TextBoxBase)control).ReadOnly = isReadOnly;
			}
			else if (control is BaseEdit)
			{
				((BaseEdit)control).Properties.ReadOnly = isReadOnly;
			}
			else if (!(control is Label))
			{
				control.Enabled = !isReadOnly;
			}
		}

		/// <summary>Sets the property of all the objects to the control's value, keeping the request that undoes it.</summary>
		private void HandleControlChanged(PropertyBinding binding)
		{
			// A closed dialog's controller is disposed: the focused control's change that Mono validates as the window goes is not applied.
			if (IsHDDisposed || mIsUpdatingControls || mBusinessObjects == null || mBusinessObjects.Count == 0)
			{
				return;
			}
			Control control = binding.Control;
			object value;
			if (control is BaseEdit)
			{
				value = ((BaseEdit)control).EditValue;
			}
			else if (control is CheckBox)
			{
				value = ((CheckBox)control).Checked;
			}
			else if (control is RadioButton)
			{
				value = true;
			}
			else
			{
				value = control.Text;
				// A text box is validated as it loses focus and as its window closes (Mono validates them all); the text shown is no change.
				if ((string)value == (HaveDifferentValues(binding.PropertyName) ? string.Empty : GetText((BusinessObject)mBusinessObjects[0], binding.PropertyName)))
				{
					return;
				}
			}
			if (mFactory.GetColumnInfo(binding.PropertyName) != null)
			{
				bool processed;
				mUndoController.Push(mFactory.ProcessDataColumnEvent(new ArrayList(mBusinessObjects), binding.PropertyName, value, InputSource.UI, out processed));
			}
			else
			{
				foreach (BusinessObject businessObject in mBusinessObjects)
				{
					mUndoController.Push(BusinessObjectFactory.RequestWorkOnProperty(mJobArray, businessObject, binding.PropertyName, true, value));
				}
			}
			UpdateControls();
		}

		private void HandleBusinessObjectsUpdated(BusinessObjectsUpdatedEventArgs e)
		{
			if (mIsUpdatePending)
			{
				return;
			}
			mIsUpdatePending = true;
			BusinessObjectRequestProcessor.InvokeAfterRequest(delegate
			{
				mIsUpdatePending = false;
				UpdateControls();
			});
		}

		#endregion

		#region Navigation

		private void AddButtonHandler(string name, EventHandler handler)
		{
			Control[] found = mForm.Controls.Find(name, true);
			if (found.Length > 0)
			{
				found[0].Click += handler;
			}
		}

		private void HandlePrevious(object sender, EventArgs e)
		{
			Move(-1);
		}

		private void HandleNext(object sender, EventArgs e)
		{
			Move(1);
		}

		/// <summary>Shows the factory's object before or after the first one shown.</summary>
		private void Move(int step)
		{
			if (!ValidateRecord())
			{
				return;
			}
			ArrayList all = mFactory.GetBusinessObjects(Job);
			int index = all.IndexOf(mBusinessObjects[0]) + step;
			if (index >= 0 && index < all.Count)
			{
				SetBusinessObjects(new ArrayList { all[index] });
			}
		}

		/// <summary>Shows a new object: the one the dialog makes, else the factory's default one.</summary>
		private void HandleNew(object sender, EventArgs e)
		{
			if (!ValidateRecord())
			{
				return;
			}
			BusinessObject businessObject = null;
			NewBusinessObjectRequestEventHandler handler = NewBusinessObjectRequest;
			if (handler != null)
			{
				businessObject = handler(this);
			}
			else
			{
				List<BusinessObject> created = mFactory.InsertNewObjects(Job, null);
				businessObject = created == null || created.Count == 0 ? null : created[0];
			}
			if (businessObject != null)
			{
				SetBusinessObjects(new ArrayList { businessObject });
			}
		}

		#endregion

		#region Closing

		private void HandleFormShown(object sender, EventArgs e)
		{
			ControlToFocusRequestedEventHandler handler = ControlToFocusRequested;
			if (handler != null)
			{
				ControlToFocusRequestedEventArgs args = new ControlToFocusRequestedEventArgs();
				handler(this, args);
				if (args.ControlToFocus != null)
				{
					args.ControlToFocus.Focus();
				}
			}
		}

		/// <summary>OK closes the dialog, keeping its changes (a changed record once it validates).</summary>
		private void HandleOk(object sender, EventArgs e)
		{
			CloseWith(DialogResult.OK);
		}

		/// <summary>Cancel (and Escape, the form's cancel button) closes the dialog, undoing its changes.</summary>
		private void HandleCancel(object sender, EventArgs e)
		{
			CloseWith(DialogResult.Cancel);
		}

		/// <summary>A modal dialog closes with its result; a window of its own (an MDI child) is closed too.</summary>
		private void CloseWith(DialogResult result)
		{
			mForm.DialogResult = result;
			if (!mForm.Modal)
			{
				mForm.Close();
			}
		}

		private bool IsRecordDirty
		{
			get
			{
				if (mIsRecordDirty || mUndoController.CanUndo)
				{
					return true;
				}
				IsRecordDirtyEventHandler handlers = IsRecordDirty2;
				if (handlers != null && mBusinessObjects != null)
				{
					BusinessObject[] businessObjects = mBusinessObjects.Cast<BusinessObject>().ToArray();
					Guid[] snapshots = new Guid[businessObjects.Length];
					foreach (IsRecordDirtyEventHandler handler in handlers.GetInvocationList())
					{
						if (handler(businessObjects, snapshots))
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>A changed record must pass the dialog's validation.</summary>
		private bool ValidateRecord()
		{
			if (!IsRecordDirty)
			{
				return true;
			}
			PostValidateEventHandler handlers = PostValidate;
			if (handlers != null)
			{
				foreach (PostValidateEventHandler handler in handlers.GetInvocationList())
				{
					if (!handler(Job, mBusinessObjects))
					{
						return false;
					}
				}
			}
			mIsRecordDirty = false;
			return true;
		}

		private void HandleFormClosing(object sender, FormClosingEventArgs e)
		{
			if (mForm.DialogResult == DialogResult.Cancel)
			{
				if (IsCancelSupported)
				{
					mUndoController.UndoAll();
				}
				if (mIsNew && mDeleteOnCancel)
				{
					ArrayList remaining = new ArrayList(mBusinessObjects.Cast<BusinessObject>().Where(b => !b.IsDeleted).ToList());
					if (remaining.Count > 0)
					{
						BusinessObjectFactory.RequestWork(mJobArray, mFactory, "DeleteBusinessObjects", true, Job, remaining, false, true);
					}
				}
			}
			else if (!ValidateRecord())
			{
				e.Cancel = true;
				return;
			}
			EventHandler handler = FormAboutToClose;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
			HDDispose();
		}

		public override void HDDispose()
		{
			mFactory.RemoveBusinessObjectsUpdatedEventHandler(Job, mUpdatedHandler);
			mForm.FormClosing -= HandleFormClosing;
			mForm.Shown -= HandleFormShown;
			base.HDDispose();
		}

		#endregion
	}
}
