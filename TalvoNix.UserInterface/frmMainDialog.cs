/*
 * Declares UI contracts with no behaviour here: navigator status and menu access for a main
 * dialog, an include control exposing a grid and lookup selector, disposal-state flags, a grid
 * summary calculator that formats currency values, and a pair of update calls with the GUI
 * blocked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TalvoNix.UserInterface
{
    public interface IfrmMainDialog
		{
			bool GetNavigatorStatus();
			void SetNavigatorStatus(bool enabled, bool restoreOnClose);
			ToolStripMenuItem GetNavigatorMenuCommand();
		}

    public interface IIncludeControl
    {
        GridControlEx GridControl { get; }
        void HideSourceJob();
        event EventHandler ToggleIncludeAll;
        void HideToggleAll();
        LookUpEdit LookUpSelector { get; }
        bool IsDisposed { get; }
    }

    public interface IHDDisposable
    {
        bool IsHDDisposed { get; set; }
        void HDDispose();
        bool IsHDDisposing { get; set; }
    }

    /// <summary>
    /// Extends IDisposable, so every implementer must also provide Dispose alongside the summary
    /// reset and formatting members.
    /// </summary>
    public interface ICustomCummaryCalculator : IDisposable
    {
        void ResetTotalSummary();
        void ResetGroupSummary(int groupRowHandle);
        string FormatCurrencyValue(GridViewEx view, GridColumn column, int? groupRowHandle, object value);
    }

    public interface IUpdateable 
    {
        void BeginUpdateWithGuiBlocked();

        void EndUpdateWithGuiBlocked();
    }
}
