using System;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices.GUI
{
	/// <summary>
	/// The actions of the quote windows and of the consumers they show, each with the method that runs
	/// it; QuoteServicesInitializer registers them once.
	/// </summary>
	public static class QuoteActions
	{
		private const InterfaceFlags Menu = InterfaceFlags.Menu;
		private const InterfaceFlags Button = InterfaceFlags.Menu | InterfaceFlags.Toolbar;
		private const InterfaceFlags Command = InterfaceFlags.Menu | InterfaceFlags.ContextMenu;

		public static void Register()
		{
			// CopyQuotes is the first action added below, so finding it means Register has already
			// run and the whole registration is skipped. The check must name an action this method
			// adds.
			if (ActionRepository.Instance.GetAction(typeof(QuoteDialog), "CopyQuotes") != null)
			{
				return;
			}
			Type type = typeof(QuoteDialog);
			// The inner Add runs first and returns the Tools menu, which then parents CopyQuotes;
			// a parent must exist before its children are added.
			Add(type, "CopyQuotes", Add(type, "Tools", null, Menu, null), Button, "HandleCopyQuotes");

			type = typeof(QuoteFactoryActionConsumer);
			// Top-level menus have no parent and no handler; they only hold the commands added
			// under them.
			Action edit = Add(type, "Edit", null, Menu, null);
			foreach (string identifier in new[] { "Refresh", "RefreshAll", "CreateCommitment" })
			{
				// All three commands name the same handler method, ActionHandler.
				Add(type, identifier, edit, Command, "ActionHandler");
			}

			type = typeof(QuoteRecordDialog);
			edit = Add(type, "Edit", null, Menu, null);
			foreach (string identifier in new[] { "Refresh", "CreateCommitment", "PackageEntireQuote" })
			{
				Add(type, identifier, edit, Button, "ActionHandler");
			}

			type = typeof(QuoteItemFactoryActionConsumer);
			edit = Add(type, "Edit", null, Menu, null);
			Add(type, "AddToNewPackage", edit, Command, "AddToNewPackage");
			// On the items grid's context menu only: the record's menus and ribbon run the record's own Refresh.
			Add(type, "Refresh", edit, InterfaceFlags.ContextMenu, "Refresh");
			foreach (string identifier in new[] { "UnitPriceFromDetail", "UnitPriceFromPlug", "UnitPriceFromCurrentBudget", "UnitPriceFromOriginalBudget" })
			{
				Add(type, identifier, edit, Command, "FillUnitPrice");
			}

			type = typeof(RFQRecordDialog);
			Action process = Add(type, "Process", null, Menu, null);
			foreach (string identifier in new[] { "Publish", "PublishAll", "CreateQuote" })
			{
				Add(type, identifier, process, Button, "MenuHandler");
			}

			type = typeof(CommitmentRecordDialog);
			edit = Add(type, "Edit", null, Menu, null);
			Add(type, "EditCommit", edit, Button, "HandleCommit");
			Add(type, "EditRevise", edit, Button, "HandleRevise");

			type = typeof(CommitmentDetailFactoryActionConsumer);
			edit = Add(type, "Edit", null, Menu, null);
			Add(type, "CommitAll", edit, Command, "HandleCommitAll");
			Add(type, "CommitRemaining", edit, Command, "HandleCommitRemaining");
			Add(type, "AddJobTrackingDetail", Add(type, "Tools", null, Menu, null), Command, "HandleAddJobTrackingDetail");

			type = typeof(SessionRecapDialog);
			Action file = Add(type, "File", null, Menu, null);
			Add(type, "PreviewReport", file, Button, "HandlePrintAction");
			Add(type, "PrintReport", file, Button, "HandlePrintAction");
			Action view = Add(type, "View", null, Menu, null);
			Add(type, "ViewFilteredItems", view, Menu, "Menu_Click");
			Add(type, "ViewQuotedItems", view, Menu, "Menu_Click");

			// Both compare and award dialogs get the same menus; only the identifier of the item
			// edit command differs.
			foreach (Type compareAward in new[] { typeof(CompareAwardCostItemDialog), typeof(CompareAwardResourceDialog) })
			{
				RegisterCompareAward(compareAward, compareAward == typeof(CompareAwardCostItemDialog) ? "EditCostItem" : "EditResource");
			}

			type = typeof(CompareAwardUIController);
			// The controller serves both dialogs, so it registers EditCostItem and EditResource,
			// the context-menu counterparts of the dialogs' commands. They have no parent and
			// share HandleAction.
			foreach (string identifier in new[] { "Award", "AwardLock", "Lock", "Unlock", "EditQuote", "DuplicateQuote", "IgnoreQuote", "EditPackage",
				"PackageEntireQuote", "EditCostItem", "EditResource" })
			{
				Add(type, identifier, null, InterfaceFlags.ContextMenu, "HandleAction");
			}
		}

		/// <summary>The compare and award window's menus: award, edit, view and tools.</summary>
		private static void RegisterCompareAward(Type type, string editItem)
		{
			Action process = Add(type, "Process", null, Menu, null);
			Add(type, "Award", process, Button, "mnuAward_Click");
			Add(type, "AwardLock", process, Button, "mnuAwardLock_Click");
			Add(type, "Lock", process, Button, "mnuLock_Click");
			Add(type, "Unlock", process, Button, "mnuUnlock_Click");
			// Beside Process: each command under Process needs an award it can make on the focused quote column.
			Action autoAward = Add(type, "AutoAward", null, Menu, null);
			Add(type, "AutoAwardLowestUnitPrice", autoAward, Menu, "mnuAutoAwardLowestUnitPrices_Click");
			Add(type, "AutoAwardLowestCompanyTotal", autoAward, Menu, "mnuAutoAwardLowestCompanyTotal_Click");
			Add(type, "AutoAwardLowestMinorityCompany", autoAward, Menu, "mnuAutoAwardLowestMinorityCompany_Click");

			Action edit = Add(type, "Edit", null, Menu, null);
			Add(type, "EditQuote", edit, Button, "mnuEditQuote_Click");
			Add(type, "DuplicateQuote", edit, Menu, "HandleDuplicateQuote");
			Add(type, "IgnoreQuote", edit, Menu, "HandleIgnoreQuote");
			// editItem is EditCostItem or EditResource, depending on the dialog.
			Add(type, editItem, edit, Menu, "mnuEditItem_Click");
			Add(type, "EditPackage", edit, Menu, "HandleEditPackage");
			Add(type, "PackageEntireQuote", edit, Menu, "HandlePackageEntireQuote");
			// A submenu under Edit; its null handler means it only holds the two commands below.
			Action review = Add(type, "ReviewQuoteGroup", edit, Menu, null);
			Add(type, "SetQuoteGroupsToReviewed", review, Menu, "mnuSetCheckedQuoteGroupsToReviewed_Click");
			Add(type, "SetQuoteGroupsToNotReviewed", review, Menu, "mnuSetCheckedQuoteGroupsToNotReviewed_Click");

			Action view = Add(type, "View", null, Menu, null);
			Add(type, "ToggleEditMode", view, Button, "mnuToggleEditMode_Click");
			foreach (string identifier in new[] { "ToggleAllItems", "ToggleQuotedItems", "ToggleUnquotedItems" })
			{
				Add(type, identifier, view, Menu, "mnuToggleItems_Click");
			}
			Add(type, "TogglePrice", view, Menu, "mnuTogglePrice_Click");
			Add(type, "ToggleSubstitutes", view, Menu, "mnuToggleSubstitutes_Click");
			Add(type, "ToggleZeros", view, Menu, "mnuToggleZeros_Click");
			Add(type, "ToggleScopeItems", view, Menu, "mnuToggleScopeItems_Click");
			Add(type, "ToggleQuoteWithIgnoreStatus", view, Menu, "mnuToggleQuotesWithIgnoreStatus_Click");
			foreach (string identifier in new[] { "FilterTypeNone", "FilterTypeQuoteGroup", "FilterTypeMulti" })
			{
				Add(type, identifier, view, Menu, "HandleFilterTypeChanged");
			}
			Add(type, "RestoreDefaultLayout", view, Menu, "HandleRestoreDefaultLayout");

			Action tools = Add(type, "Tools", null, Menu, null);
			Add(type, "SessionRecap", tools, Button, "mnuSessionRecap_Click");
			Add(type, "SetSubstituteRanking", tools, Menu, "mnuSetSubstituteRanking_Click");
			Add(type, "ConfigureTotals", tools, Menu, "HandleConfigureTotals");
		}

		/// <summary>
		/// Returns the new action so that callers can pass it as the parent of later ones.
		/// </summary>
		private static Action Add(Type consumerType, string identifier, Action parent, InterfaceFlags interfaces, string handlerName)
		{
			return JobServicesActions.Add(consumerType, identifier, parent, interfaces, handlerName);
		}
	}
}
