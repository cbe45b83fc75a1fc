using System;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// The actions of the business layer's consumers, each with the method that runs it (captions from
	/// DefaultActionCaptions, as <c>Consumer_Identifier</c>): make a new object, open or delete the selected
	/// objects, and copy, export, print and open or close the levels of a grid.
	/// </summary>
	public static class JobServicesActions
	{
		private const InterfaceFlags Menu = InterfaceFlags.Menu;
		private const InterfaceFlags Command = InterfaceFlags.Menu | InterfaceFlags.ContextMenu;

		public static void Register()
		{
			if (ActionRepository.Instance.GetAction(typeof(GridClipboardHelper), "EditCopy") != null)
			{
				return;
			}
			Action edit = Add(typeof(BusinessObjectFactoryActionConsumer), "Edit", null, Menu, null);
			Add(typeof(BusinessObjectFactoryActionConsumer), "EditNew", edit, Command, "HandleAction");
			Add(typeof(BusinessObjectFactoryActionConsumer), "EditOpen", edit, Command, "HandleAction");
			Add(typeof(BusinessObjectFactoryActionConsumer), "EditDelete", edit, Command, "HandleAction");

			edit = Add(typeof(GridClipboardHelper), "Edit", null, Menu, null);
			Add(typeof(GridClipboardHelper), "EditCopy", edit, Command, "HandleCopy");

			Action file = Add(typeof(ExcelRegisterExport), "File", null, Menu, null);
			Add(typeof(ExcelRegisterExport), "ExportToExcel", file, Menu | InterfaceFlags.Toolbar, "HandleExportToExcel");

			file = Add(typeof(DirectReportPrintManager), "File", null, Menu, null);
			Add(typeof(DirectReportPrintManager), "PreviewReport", file, Menu | InterfaceFlags.Toolbar, "HandlePrint");
			Add(typeof(DirectReportPrintManager), "PrintReport", file, Menu | InterfaceFlags.Toolbar, "HandlePrint");

			Action view = Add(typeof(ExpandCollapseController), "View", null, Menu, null);
			Add(typeof(ExpandCollapseController), "ViewOpenAllLevels", view, Command, "HandleOpenAllLevels");
			Add(typeof(ExpandCollapseController), "ViewCloseAllLevels", view, Command, "HandleCloseAllLevels");
		}

		/// <summary>Adds the consumer's action, run by its method of the handler's name (none for a menu of actions).</summary>
		public static Action Add(Type consumerType, string identifier, Action parent, InterfaceFlags interfaces, string handlerName)
		{
			string caption = DefaultActionCaptions.ResourceManager.GetString(consumerType.Name + "_" + identifier) ?? identifier;
			Action action = ActionRepository.Instance.Add(consumerType, identifier, parent, interfaces, InterfacePriority.Priority1, caption, null);
			action.HandlerName = handlerName;
			return action;
		}
	}
}
