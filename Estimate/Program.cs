using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Action = TalvoNix.SecurityServices.Action;
using RibbonPageInfo = TalvoNix.SecurityServices.RibbonPageInfo;

namespace TalvoNix.MainInterface
{
	public static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for clipboard, dialogs and COM controls.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Both calls must run before the first window is created.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (sender, e) => ErrorHandler.HandleExceptionStatic(e.Exception);
			Application.Run(Start(ConfigurationManager.ConnectionStrings["BidMaster"].ConnectionString));
		}

		/// <summary>
		/// Sets the program going up to its main window: the log, the database server (the BidMaster
		/// connection string of the settings file) and its lost-connection dialog, the user's configuration
		/// kept there, the table of custom captions, the user's colours, the main window's actions, the business factories and the
		/// ribbon customization (which the ribbons offer on a right click), the library job (made when missing);
		/// then creates the main window.
		/// </summary>
		public static frmMainDialog Start(string connectionString)
		{
			LogManager.Initialize(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalvoNix", "Estimate", "Estimate.log"), Level.Info);
			DataAccessManager.Initialize(connectionString);
			// A lost connection shows the lost-connection dialog while it is tried again.
			DataAccessManager.ConnectionLost -= ConnectionStatusForm.ShowStatus;
			DataAccessManager.ConnectionLost += ConnectionStatusForm.ShowStatus;
			DataAccessManager.ConnectionRestored -= ConnectionStatusForm.HideStatus;
			DataAccessManager.ConnectionRestored += ConnectionStatusForm.HideStatus;
			AppConfiguration.Initialize(new DbAppConfigProvider());
			ColumnCaptionManager.Init();
			CustomizeDialog.ApplyColors();
			RegisterActions();
			JobServicesInitializer.Initialize();
			QuoteServicesInitializer.Initialize();
			TalvoNix.WebServices.TypeMappings.Initialize();
			ResultModelCreatorEx.InitStatic();
			HDBaseForm.RibbonCustomizationEnabled = true;
			// Removed first, so that a second start in the same process subscribes once.
			HDBaseForm.GetActionManager -= CreateActionManager;
			HDBaseForm.GetActionManager += CreateActionManager;
			TalvoNix.ServiceProviders.CostItems.CostItemsServicesInitializer.Initialize();
			TalvoNix.ServiceProviders.Api.ApiServicesInitializer.Initialize();

			// A fresh database server has no library job, which holds the address book and the library's units: it is made.
			JobFactory.LibraryJob.Save();

			frmMainDialog mainDialog = new frmMainDialog();
			GuiThreadInvoker.Initialize(mainDialog);
			DialogManager.Instance.ActiveMdiParent = mainDialog;
			// The service providers of the settings file. Their own requests are run on the main window's thread through its
			// handle, which is made here, so that it is there for the first.
			IntPtr handle = mainDialog.Handle;
			TalvoNix.ServiceProviders.BidBuild.HDServiceManager.ConnectProviders(AppConfiguration.ServiceProviders);
			return mainDialog;
		}

		private static IActionManager CreateActionManager(HDBaseForm form)
		{
			return new ActionManager(form);
		}

		/// <summary>
		/// The main window's commands (the job commands, the job's windows, those of frmMainForm's commands whose work
		/// the program holds: Exit, Block Select and Window, and the shell's: settings, customize, load and save saved
		/// views; frmMainForm leaves the others null), its ribbon (the File menu on the application button, the tools
		/// on the Tools page) and its security destination.
		/// </summary>
		private static void RegisterActions()
		{
			Type type = typeof(frmMainDialog);
			if (RibbonUtil.RibbonLayoutInfosByType.ContainsKey(type))
			{
				return;
			}
			Action fileMenu = AddGroup("FileMenu", "FileNewJob", "OpenJob", "SaveJob", "CloseJob", "CloseAllJobs", "Exit");
			// The open job's windows.
			Action costItems = AddAction("FormCBS", null, InterfaceFlags.Menu);
			Action jobProgress = AddAction("FormJobProgress", null, InterfaceFlags.Menu);
			Action quoteManagement = AddGroup("grpQuoteManagement", "QuoteRegister", "RFQRegister", "FormCommitments");
			Action compareAward = AddGroup("grpCompareAward", "CompareAwardCostItems", "CompareAwardResources");
			Action quoteSetup = AddGroup("grpQuoteSetup", "DFQuoteGrpTags", "LibraryAddressBook");
			Action blockSelect = AddAction("ToolsBlockSelect", null, InterfaceFlags.Menu | InterfaceFlags.Toolbar);
			Action windowMenu = AddAction("WindowMenu", null, InterfaceFlags.Menu);
			Action custom = AddGroup("grpCustom", "Settings", "Customize");
			Action savedViews = AddGroup("SavedViews", "LoadSavedViews", "SaveSavedViews");

			RibbonUtil.RibbonLayoutInfosByType[type] = new ArrayList
			{
				new RibbonPageInfo("rpFile", DefaultRibbonCaptions.frmMainDialog_rpFile, RibbonPageType.ApplicationMenu), fileMenu,
				new RibbonPageInfo("rpEstimate", DefaultRibbonCaptions.frmMainDialog_rpEstimate, RibbonPageType.Standard), costItems, jobProgress, quoteManagement, compareAward, quoteSetup,
				new RibbonPageInfo("rpTools", DefaultRibbonCaptions.frmMainDialog_rpTools, RibbonPageType.Standard), blockSelect, windowMenu, custom, savedViews,
			};
			ActionDestinationRepository.Instance.Add(new ActionDestination(type, DefaultFormCaptions.ResourceManager.GetString(type.Name)));
		}

		/// <summary>A group of the main window's commands (a group of the ribbon, a menu of the menu bar).</summary>
		private static Action AddGroup(string identifier, params string[] commands)
		{
			Action group = AddAction(identifier, null, InterfaceFlags.Menu);
			foreach (string command in commands)
			{
				AddAction(command, group, InterfaceFlags.Menu);
			}
			return group;
		}

		/// <summary>A command of the main window, with its caption from DefaultRibbonCaptions.</summary>
		private static Action AddAction(string identifier, Action parent, InterfaceFlags interfaces)
		{
			string caption = DefaultRibbonCaptions.ResourceManager.GetString(typeof(frmMainDialog).Name + "_" + identifier);
			return ActionRepository.Instance.Add(typeof(frmMainDialog), identifier, parent, interfaces, InterfacePriority.Priority1, caption, null);
		}
	}
}
