/*
 * Declares contracts only, with no implementation here: an action manager that collects consumers,
 * builds the interface, and runs, clicks and fetches items by identifier and interface choice,
 * plus interfaces exposing backstage buttons and a job list.
 */
using System;
using System.Windows.Forms;
using TalvoNix.SecurityServices;

namespace TalvoNix.UserInterface
{
	public interface IActionManager
	{
		event EventHandler RequestCommitChanges;

		void AddActionConsumer( IActionConsumer consumer );
		void CreateInterface();
		void UpdateActionAvailability();
		void DoAction( string identifier, InterfaceFlags chosenInterface );
		object GetControl( string identifier, InterfaceFlags chosenInterface );
		void PerformClick (string identifier, InterfaceFlags chosenInterface);
		ToolStripItem GetMenuCommand(string id);
		ToolStripItem GetToolBarButton(string id);
		ToolStripItem GetContextMenuCommand(string id);
		bool IsAllowedToUpdateActions { get; set; }
		void SetCheckStatus(string id, bool isChecked);
		String GetKeyTip(string caption);
	}

	public interface IBackstageViewContentContainer
	{
		Control[] GetButtons();
	}

    public interface IJobRecord
    {
        /// <summary>
        /// A non-generic ArrayList, so this contract fixes no element type and callers must cast
        /// each element themselves.
        /// </summary>
        System.Collections.ArrayList Jobs{get;}
    }
}
