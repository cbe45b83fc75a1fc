// Stand-in for the master-detail levels of DevExpress.XtraGrid (GridControl.LevelTree and the detail views of a
// grid view): when the main view's rows are an IRelationList, each relation gets a level whose template view
// (its ParentView is the main view) shows the details of the expanded master row, in a grid docked below the
// master rows. The expanded row is the one SetMasterRowExpanded opened, or else the focused row; one master row
// shows its details at a time.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public partial class GridControl
	{
		private GridControl mDetailGrid;
		private Splitter mDetailSplitter;
		private int mExpandedRowHandle = InvalidRowHandle;
		private GridView mHookedMasterView;

		private IRelationList MasterRelations => MainViewGrid?.DataController.ListSource as IRelationList;

		/// <summary>A level (with its template view) for each relation of the main view's rows; the details shown anew.</summary>
		private void UpdateLevels()
		{
			IRelationList relations = MasterRelations;
			GridView master = MainViewGrid;
			if (relations == null || relations.RelationCount == 0 || master == null)
			{
				if (mDetailGrid != null) mDetailGrid.DataSource = null;
				return;
			}
			for (int relation = LevelTree.Nodes.Count; relation < relations.RelationCount; relation++)
			{
				BaseView template = CreateDefaultView();
				template.ParentView = master;
				LevelTree.Nodes.Add(new GridLevelNode { RelationName = relations.GetRelationName(0, relation), LevelTemplate = template });
			}
			if (mHookedMasterView != master)
			{
				if (mHookedMasterView != null) mHookedMasterView.FocusedRowChanged -= HandleMasterFocusedRowChanged;
				master.FocusedRowChanged += HandleMasterFocusedRowChanged;
				mHookedMasterView = master;
			}
			ShowDetails(mExpandedRowHandle != InvalidRowHandle ? mExpandedRowHandle : master.FocusedRowHandle);
		}

		private void HandleMasterFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (mExpandedRowHandle == InvalidRowHandle || mExpandedRowHandle == e.PrevFocusedRowHandle)
			{
				ShowDetails(e.FocusedRowHandle);
			}
		}

		/// <summary>Shows the first level's rows of the master row (none for an invalid row).</summary>
		private void ShowDetails(int masterRowHandle)
		{
			GridLevelNode level = LevelTree.Nodes.FirstOrDefault();
			IRelationList relations = MasterRelations;
			GridView master = MainViewGrid;
			if (level == null || relations == null || master == null)
			{
				return;
			}
			if (mDetailGrid == null)
			{
				mDetailGrid = (GridControl)System.Activator.CreateInstance(GetType());
				mDetailGrid.Dock = DockStyle.Bottom;
				mDetailGrid.Height = System.Math.Max(80, Height * 2 / 5);
				mDetailGrid.MainView = level.LevelTemplate;
				mDetailSplitter = new Splitter { Dock = DockStyle.Bottom };
				Controls.Add(mDetailSplitter);
				Controls.Add(mDetailGrid);
				mDetailSplitter.BringToFront();
				Display.BringToFront();
			}
			int index = master.IsValidRowHandle(masterRowHandle) ? master.GetDataSourceRowIndex(masterRowHandle) : -1;
			mDetailGrid.DataSource = index < 0 ? null : relations.GetDetailList(index, 0);
		}

		internal bool IsMasterRowExpanded(GridView view, int rowHandle)
		{
			return view == MainViewGrid && LevelTree.Nodes.Count > 0 && rowHandle == (mExpandedRowHandle != InvalidRowHandle ? mExpandedRowHandle : view.FocusedRowHandle)
				&& mDetailGrid != null && mDetailGrid.DataSource != null;
		}

		internal void SetMasterRowExpanded(GridView view, int rowHandle, bool expanded)
		{
			if (view != MainViewGrid || LevelTree.Nodes.Count == 0)
			{
				return;
			}
			if (expanded)
			{
				mExpandedRowHandle = rowHandle;
				ShowDetails(rowHandle);
			}
			else if (IsMasterRowExpanded(view, rowHandle))
			{
				mExpandedRowHandle = InvalidRowHandle;
				mDetailGrid.DataSource = null;
			}
		}

		/// <summary>The level's view, when it shows the details of the master row.</summary>
		internal BaseView GetDetailView(GridView view, int rowHandle, int relationIndex)
		{
			return relationIndex == 0 && IsMasterRowExpanded(view, rowHandle) ? LevelTree.Nodes[0].LevelTemplate : null;
		}
	}
}
