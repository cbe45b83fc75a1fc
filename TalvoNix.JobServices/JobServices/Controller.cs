using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.NetworkServices.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>What shows a factory's objects of a job in a window (a register grid, a tree) and keeps the undo history of the changes made there.</summary>
	public abstract class Controller : DisposableBaseController
	{
		[NonDisposable]
		protected Job mJob;
		[NonDisposable]
		protected BusinessObjectFactory mFactory;
		[NonDisposable]
		private UndoController mUndoController = new UndoController();

		protected Controller(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			mFactory = factory;
		}

		public Job Job
		{
			get { return mJob; }
		}

		public BusinessObjectFactory Factory
		{
			get { return mFactory; }
		}

		public UndoController UndoController
		{
			get { return mUndoController; }
			internal set { mUndoController = value; }
		}

		/// <summary>Keeps the request that undoes a change made through this controller.</summary>
		public void HandleUndoRequest(IRequest request)
		{
			mUndoController.Push(request);
		}

		/// <summary>The look-up of the column in the view's cells, or null when the column refers to no factory.</summary>
		public abstract CellComboBoxLookupUserControl GetBoluc(GridView view, ColumnInfo columnInfo);
	}
}
