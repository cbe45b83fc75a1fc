using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Shows a factory's objects of a job in a grid: the grid's rows are a BusinessObjectView of
	/// them (limited to the default filter's parent), its columns are the factory's columns, a Guid
	/// column referring to another factory gets a look-up of that factory's objects, and the
	/// changes made in the cells are kept for undo. New objects are made under the record's
	/// objects (RecordBusinessObjects), or by the window through NewBusinessObjectRequest.
	/// </summary>
	public class RegisterController : Controller
	{
		public delegate BusinessObject NewBusinessObjectRequestEventHandler(RegisterController controller, BusinessObjectFactory factory, ArrayList defaultParents);
		public delegate void BusinessObjectReadOnlyHandler(BusinessObject businessObject, ColumnInfo info, ref bool readOnly);

		[NonDisposable]
		private Form mForm;
		[NonDisposable]
		private GridControlEx mGridControl;
		private BusinessObjectView mView;
		[NonDisposable]
		private ArrayList mRecordBusinessObjects;
		private readonly BusinessObjectFactory[] mFactories;
		private readonly Dictionary<GridView, Dictionary<string, CellComboBoxLookupUserControl>> mLookUps = new Dictionary<GridView, Dictionary<string, CellComboBoxLookupUserControl>>();
		private BusinessObjectReadOnlyHandler mReadOnlyHandlers;
		private readonly GridCellStyleController mStyleController;

		/// <summary>Asked for the new object when the user adds one; without a handler the factory makes its default object.</summary>
		public event NewBusinessObjectRequestEventHandler NewBusinessObjectRequest;

		public RegisterController(Job job, Form form, BusinessObjectFactory factory, GridControlEx gridControl)
			: this(job, form, new BusinessObjectFactory[] { factory }, gridControl, null, true, null, null)
		{
		}

		/// <summary>A register of the first factory's objects; the other factories' objects are their details.</summary>
		public RegisterController(Job job, Form form, BusinessObjectFactory[] factories, GridControlEx gridControl)
			: this(job, form, factories, gridControl, null, true, null, null)
		{
		}

		public RegisterController(Job job, Form form, BusinessObjectFactory factory, GridControlEx gridControl, ArrayList recordBusinessObjects, bool isRegister)
			: this(job, form, new BusinessObjectFactory[] { factory }, gridControl, recordBusinessObjects, isRegister, null, null)
		{
		}

		public RegisterController(Job job, Form form, BusinessObjectFactory factory, GridControlEx gridControl, ArrayList recordBusinessObjects, bool isRegister,
			string defaultFilterColumnName, object defaultFilterColumnValue)
			: this(job, form, new BusinessObjectFactory[] { factory }, gridControl, recordBusinessObjects, isRegister, defaultFilterColumnName, defaultFilterColumnValue)
		{
		}

		/// <param name="isRegister">A register window of its own (with saved views) rather than a grid inside a record dialog.</param>
		public RegisterController(Job job, Form form, BusinessObjectFactory[] factories, GridControlEx gridControl, ArrayList recordBusinessObjects, bool isRegister,
			string defaultFilterColumnName, object defaultFilterColumnValue)
			: base(job, factories[0])
		{
			mForm = form;
			mFactories = factories;
			mGridControl = gridControl;
			mRecordBusinessObjects = recordBusinessObjects;

			mView = new BusinessObjectView(job, mFactory, false);
			mView.Controller = this;
			if (defaultFilterColumnName != null)
			{
				mView.SetDefaultFilter(defaultFilterColumnName, defaultFilterColumnValue);
			}

			mView.SetDetails(factories.Skip(1));

			mGridControl.AllowSavedViews = isRegister;
			GridViewEx view = mGridControl.PrimaryView;
			AddColumns(view, mFactory);
			mGridControl.DataSource = mView;
			mStyleController = new GridCellStyleController(mGridControl);
			view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
			view.ShowingEditor += HandleShowingEditor;
			view.InitNewRow += HandleInitNewRow;
			view.CellValueChanged += HandleCellValueChanged;

			SelectionRegister register = form as SelectionRegister;
			if (register != null)
			{
				register.SetGridView(view);
			}

			// The factory's actions work on the grid's selection.
			HDBaseForm baseForm = form as HDBaseForm;
			ActionManager actionManager = baseForm == null ? null : baseForm.ActionManager as ActionManager;
			if (actionManager != null)
			{
				actionManager.AddActionConsumer(mFactory.ActionConsumer, view, this);
			}

			// The other factories' objects are the details of the grid's objects, each a level of the grid.
			for (int level = 0; level < mGridControl.DetailViewCount && level + 1 < factories.Length; level++)
			{
				GridViewEx detailView = mGridControl.GetDetailView(level);
				AddColumns(detailView, factories[level + 1]);
				detailView.ShowingEditor += HandleShowingEditor;
				if (actionManager != null)
				{
					actionManager.AddActionConsumer(factories[level + 1].ActionConsumer, detailView, this);
				}
			}

			// The register's saved views of its table, in the box above the grid.
			if (isRegister)
			{
				mGridControl.SavedViewManager.Init(mView.TableName, mGridControl, false);
			}
		}

		/// <summary>
		/// A grid column for each of the factory's columns: the human-readable ones shown in their
		/// order, with their captions and read-only state; a Guid column that refers to a factory
		/// gets a look-up of that factory's objects.
		/// </summary>
		private void AddColumns(GridViewEx view, BusinessObjectFactory factory)
		{
			int visibleIndex = 0;
			Dictionary<string, CellComboBoxLookupUserControl> lookUps = new Dictionary<string, CellComboBoxLookupUserControl>();
			mLookUps[view] = lookUps;
			foreach (ColumnInfo info in factory.ColumnInfos.OrderBy(c => c.IsHumanReadable ? c.HumanReadableIndex : float.MaxValue))
			{
				RepositoryItem editor = info.mDotNetType == typeof(bool) ? mGridControl.CheckEditor : null;
				if (info.ReferencedFactory != null && info.mDotNetType == typeof(Guid))
				{
					RepositoryItemLookUpEdit lookUpItem = new RepositoryItemLookUpEdit();
					mGridControl.RepositoryItems.Add(lookUpItem);
					lookUps[info.mColumnName] = new CellComboBoxLookupUserControl(mJob, info, lookUpItem);
					editor = lookUpItem;
				}
				bool visible = info.IsHumanReadable && !info.IsKeyField;
				GridColumn column = mGridControl.AddColumn(view, info.mColumnName, factory.GetCaption(mJob, info.mColumnName), visible ? visibleIndex++ : -1, editor, visible);
				column.OptionsColumn.ReadOnly = info.IsReadOnly(mJob);
			}
		}

		public GridControlEx GridControl
		{
			get { return mGridControl; }
		}

		/// <summary>Shows the grid's cells in their objects' display styles.</summary>
		public GridCellStyleController StyleController
		{
			get { return mStyleController; }
		}

		/// <summary>The list the grid shows.</summary>
		public BusinessObjectView View
		{
			get { return mView; }
		}

		/// <summary>The objects of the record dialog the grid is in; new objects are made under them.</summary>
		public ArrayList RecordBusinessObjects
		{
			get { return mRecordBusinessObjects; }
			set { mRecordBusinessObjects = value; }
		}

		/// <summary>Whether the grid offers the row where a new object is typed in.</summary>
		public bool AllowNewItemRow
		{
			get { return mGridControl.PrimaryView.OptionsView.NewItemRowPosition != NewItemRowPosition.None; }
			set { mGridControl.PrimaryView.OptionsView.NewItemRowPosition = value ? NewItemRowPosition.Bottom : NewItemRowPosition.None; }
		}

		/// <summary>Whether new objects are made here: in the new item row, or the way the window wants them.</summary>
		public bool CanCreateNewBusinessObject
		{
			get { return NewBusinessObjectRequest != null || AllowNewItemRow; }
		}

		/// <summary>Shows only the objects whose column refers to the object (none for no object).</summary>
		public void SetDefaultFilter(string columnName, BusinessObject businessObject)
		{
			mView.SetDefaultFilter(columnName, businessObject == null ? (object)null : businessObject.UID);
		}

		public static BusinessObject GetBusinessObjectFromRowHandle(GridViewEx view, int rowHandle)
		{
			return view.GetRow(rowHandle) as BusinessObject;
		}

		/// <summary>The objects of the selected rows.</summary>
		public ArrayList GetSelectedBusinessObjects()
		{
			GridViewEx view = mGridControl.PrimaryView;
			ArrayList selected = new ArrayList();
			foreach (int rowHandle in view.GetSelectedRows())
			{
				BusinessObject businessObject = GetBusinessObjectFromRowHandle(view, rowHandle);
				if (businessObject != null)
				{
					selected.Add(businessObject);
				}
			}
			return selected;
		}

		/// <summary>
		/// Selects the rows of the objects that the grid shows: clearSelection unselects the other
		/// rows first, focus moves the focus to the first of them.
		/// </summary>
		public void SelectBusinessObjects(ArrayList businessObjects, bool clearSelection, bool focus)
		{
			GridViewEx view = mGridControl.PrimaryView;
			if (clearSelection)
			{
				view.ClearSelection();
			}
			foreach (BusinessObject businessObject in businessObjects)
			{
				int rowHandle = view.GetRowHandle(mView.IndexOf(businessObject));
				if (view.IsValidRowHandle(rowHandle))
				{
					if (focus)
					{
						view.FocusedRowHandle = rowHandle;
						focus = false;
					}
					view.SelectRow(rowHandle);
				}
			}
		}

		/// <summary>The look-up of a Guid column of the factory's objects in the view.</summary>
		public BusinessObjectLookUpController GetBoluc(GridView view, BusinessObjectFactory factory, string columnName)
		{
			ColumnInfo info = factory.GetColumnInfo(columnName);
			return info == null ? null : GetBoluc(view, info);
		}

		public override CellComboBoxLookupUserControl GetBoluc(GridView view, ColumnInfo columnInfo)
		{
			Dictionary<string, CellComboBoxLookupUserControl> lookUps;
			CellComboBoxLookupUserControl lookUp;
			return view != null && mLookUps.TryGetValue(view, out lookUps) && lookUps.TryGetValue(columnInfo.mColumnName, out lookUp) ? lookUp : null;
		}

		/// <summary>Lets the handler make a cell read-only for an object.</summary>
		public void AddBusinessObjectReadOnlyHandler(BusinessObjectReadOnlyHandler handler)
		{
			mReadOnlyHandlers += handler;
		}

		public void RemoveBusinessObjectReadOnlyHandler(BusinessObjectReadOnlyHandler handler)
		{
			mReadOnlyHandlers -= handler;
		}

		/// <summary>Inserts the objects (a paste or a drop) under the parents, as one change that can be undone.</summary>
		public ArrayList InsertObjects(ArrayList objects, ArrayList parentObjects, BusinessObjectFactory factory, bool isCopy, bool isPaste, bool isLink)
		{
			BusinessObjectFactory.InsertActionFlags action = BusinessObjectFactory.InsertActionFlags.Insert;
			if (isCopy)
			{
				action |= BusinessObjectFactory.InsertActionFlags.Copy;
			}
			if (isPaste)
			{
				action |= BusinessObjectFactory.InsertActionFlags.Paste;
			}
			if (isLink)
			{
				action |= BusinessObjectFactory.InsertActionFlags.InsertAsLink;
			}
			Job[] jobs = new Job[] { mJob };
			ArrayList inserted = (ArrayList)BusinessObjectFactory.RequestWork(jobs, factory, "InsertObjects", true, mJob, parentObjects, objects, action, new Hashtable());
			if (inserted != null && inserted.Count > 0)
			{
				HandleUndoRequest(BusinessObjectFactory.GetWorkRequest(jobs, factory, "DeleteBusinessObjects", false, true, false, false, "Undo insert", null, mJob, inserted, false, true));
			}
			return inserted;
		}

		/// <summary>Makes a new object the way the window wants it, else under the record's objects; null when none was made.</summary>
		public BusinessObject CreateNewBusinessObject()
		{
			NewBusinessObjectRequestEventHandler handler = NewBusinessObjectRequest;
			if (handler != null)
			{
				return handler(this, mFactory, mRecordBusinessObjects);
			}
			List<BusinessObject> created = mFactory.InsertNewObjects(mJob, mRecordBusinessObjects);
			return KeepUndoNew(created) ? created[0] : null;
		}

		/// <summary>Keeps the request that deletes the objects just made, for Undo; false when none was made.</summary>
		private bool KeepUndoNew(List<BusinessObject> created)
		{
			if (created == null || created.Count == 0)
			{
				return false;
			}
			HandleUndoRequest(BusinessObjectFactory.GetWorkRequest(new Job[] { mJob }, mFactory, "DeleteBusinessObjects", false, true, false, false, "Undo new", null, mJob, new ArrayList(created), false, true));
			return true;
		}

		private void HandleInitNewRow(object sender, DevExpress.XtraGrid.Views.Base.InitNewRowEventArgs e)
		{
			CreateNewBusinessObject();
		}

		/// <summary>
		/// A value given in the new item row, where no object was made without it, makes the object from it; not where the window
		/// makes its objects its own way (its creation dialog cancelled, or making them later from a pick window).
		/// </summary>
		private void HandleCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle || NewBusinessObjectRequest != null)
			{
				return;
			}
			KeepUndoNew(mFactory.InsertNewObjects(mJob, mRecordBusinessObjects, e.Column.FieldName, e.Value, false));
		}

		private void HandleShowingEditor(object sender, CancelEventArgs e)
		{
			GridViewEx view = (GridViewEx)sender;
			BusinessObject businessObject = GetBusinessObjectFromRowHandle(view, view.FocusedRowHandle);
			ColumnInfo info = view.FocusedColumn == null || businessObject == null ? null : businessObject.Factory.GetColumnInfo(view.FocusedColumn.FieldName);
			if (businessObject == null || info == null)
			{
				return;
			}
			bool readOnly = businessObject.IsColumnReadOnly(info.mColumnName, InputSource.GuiList);
			BusinessObjectReadOnlyHandler handlers = mReadOnlyHandlers;
			if (handlers != null)
			{
				handlers(businessObject, info, ref readOnly);
			}
			e.Cancel = readOnly;
		}

		public override void HDDispose()
		{
			GridViewEx view = mGridControl.PrimaryView;
			if (view != null)
			{
				view.ShowingEditor -= HandleShowingEditor;
				view.InitNewRow -= HandleInitNewRow;
				view.CellValueChanged -= HandleCellValueChanged;
			}
			for (int level = 0; level < mGridControl.DetailViewCount; level++)
			{
				mGridControl.GetDetailView(level).ShowingEditor -= HandleShowingEditor;
			}
			mView.Dispose();
			base.HDDispose();
		}
	}
}
