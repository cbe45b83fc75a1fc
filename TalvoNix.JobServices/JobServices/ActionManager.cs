using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;
using RibbonPageInfo = TalvoNix.SecurityServices.RibbonPageInfo;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Builds a form's interface from the actions registered (in <see cref="ActionRepository"/>) for the form
	/// and its action consumers: menu commands, toolbar buttons and context menu commands, the ribbon (its
	/// pages as <see cref="RibbonUtil.RibbonLayoutInfosByType"/> lays them out) and the application menu.
	/// Every interface runs an action through the same command: ribbon and application menu items click the
	/// menu command (or the toolbar button), so a form handles an action once, on the item it got by id.
	/// An action that names its handler (<see cref="Action.HandlerName"/>) is run by that method of the consumer
	/// that offers it, called with the action and the <see cref="BusinessObjectActionEventArgs"/> of the grid view the
	/// consumer was added with (the view that has the focus, when it was added with several).
	/// </summary>
	public class ActionManager : IActionManager
	{
		private static readonly InterfaceFlags[] mCommandInterfaces = { InterfaceFlags.Menu, InterfaceFlags.Toolbar, InterfaceFlags.ContextMenu };

		private readonly HDBaseForm mForm;
		private readonly List<ManagedConsumer> mConsumers = new List<ManagedConsumer>();
		private readonly HashSet<Type> mConsumerTypesShown = new HashSet<Type>();
		private readonly HashSet<Action> mActions = new HashSet<Action>();
		private readonly Dictionary<InterfaceFlags, Dictionary<string, ToolStripItem>> mItems = new Dictionary<InterfaceFlags, Dictionary<string, ToolStripItem>>();
		private readonly Dictionary<string, BarItem> mRibbonItems = new Dictionary<string, BarItem>();
		private readonly Dictionary<string, BackstageViewButtonItem> mApplicationMenuItems = new Dictionary<string, BackstageViewButtonItem>();
		private readonly HashSet<string> mKeyTips = new HashSet<string>();
		private readonly ContextMenuStrip mContextMenu = new ContextMenuStrip();
		private bool mIsInterfaceCreated;
		private bool mIsAllowedToUpdateActions = true;

		/// <summary>Raised before an action runs, so that open editors commit their changes first.</summary>
		public event EventHandler RequestCommitChanges;

		public ActionManager(HDBaseForm form)
		{
			mForm = form;
			foreach (InterfaceFlags chosenInterface in mCommandInterfaces)
			{
				mItems[chosenInterface] = new Dictionary<string, ToolStripItem>();
			}
			mConsumers.Add(new ManagedConsumer(form, null, null));
			// The context menu offers the actions of the grid it is opened on; with none to offer it stays closed.
			mContextMenu.Opening += (sender, e) =>
			{
				UpdateActionAvailability();
				e.Cancel = !mContextMenu.Items.Cast<ToolStripItem>().Any(item => item.Available);
			};
		}

		/// <summary>A consumer with the grid view whose selection its actions work on, and the controller that shows it.</summary>
		public class ManagedConsumer
		{
			public ManagedConsumer(IActionConsumer consumer, GridViewEx view, Controller controller)
			{
				Consumer = consumer;
				View = view;
				Controller = controller;
			}

			public IActionConsumer Consumer { get; private set; }

			public GridViewEx View { get; set; }

			public Controller Controller { get; set; }
		}

		/// <summary>The context menu that holds the context menu commands, for the controls that show it.</summary>
		public ContextMenuStrip ContextMenu
		{
			get { return mContextMenu; }
		}

		public bool IsAllowedToUpdateActions
		{
			get { return mIsAllowedToUpdateActions; }
			set { mIsAllowedToUpdateActions = value; }
		}

		/// <summary>Whether the actions' states are also set on the grids' open column header menus (which take no actions here).</summary>
		public bool IsAllowedToUpdateOpenColumnHeaderMenus { get; set; } = true;

		/// <summary>Adds a consumer; once the interface is created its actions are added to it at once.</summary>
		public void AddActionConsumer(IActionConsumer consumer)
		{
			if (mConsumers.Any(c => c.Consumer == consumer))
			{
				return;
			}
			AddActionConsumer(consumer, null, null);
		}

		/// <summary>Adds a consumer whose actions work on the selection of the grid view (shown by the controller, if any).</summary>
		public ManagedConsumer AddActionConsumer(IActionConsumer consumer, GridViewEx view, Controller controller)
		{
			ManagedConsumer managed = new ManagedConsumer(consumer, view, controller);
			mConsumers.Add(managed);
			if (view != null)
			{
				// The actions follow the view's selection; a right click on its grid offers the context menu commands.
				view.SelectionChanged += (sender, e) => UpdateActionAvailability();
				view.FocusedRowChanged += (sender, e) => UpdateActionAvailability();
				// Some act on the focused cell's column (compare and award: the quote of the column).
				view.FocusedColumnChanged += (sender, e) => UpdateActionAvailability();
				view.GridControl.ContextMenuStrip = mContextMenu;
			}
			if (mIsInterfaceCreated)
			{
				AddActions(consumer.GetType());
				UpdateActionAvailability();
			}
			return managed;
		}

		/// <summary>Adds the consumers' actions, then gives the ribbon the user's layout of it for this kind of form.</summary>
		public void CreateInterface()
		{
			mIsInterfaceCreated = true;
			foreach (ManagedConsumer consumer in mConsumers.ToArray())
			{
				AddActions(consumer.Consumer.GetType());
			}
			UpdateActionAvailability();
			mForm.RibbonEx?.InitSettings(mForm.GetType().Name);
		}

		/// <summary>
		/// The consumer that offers the action: of those of its type, the one whose grid view has the focus (a detail view's
		/// grid lies inside its master's, so a focused detail view comes first), else the first.
		/// </summary>
		private ManagedConsumer GetConsumer(Action action)
		{
			List<ManagedConsumer> candidates = mConsumers.Where(c => action.ConsumerType.IsInstanceOfType(c.Consumer)).ToList();
			return candidates.Where(c => c.View != null && c.View.GridControl != null && c.View.GridControl.ContainsFocus && c.View.GridControl.FocusedView == c.View)
				.OrderByDescending(c => c.View.IsDetailView).FirstOrDefault()
				?? candidates.FirstOrDefault();
		}

		/// <summary>The action as run on the consumer's view: its selected objects and their job.</summary>
		private BusinessObjectActionEventArgs CreateEventArgs(Action action, ManagedConsumer consumer, object source, InterfaceFlags chosenInterface)
		{
			ArrayList selected = new ArrayList();
			GridViewEx view = consumer == null ? null : consumer.View;
			if (view != null)
			{
				foreach (int rowHandle in view.GetSelectedRows())
				{
					object row = view.GetRow(rowHandle);
					if (row != null)
					{
						selected.Add(row);
					}
				}
			}
			Controller controller = consumer == null ? null : consumer.Controller;
			BusinessObject first = selected.OfType<BusinessObject>().FirstOrDefault();
			// Without a controller of its own, the consumer works in the job the window's controllers show.
			Controller windowController = controller ?? mConsumers.Select(c => c.Controller).FirstOrDefault(c => c != null);
			Job job = windowController != null ? windowController.Job : first != null ? first.JobAttachedTo : null;
			return new BusinessObjectActionEventArgs(action, mForm, source, chosenInterface, job, selected, controller, view);
		}

		/// <summary>Runs the action through the handler it names, on the consumer that offers it.</summary>
		private void RunAction(Action action, object source, InterfaceFlags chosenInterface)
		{
			ManagedConsumer consumer = GetConsumer(action);
			if (action.HandlerName == null || consumer == null)
			{
				return;
			}
			MethodInfo handler = null;
			for (Type type = consumer.Consumer.GetType(); type != null && handler == null; type = type.BaseType)
			{
				handler = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == action.HandlerName
					&& m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType.IsAssignableFrom(typeof(BusinessObjectActionEventArgs)));
			}
			if (handler == null)
			{
				throw new MissingMethodException(consumer.Consumer.GetType().FullName, action.HandlerName);
			}
			// A cell still being edited in the view keeps its value first (a menu or the ribbon takes no focus from the grid here).
			if (consumer.View != null)
			{
				consumer.View.CloseEditor();
			}
			handler.Invoke(consumer.Consumer, new object[] { action, CreateEventArgs(action, consumer, source, chosenInterface) });
			// What the action changed (an award) may enable others (lock it).
			if (!mForm.IsDisposed)
			{
				UpdateActionAvailability();
			}
		}

		/// <summary>
		/// Enables and shows each action's items as the consumer that offers it says (the user's security
		/// role may withhold it too).
		/// </summary>
		public void UpdateActionAvailability()
		{
			if (!mIsAllowedToUpdateActions)
			{
				return;
			}
			foreach (Action action in mActions)
			{
				ManagedConsumer managed = GetConsumer(action);
				IActionConsumer consumer = managed == null ? null : managed.Consumer;
				ActionEventArgs e = CreateEventArgs(action, managed, null, InterfaceFlags.UserInterface);
				bool isEnabled = action.GetIsEnabled(consumer, null, mForm.GetType(), e);
				bool isVisible = consumer == null || (consumer.IsActionAvailable(action) && consumer.IsActionVisible(action, e));
				// The context menu offers the actions of the grid it is opened on, not those of the window's other grids.
				Control menuGrid = mContextMenu.SourceControl;
				bool isOnMenuGrid = menuGrid == null || managed == null || managed.View == null || managed.View.GridControl == null
					|| managed.View.GridControl == menuGrid || managed.View.GridControl.Contains(menuGrid);
				foreach (InterfaceFlags chosenInterface in mCommandInterfaces)
				{
					ToolStripItem item = GetItem(action.Identifier, chosenInterface);
					if (item != null && item.Tag == action)
					{
						item.Enabled = isEnabled;
						item.Visible = isVisible && (chosenInterface != InterfaceFlags.ContextMenu || isOnMenuGrid);
					}
				}
				BarItem ribbonItem;
				if (mRibbonItems.TryGetValue(action.Identifier, out ribbonItem) && ribbonItem.Tag == action)
				{
					ribbonItem.Enabled = isEnabled;
					ribbonItem.Visibility = isVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
				}
				BackstageViewButtonItem applicationMenuItem;
				if (mApplicationMenuItems.TryGetValue(action.Identifier, out applicationMenuItem) && applicationMenuItem.Tag == action)
				{
					applicationMenuItem.Enabled = isEnabled;
					applicationMenuItem.Visible = isVisible;
				}
			}
		}

		public void DoAction(string identifier, InterfaceFlags chosenInterface)
		{
			RequestCommitChanges?.Invoke(this, EventArgs.Empty);
			PerformClick(identifier, chosenInterface);
		}

		public object GetControl(string identifier, InterfaceFlags chosenInterface)
		{
			return GetItem(identifier, chosenInterface);
		}

		public void PerformClick(string identifier, InterfaceFlags chosenInterface)
		{
			GetItem(identifier, chosenInterface)?.PerformClick();
		}

		public ToolStripItem GetMenuCommand(string id)
		{
			return GetItem(id, InterfaceFlags.Menu);
		}

		public ToolStripItem GetToolBarButton(string id)
		{
			return GetItem(id, InterfaceFlags.Toolbar);
		}

		public ToolStripItem GetContextMenuCommand(string id)
		{
			return GetItem(id, InterfaceFlags.ContextMenu);
		}

		public void SetCheckStatus(string id, bool isChecked)
		{
			foreach (InterfaceFlags chosenInterface in mCommandInterfaces)
			{
				ToolStripItem item = GetItem(id, chosenInterface);
				if (item is ToolStripMenuItem)
				{
					((ToolStripMenuItem)item).Checked = isChecked;
				}
				else if (item is ToolStripButton)
				{
					((ToolStripButton)item).Checked = isChecked;
				}
			}
			BarItem ribbonItem;
			if (mRibbonItems.TryGetValue(id, out ribbonItem) && ribbonItem is BarCheckItem)
			{
				((BarCheckItem)ribbonItem).Checked = isChecked;
			}
			else if (ribbonItem is BarButtonItem)
			{
				((BarButtonItem)ribbonItem).Down = isChecked;
			}
		}

		/// <summary>
		/// A key tip for the caption that this form has not given out yet: the first of its letters that is
		/// free, else its first letter and a number.
		/// </summary>
		public string GetKeyTip(string caption)
		{
			string letters = new string((caption ?? string.Empty).Where(char.IsLetterOrDigit).Select(char.ToUpperInvariant).ToArray());
			if (letters.Length == 0)
			{
				return null;
			}
			foreach (char letter in letters)
			{
				if (mKeyTips.Add(letter.ToString()))
				{
					return letter.ToString();
				}
			}
			for (int number = 1; ; number++)
			{
				string keyTip = letters[0] + number.ToString();
				if (mKeyTips.Add(keyTip))
				{
					return keyTip;
				}
			}
		}

		private ToolStripItem GetItem(string identifier, InterfaceFlags chosenInterface)
		{
			Dictionary<string, ToolStripItem> items;
			ToolStripItem item;
			if (identifier != null && mItems.TryGetValue(chosenInterface, out items) && items.TryGetValue(identifier, out item))
			{
				return item;
			}
			return null;
		}

		/// <summary>The interface that the ribbon and the application menu run an action through.</summary>
		private InterfaceFlags GetCommandInterface(Action action)
		{
			return GetItem(action.Identifier, InterfaceFlags.Menu) != null ? InterfaceFlags.Menu : InterfaceFlags.Toolbar;
		}

		/// <summary>The actions registered for the consumer's type and for the types it derives from.</summary>
		private void AddActions(Type consumerType)
		{
			for (Type type = consumerType.BaseType; type != null && type != typeof(object); type = type.BaseType)
			{
				AddTypeActions(type);
			}
			AddTypeActions(consumerType);
		}

		private void AddTypeActions(Type consumerType)
		{
			if (!mConsumerTypesShown.Add(consumerType))
			{
				return;
			}
			ArrayList actions;
			lock (ActionRepository.Instance.mActionsByType)
			{
				actions = (ArrayList)ActionRepository.Instance.mActionsByType[consumerType];
				actions = actions == null ? null : new ArrayList(actions);
			}
			if (actions == null)
			{
				return;
			}
			AddMenuCommands(mForm.MenuControlEx.Items, actions, InterfaceFlags.Menu);
			AddMenuCommands(mContextMenu.Items, actions, InterfaceFlags.ContextMenu);
			AddToolBarButtons(actions);
			if (mForm.Ribbon != null)
			{
				AddToRibbon(consumerType, actions);
			}
		}

		/// <summary>The actions offered on the interface, as menu commands with their sub-actions under them.</summary>
		private void AddMenuCommands(ToolStripItemCollection items, IEnumerable actions, InterfaceFlags chosenInterface)
		{
			foreach (Action action in actions)
			{
				if ((action.Interfaces & chosenInterface) == 0)
				{
					// Its sub-actions offered on the interface take its place (a context menu lists the commands of the menus).
					AddMenuCommands(items, action.Actions, chosenInterface);
					continue;
				}
				// A menu that another consumer offers too (Edit, View, ...) is one menu holding both's commands.
				ToolStripMenuItem item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Name == action.Identifier && action.Actions.Count > 0);
				if (item == null)
				{
					item = new ToolStripMenuItem(action.Caption) { Name = action.Identifier, Tag = action };
					item.Click += (sender, e) => RunAction(action, sender, chosenInterface);
					items.Add(item);
				}
				mItems[chosenInterface][action.Identifier] = item;
				mActions.Add(action);
				AddMenuCommands(item.DropDownItems, action.Actions, chosenInterface);
				if (action.Actions.Count > 0 && item.DropDownItems.Count == 0)
				{
					// None of its sub-actions is offered on the interface (DataSource's providers are on the ribbon): nothing to choose.
					items.Remove(item);
					mItems[chosenInterface].Remove(action.Identifier);
				}
			}
		}

		/// <summary>The toolbar holds a button for each action (at any depth) offered on it that has no sub-actions.</summary>
		private void AddToolBarButtons(IEnumerable actions)
		{
			foreach (Action action in actions)
			{
				if ((action.Interfaces & InterfaceFlags.Toolbar) != 0 && action.Actions.Count == 0)
				{
					ToolStripButton button = new ToolStripButton(action.Caption) { Name = action.Identifier, Tag = action };
					button.Click += (sender, e) => RunAction(action, sender, InterfaceFlags.Toolbar);
					mForm.MainToolBar.Items.Add(button);
					mItems[InterfaceFlags.Toolbar][action.Identifier] = button;
					mActions.Add(action);
				}
				AddToolBarButtons(action.Actions);
			}
		}

		/// <summary>
		/// With a layout, each page of it gets the actions listed after it (an application menu page fills the
		/// application menu); without one, each top-level action becomes a page of the action category.
		/// </summary>
		private void AddToRibbon(Type consumerType, ArrayList actions)
		{
			RibbonControl ribbon = mForm.Ribbon;
			ArrayList layout;
			if (RibbonUtil.RibbonLayoutInfosByType.TryGetValue(consumerType, out layout))
			{
				RibbonPage page = null;
				bool isApplicationMenu = false;
				foreach (object info in layout)
				{
					RibbonPageInfo pageInfo = info as RibbonPageInfo;
					if (pageInfo != null)
					{
						isApplicationMenu = pageInfo.PageType == RibbonPageType.ApplicationMenu;
						page = isApplicationMenu ? null : AddPage(ribbon.Pages, pageInfo.ID, pageInfo.Caption);
					}
					else if (isApplicationMenu)
					{
						AddToApplicationMenu((Action)info);
					}
					else if (page != null)
					{
						AddToPage(page, (Action)info);
					}
				}
				return;
			}
			RibbonPageCategory category = ribbon.PageCategories[RibbonUtil.ActionCategoryName];
			if (category == null)
			{
				category = new RibbonPageCategory { Name = RibbonUtil.ActionCategoryName, Text = mForm.Text };
				ribbon.PageCategories.Add(category);
			}
			foreach (Action action in actions)
			{
				if ((action.Interfaces & (InterfaceFlags.Menu | InterfaceFlags.Toolbar)) == 0)
				{
					continue;
				}
				RibbonPage page = AddPage(category.Pages, action.Identifier, action.Caption);
				foreach (Action child in action.Actions.Count > 0 ? action.Actions : new ArrayList { action })
				{
					AddToPage(page, child);
				}
			}
		}

		private RibbonPage AddPage(RibbonPageCollection pages, string name, string caption)
		{
			RibbonPage existing = pages.Cast<RibbonPage>().FirstOrDefault(p => p.Name == name);
			if (existing != null)
			{
				return existing;
			}
			RibbonPage page = new RibbonPage(caption) { Name = name, KeyTip = GetKeyTip(caption) };
			pages.Add(page);
			return page;
		}

		/// <summary>An action with sub-actions gets a group of their buttons; others join the page's own group.</summary>
		private void AddToPage(RibbonPage page, Action action)
		{
			if (action.Actions.Count > 0)
			{
				RibbonPageGroup group = new RibbonPageGroup(action.Caption) { Name = action.Identifier };
				page.Groups.Add(group);
				foreach (Action child in action.Actions)
				{
					AddRibbonItem(group, child);
				}
				return;
			}
			RibbonPageGroup pageGroup = page.Groups[page.Name];
			if (pageGroup == null)
			{
				pageGroup = new RibbonPageGroup(page.Text) { Name = page.Name };
				page.Groups.Add(pageGroup);
			}
			AddRibbonItem(pageGroup, action);
		}

		private void AddRibbonItem(RibbonPageGroup group, Action action)
		{
			if ((action.Interfaces & (InterfaceFlags.Menu | InterfaceFlags.Toolbar)) == 0)
			{
				return;
			}
			RibbonControl ribbon = mForm.Ribbon;
			BarButtonItem item = new BarButtonItem(ribbon, action.Caption) { Name = action.Identifier, Tag = action, Id = ++ribbon.MaxItemId };
			if (action.ImageName != null)
			{
				item.ImageOptions.Image = Utility.GetImage(action.ImageName);
			}
			item.ItemClick += (sender, e) => DoAction(action.Identifier, GetCommandInterface(action));
			ribbon.Items.Add(item);
			group.ItemLinks.Add(item);
			mRibbonItems[action.Identifier] = item;
			mActions.Add(action);
		}

		/// <summary>The application menu lists the action's sub-actions (or the action itself when it has none).</summary>
		private void AddToApplicationMenu(Action action)
		{
			BackstageViewControl applicationMenu = mForm.Ribbon.ApplicationButtonDropDownControl as BackstageViewControl;
			if (applicationMenu == null)
			{
				return;
			}
			foreach (Action command in action.Actions.Count > 0 ? action.Actions : new ArrayList { action })
			{
				BackstageViewButtonItem item = new BackstageViewButtonItem { Name = command.Identifier, Caption = command.Caption, Tag = command };
				item.ItemClick += (sender, e) => DoAction(command.Identifier, GetCommandInterface(command));
				applicationMenu.Items.Add(item);
				mApplicationMenuItems[command.Identifier] = item;
				mActions.Add(command);
			}
		}
	}
}
