using System;
using System.Collections;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>View > Open All Levels and Close All Levels on a grid: every row's details shown or hidden.</summary>
	public class ExpandCollapseController : IActionConsumer
	{
		public delegate void IsExpandCollapseActionVisibleHandler(BusinessObjectActionEventArgs e, ref bool currentValue);

		/// <summary>Asked whether the actions are shown; the window may withhold them.</summary>
		public event IsExpandCollapseActionVisibleHandler IsExpandCollapseActionVisible;

		public bool IsFocusRequired
		{
			get { return true; }
		}

		public bool IsActionAvailable(Action action)
		{
			return true;
		}

		public bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			return !(e is BusinessObjectActionEventArgs) || ((BusinessObjectActionEventArgs)e).View != null;
		}

		public bool IsActionVisible(Action action, ActionEventArgs e)
		{
			bool isVisible = true;
			IsExpandCollapseActionVisibleHandler handler = IsExpandCollapseActionVisible;
			if (handler != null && e is BusinessObjectActionEventArgs)
			{
				handler((BusinessObjectActionEventArgs)e, ref isVisible);
			}
			return isVisible;
		}

		public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return null;
		}

		/// <summary>Shows or hides the details of every row of the view.</summary>
		public static void SetAllExpanded(GridViewEx view, bool expanded)
		{
			view.BeginUpdate();
			try
			{
				for (int i = 0; i < view.RowCount; i++)
				{
					view.SetMasterRowExpanded(view.GetVisibleRowHandle(i), expanded);
				}
			}
			finally
			{
				view.EndUpdate();
			}
		}

		private void HandleOpenAllLevels(object sender, BusinessObjectActionEventArgs e)
		{
			SetAllExpanded(e.View, true);
		}

		private void HandleCloseAllLevels(object sender, BusinessObjectActionEventArgs e)
		{
			SetAllExpanded(e.View, false);
		}
	}
}
