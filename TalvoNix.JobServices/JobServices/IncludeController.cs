using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Lists a factory's objects of a job in an include control, each row with a box that includes
	/// it. The objects come from the job given, or from the source job the user picks in the
	/// control. The window decides which objects are listed (IsObjectVisible) and reads the
	/// included ones.
	/// </summary>
	public class IncludeController : DisposableBaseController
	{
		public delegate bool IsObjectVisibleHandler(IncludeController sender, BusinessObject bo);

		private const string IncludeColumnName = "Include";
		private const string UidColumnName = "UID";

		[NonDisposable]
		private IIncludeControl mControl;
		[NonDisposable]
		private Job mJob;
		[NonDisposable]
		private Job mSelectedJob;
		[NonDisposable]
		private BusinessObjectFactory mFactory;
		private readonly bool mAllowMultipleIncludes;
		private readonly DataTable mTable = new DataTable();
		private readonly Dictionary<Guid, BusinessObject> mRowObjects = new Dictionary<Guid, BusinessObject>();
		private bool mIsChangingIncludes;

		/// <summary>Asked for each object whether it is listed; without a handler every object is.</summary>
		public event IsObjectVisibleHandler IsObjectVisible;
		/// <summary>Raised when objects are included or excluded, and when another source job is picked.</summary>
		public event EventHandler SelectionChanged;

		public IncludeController(Form form, IIncludeControl control, Job job, BusinessObjectFactory factory, bool selectSourceJob, bool isReadOnly, bool allowMultipleIncludes,
			string includeCaption)
			: this(form, control, job, factory, selectSourceJob, isReadOnly, allowMultipleIncludes, includeCaption, null)
		{
		}

		/// <param name="job">The job whose objects are listed; with selectSourceJob, the job the objects are for, which is not offered as a source.</param>
		/// <param name="selectSourceJob">The objects come from a job the user picks among the open jobs.</param>
		/// <param name="isReadOnly">Only the include box can be changed.</param>
		/// <param name="allowMultipleIncludes">More than one object can be included (and all at once).</param>
		/// <param name="includeCaption">The caption of the include boxes' column; null for the default.</param>
		/// <param name="hiddenSortColumnName">A column that is not shown but kept for sorting.</param>
		public IncludeController(Form form, IIncludeControl control, Job job, BusinessObjectFactory factory, bool selectSourceJob, bool isReadOnly, bool allowMultipleIncludes,
			string includeCaption, string hiddenSortColumnName)
		{
			mControl = control;
			mJob = job;
			mFactory = factory;
			mAllowMultipleIncludes = allowMultipleIncludes;

			AddColumns(includeCaption ?? IncludeColumnName, isReadOnly, hiddenSortColumnName);
			mTable.ColumnChanged += HandleColumnChanged;
			control.GridControl.DataSource = mTable.DefaultView;

			if (allowMultipleIncludes)
			{
				control.ToggleIncludeAll += HandleToggleIncludeAll;
			}
			else
			{
				control.HideToggleAll();
			}

			if (selectSourceJob)
			{
				RepositoryItemLookUpEdit properties = control.LookUpSelector.Properties;
				properties.DataSource = JobFactory.GetFactory().LoadedJobs.Where(j => j != job && !j.IsLibraryJob).ToList();
				properties.DisplayMember = "ReadableCode";
				properties.ValueMember = "Code";
				properties.NullText = UIContent.IncludeControllerSelectSourceJob;
				control.LookUpSelector.EditValueChanged += HandleSourceJobChanged;
			}
			else
			{
				control.HideSourceJob();
				mSelectedJob = job;
				RefreshData(false);
			}
		}

		/// <summary>The job the objects are listed from; null until a source job is picked.</summary>
		public Job SelectedJob
		{
			get { return mSelectedJob; }
		}

		/// <summary>The included objects, in the order they are listed.</summary>
		public List<BusinessObject> IncludedBusinessObjects
		{
			get
			{
				return mTable.Rows.Cast<DataRow>().Where(r => (bool)r[IncludeColumnName])
					.Select(r => mRowObjects[(Guid)r[UidColumnName]]).ToList();
			}
		}

		/// <summary>Lists the objects of the selected job anew; includeAll includes them all, else the included ones stay so.</summary>
		public void RefreshData(bool includeAll)
		{
			HashSet<Guid> included = new HashSet<Guid>(IncludedBusinessObjects.Select(b => b.UID));
			mIsChangingIncludes = true;
			try
			{
				mTable.BeginLoadData();
				mTable.Rows.Clear();
				mRowObjects.Clear();
				if (mSelectedJob != null)
				{
					foreach (BusinessObject businessObject in mFactory.GetBusinessObjects(mSelectedJob))
					{
						IsObjectVisibleHandler isVisible = IsObjectVisible;
						if (isVisible != null && !isVisible(this, businessObject))
						{
							continue;
						}
						DataRow row = mTable.NewRow();
						row[IncludeColumnName] = includeAll || included.Contains(businessObject.UID);
						row[UidColumnName] = businessObject.UID;
						foreach (DataColumn column in mTable.Columns)
						{
							if (column.ColumnName != IncludeColumnName && column.ColumnName != UidColumnName)
							{
								row[column] = businessObject.GetColumnValueText(column.ColumnName);
							}
						}
						mTable.Rows.Add(row);
						mRowObjects[businessObject.UID] = businessObject;
					}
				}
				mTable.EndLoadData();
			}
			finally
			{
				mIsChangingIncludes = false;
			}
			OnSelectionChanged();
		}

		/// <summary>The include boxes' column, then the factory's shown columns (as the text they show), then the hidden ones.</summary>
		private void AddColumns(string includeCaption, bool isReadOnly, string hiddenSortColumnName)
		{
			GridControlEx grid = mControl.GridControl;
			GridViewEx view = grid.PrimaryView;
			mTable.Columns.Add(IncludeColumnName, typeof(bool));
			mTable.Columns.Add(UidColumnName, typeof(Guid));
			RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
			grid.RepositoryItems.Add(checkEdit);
			grid.AddColumn(view, IncludeColumnName, includeCaption, 0, checkEdit, true);
			grid.AddColumn(view, UidColumnName, UidColumnName, -1, null, false);

			int visibleIndex = 1;
			foreach (ColumnInfo info in mFactory.ColumnInfos.Where(c => c.IsHumanReadable && !c.IsKeyField).OrderBy(c => c.HumanReadableIndex))
			{
				mTable.Columns.Add(info.mColumnName, typeof(string));
				GridColumn column = grid.AddColumn(view, info.mColumnName, mFactory.GetCaption(mJob, info.mColumnName), visibleIndex++, null, true);
				column.OptionsColumn.ReadOnly = isReadOnly;
			}
			if (hiddenSortColumnName != null && !mTable.Columns.Contains(hiddenSortColumnName))
			{
				mTable.Columns.Add(hiddenSortColumnName, typeof(string));
				grid.AddColumn(view, hiddenSortColumnName, hiddenSortColumnName, -1, null, false);
			}
		}

		private void HandleColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (mIsChangingIncludes || e.Column.ColumnName != IncludeColumnName)
			{
				return;
			}
			if (!mAllowMultipleIncludes && (bool)e.ProposedValue)
			{
				// One object at a time: including it excludes the others.
				mIsChangingIncludes = true;
				try
				{
					foreach (DataRow row in mTable.Rows)
					{
						if (row != e.Row && (bool)row[IncludeColumnName])
						{
							row[IncludeColumnName] = false;
						}
					}
				}
				finally
				{
					mIsChangingIncludes = false;
				}
			}
			OnSelectionChanged();
		}

		/// <summary>Includes all listed objects, or excludes them all when all are included.</summary>
		private void HandleToggleIncludeAll(object sender, EventArgs e)
		{
			bool include = mTable.Rows.Cast<DataRow>().Any(r => !(bool)r[IncludeColumnName]);
			mIsChangingIncludes = true;
			try
			{
				foreach (DataRow row in mTable.Rows)
				{
					row[IncludeColumnName] = include;
				}
			}
			finally
			{
				mIsChangingIncludes = false;
			}
			OnSelectionChanged();
		}

		private void HandleSourceJobChanged(object sender, EventArgs e)
		{
			Job job = JobFactory.GetFactory().GetJob(mControl.LookUpSelector.EditValue as string);
			mSelectedJob = job == null ? null : job.Load(true, false);
			RefreshData(false);
		}

		private void OnSelectionChanged()
		{
			EventHandler handler = SelectionChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		public override void HDDispose()
		{
			mTable.ColumnChanged -= HandleColumnChanged;
			if (!mControl.IsDisposed)
			{
				mControl.ToggleIncludeAll -= HandleToggleIncludeAll;
				mControl.LookUpSelector.EditValueChanged -= HandleSourceJobChanged;
			}
			mTable.Dispose();
			base.HDDispose();
		}
	}
}
