/*
 * Connects a cost item register to external service providers so that they can add cost items,
 * either at the top level or under the selected items. The manager builds the DataSource toolbar
 * menu on the register dialog and turns a toolbar click into a Context holding the job and the
 * sorted UIDs of the target items. It only issues a request when the factory's branch decision
 * allows it. It then rewrites the provider's request XML into a Jobs document scoped to that job,
 * with parent references added. The consumer sends the returned XML to the API processor, and the
 * manager reports any validation errors, job errors or added units of measure before reselecting
 * an added item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

using Action = TalvoNix.SecurityServices.Action;
using GUI = TalvoNix.CostItemServices.GUI;

namespace TalvoNix.ServiceProviders.CostItems
{
	#region CostItemsServiceConsumer

	/// <summary>
	/// Consumer side of the two cost item services; both service types share one callback.
	/// </summary>
	public class CostItemsServiceConsumer : HDServiceConsumer
	{
		#region Fields (2)

		/// <summary>
		/// Service type identifier; the manager also uses it as the identifier of the matching
		/// toolbar action.
		/// </summary>
		public const string AddLevelOneCostItems = "AddLevelOneCostItems";
		public const string AddSubordinateCostItems = "AddSubordinateCostItems";

		/// <summary>
		/// The one delegate is kept and registered under both service types.
		/// </summary>
		private HDServiceCallbackDelegate mResponseHandler;
		
		#endregion Fields

		#region Constructors (1)

		public CostItemsServiceConsumer()
		{
			mResponseHandler = new HDServiceCallbackDelegate(ProcessCostItems);
			RegisterCallback(AddLevelOneCostItems, mResponseHandler);
			RegisterCallback(AddSubordinateCostItems, mResponseHandler);
		}

		#endregion Constructors

		#region Properties (1)

		public override string[] ServiceTypes
		{
			get { return new string[] { AddLevelOneCostItems, AddSubordinateCostItems }; }
		}

		#endregion Properties

		#region Methods (1)

		/// <summary>
		/// Ignores the request, provider name and context and hands the XML straight to the API
		/// processor, returning its result.
		/// </summary>
		private string ProcessCostItems(IHDServiceRequest request, string xmlIn, string providerName, object context)
		{
			return APIXmlProcessor.Process(xmlIn);
		} 

		#endregion Methods

		#region Context

		/// <summary>
		/// Snapshot of what a service call acts on: the job, plus the UIDs of the items it was
		/// started from, resolved again on each access.
		/// </summary>
		public class Context
		{
			#region Fields (2)

			private Job mJob;
			private List<Guid> mCostItemUIDs;

			#endregion Fields

			#region Constructors (1)

			/// <summary>
			/// Only UIDs are stored, sorted ascending; a null list leaves CostItemUIDs empty, which
			/// makes CostItems fall back to the job's root item.
			/// </summary>
			public Context(Job job, ArrayList costItems)
			{
				mJob = job;
				mCostItemUIDs = new List<Guid>();

				if (costItems != null)
				{
					// Every element must be a CostItem, or the foreach cast throws.
					foreach (CostItem ci in costItems)
						mCostItemUIDs.Add(ci.UID);

					mCostItemUIDs.Sort();
				}
			}

			#endregion Constructors

			#region Properties (3)

			/// <summary>
			/// Yields null for an unloaded job, so callers treat an unloaded job the same as a
			/// missing one.
			/// </summary>
			public Job Job
			{
				get
				{
					if (mJob == null || !mJob.IsLoaded)
						return null;

					return mJob;
				}
			}

			public List<Guid> CostItemUIDs
			{
				get { return mCostItemUIDs; }
			}

			/// <summary>
			/// Returns the selected (or root if there are no selected) cost items.
			/// NULL if any of the cost items cannot take a subordinate.
			/// </summary>
			public ArrayList CostItems
			{
				// Each access resolves the items again through the factory, so ones deleted since
				// the context was built are skipped. Sequence: look up each stored UID; if none
				// resolve, use the root; if any result cannot take a subordinate, return null
				// rather than a partial list; otherwise sort with the default comparer.
				get
				{
					ArrayList costItems = null;
					Job job = Job;

					if (job != null)
					{
						CostItemFactory factory = CostItemFactory.GetFactory();

						// Attempt to get the costItem by the UID that were passed into this constructor
						foreach (Guid uid in CostItemUIDs)
						{
							CostItem costItem = factory.GetCostItem(job, uid);
							if (costItem != null)
							{
								if (costItems == null)
									costItems = new ArrayList();

								costItems.Add(costItem);
							}
						}

						// Example: AddLevelOneCostItems builds the context with no items, so the
						// loop adds nothing and the root item becomes the single target.
						if (costItems == null)
						{
							// If we couldn't find any, then get root
							CostItem costItem = factory.GetRootCostItem(job);
							if (costItem != null)
							{
								costItems = new ArrayList();
								costItems.Add(costItem);
							}
						}

						if (costItems != null)
						{
							foreach (CostItem costItem in costItems) {
								if (!costItem.CanInsertSubordinate)
									return null;
							}
							costItems.Sort();
						}
					}

					return costItems;
				}
			} 

			#endregion Properties
		} 

		#endregion Context
	} 

	#endregion CostItemsServiceConsumer

	#region CostItemsServiceContextManager

	/// <summary>
	/// Manager side: builds the menu, creates contexts and requests, reshapes request XML and
	/// reports on responses.
	/// </summary>
	public class CostItemsServiceContextManager : HDServiceContextManager<CostItemsServiceConsumer>
	{
		#region Fields (5)

		/// <summary>
		/// Local copies of the consumer's service type names, used as keys into the action map
		/// below.
		/// </summary>
		private static readonly string AddLevelOneCostItems = CostItemsServiceConsumer.AddLevelOneCostItems;
		private static readonly string AddSubordinateCostItems = CostItemsServiceConsumer.AddSubordinateCostItems;

		private bool mIsMenuCreated = false;

		/// <summary>
		/// Service type, then dialog type, then the parent toolbar action under which a provider's
		/// entry for that service is placed.
		/// </summary>
		private Dictionary<string, Dictionary<Type, Action>> mParentActionByTypeOfConsumerByServiceType
			= new Dictionary<string, Dictionary<Type, Action>>();

		/// <summary>
		/// Cached result of the field lookup in GetCBSRegisterController, so the lookup runs once
		/// per manager.
		/// </summary>
		private FieldInfo mRegisterControllerField;
		
		#endregion Fields

		#region Constructors (1)

		public CostItemsServiceContextManager() : base()
		{
			// Both inner maps exist from the start, because the private CreateMenu writes through
			// the outer indexer and would throw on a missing key.
			mParentActionByTypeOfConsumerByServiceType[AddLevelOneCostItems] = new Dictionary<Type, Action>();
			mParentActionByTypeOfConsumerByServiceType[AddSubordinateCostItems] = new Dictionary<Type, Action>();
		}

		#endregion Constructors

		#region Methods (7)

		// Public Methods (5) 

		public override Action[] CreateMenu(string serviceType, string actionIdentifier, string actionCaption, params ModuleFlags[] modules)
		{
			// Stays null unless at least one action is created, which makes the method return null
			// instead of an empty array.
			List<Action> actions = null;

			// Makes sure the DataSource menu and its two parent actions exist and are registered
			// before they are looked up.
			CreateMenu();

			Dictionary<Type, Action> parentActionByType;
			if (mParentActionByTypeOfConsumerByServiceType.TryGetValue(serviceType, out parentActionByType) && parentActionByType != null)
			{
				foreach (KeyValuePair<Type, Action> pair in parentActionByType)
				{
					Type type = pair.Key;
					Action parentAction = pair.Value;
					Action action = null;

					// An action with this identifier already under the parent is not added again;
					// with one dialog type this means a second call for the same identifier
					// returns null.
					foreach (Action childAction in parentAction.Actions)
					{
						if (childAction.Identifier == actionIdentifier)
						{
							action = childAction;
							break;
						}
					}

					if (action == null)
					{
						if (actions == null)
							actions = new List<Action>();

						actions.Add(ActionRepository.Instance.Add(type, actionIdentifier, parentAction,
							InterfaceFlags.Toolbar, InterfacePriority.Priority2, actionCaption, "AddTab.svg", modules));
					}
				}
			}

			if (actions == null)
				return null;

			return actions.ToArray();
		}

		public override void Log(Exception ex)
		{
			// Always passes to the base first; an error dialog is shown only when user interaction
			// is allowed.
			base.Log(ex);

			if (UIHelper.IsUserInteractionAllowed)
				ErrorHandler.Instance.HandleException(ex);
		}

		public override Form ActiveMdiParent
		{
			get { return DialogManager.Instance.ActiveMdiParent; }
		}

		/// <summary>
		/// Runs once per manager. The flag is set even when no DataSource action could be obtained;
		/// in that case the maps stay empty and every later public CreateMenu returns null.
		/// </summary>
		private void CreateMenu()
		{
			if (mIsMenuCreated)
				return;

			Type type = typeof(GUI.CostItemRegisterDialog);
			TalvoNix.SecurityServices.Action dataSourceAction = ActionRepository.Instance.GetAction(type, "DataSource");
			if (dataSourceAction == null)
			{
				TalvoNix.SecurityServices.Action viewAction = ActionRepository.Instance.GetAction(type, "View");
				// Without a View action of the register's own, DataSource stays where Add places it.
				dataSourceAction = ActionRepository.Instance.Add(type, "DataSource", UIContent.CostItemsServiceContextManagerDataSourceCaption, InterfacePriority.Priority2);
				if (viewAction != null)
				{
					// Reaches into the repository's per-type list to move the new DataSource
					// action so that it sits directly before View.
					ArrayList actions = (ArrayList) ActionRepository.Instance.mActionsByType[type];
					int idx = actions.IndexOf(dataSourceAction);
					if (idx >= 0)
					{
						actions.RemoveAt(idx);
						int viewIdx = actions.IndexOf(viewAction);
						if (viewIdx >= 0)
							actions.Insert(viewIdx, dataSourceAction);
					}
				}
			}

			if (dataSourceAction != null)
			{
				Action addLevelOneAction = null;
				Action addSubordinateAction = null;
				// Reuses existing children of DataSource, stopping early once both are found; only
				// missing ones are created.
				foreach (Action childAction in dataSourceAction.Actions)
				{
					if (addLevelOneAction == null && childAction.Identifier == AddLevelOneCostItems)
						addLevelOneAction = childAction;

					if (addSubordinateAction == null && childAction.Identifier == AddSubordinateCostItems)
						addSubordinateAction = childAction;

					if (addLevelOneAction != null && addSubordinateAction != null)
						break;
				}

				if (addLevelOneAction == null)
					addLevelOneAction = ActionRepository.Instance.Add(type, AddLevelOneCostItems, dataSourceAction,
						InterfaceFlags.Toolbar, InterfacePriority.Priority2, UIContent.CostItemsServiceContextManagerAddLevelOneCostItemsCaption, "Insert.svg");

				if (addSubordinateAction == null)
					addSubordinateAction = ActionRepository.Instance.Add(type, AddSubordinateCostItems, dataSourceAction,
						InterfaceFlags.Toolbar, InterfacePriority.Priority2, UIContent.CostItemsServiceContextManagerAddSubordinateCostItemsCaption, "InsertSubordinate.svg");

				mParentActionByTypeOfConsumerByServiceType[AddLevelOneCostItems][type] = addLevelOneAction;
				mParentActionByTypeOfConsumerByServiceType[AddSubordinateCostItems][type] = addSubordinateAction;
			}

			mIsMenuCreated = true;
		}

		// Protected Methods (2) 

		protected override object CreateContext(string serviceType, ActionEventArgs args)
		{
			BusinessObjectActionEventArgs actionArgs = (BusinessObjectActionEventArgs)args;

			// A controller on the event args means a tree list raised the action; only
			// AddSubordinateCostItems passes the selection, and level-one adds pass null so the
			// context targets the root.
			Controller controller = actionArgs.Controller;
			// If we're acting on a tree list
			if (controller != null)
				return new CostItemsServiceConsumer.Context(actionArgs.Job, serviceType == AddSubordinateCostItems ? actionArgs.SelectedObjects : null);

			// Otherwise the controller is taken from the register dialog itself, which only works
			// while the dialog is visible.
			if (actionArgs.ParentForm is GUI.CostItemRegisterDialog)
			{
				RegisterController registerController = GetCBSRegisterController((GUI.CostItemRegisterDialog)actionArgs.ParentForm);

				if (registerController != null)
					return new CostItemsServiceConsumer.Context(registerController.Job, serviceType == AddSubordinateCostItems ? registerController.GetSelectedBusinessObjects() : null);
			}

			// Any other source falls back to the base context, which CreateRequest's type check
			// then treats as no request.
			return base.CreateContext(serviceType, args);
		}

		protected override IHDServiceRequest CreateRequest(string serviceType, IHDServiceProvider provider, ActionEventArgs args)
		{
			IHDServiceRequest request = null;

			// A fresh context is built here just to test whether the action can run; its CostItems
			// is null when any target cannot take a subordinate.
			CostItemsServiceConsumer.Context context = CreateContext(serviceType, args) as CostItemsServiceConsumer.Context;
			if (context != null)
			{
				Job job = context.Job;
				ArrayList costItems = context.CostItems;

				if (job != null && costItems != null && costItems.Count > 0) {
					// Use integrators logic of making sure we don't have any branches - ask the decision of the costitemfactory
					if (CostItemFactory.GetFactory().GetBranchDecision(costItems, false)) {
						object data = null;
						request = new HDServiceRequest(serviceType, data);
					}
				}
			}

			return request;
		}

		protected override string ProcessRequestXml(string requestXml, IHDServiceProvider provider, object context)
		{
			// Any other context type, or empty XML, is left to the base implementation.
			if (!string.IsNullOrEmpty(requestXml) && context is CostItemsServiceConsumer.Context)
			{
				XElement hd = XElement.Parse(requestXml, LoadOptions.PreserveWhitespace);
				if (hd != null)
				{
					// Accepts either a root that contains an HD child or a root that is itself
					// named HD.
					XElement reqElem = hd.Element("HD");
					if (reqElem == null && hd.Name == "HD")
						reqElem = hd;

					if (reqElem != null)
					{
						// The output holds one Job element keyed by the context job's code; the
						// request's Referenced block is copied in unchanged.
						XElement jobElem = new XElement("Job", new XAttribute("Code", ((CostItemsServiceConsumer.Context)context).Job.Code),
							reqElem.Element("Referenced"));

						String providerName = provider.HumanReadableName;
						List<XElement> nvp = new List<XElement>();
						// Output groups follow the declaration order of Operation; top-level
						// elements whose name is not an Operation member are dropped.
						foreach (string name in Enum.GetNames(typeof(Operation)))
						{
							XElement operationElem = new XElement(name);

							foreach (XElement subOperationElem in reqElem.Elements(name))
							{
								List<XElement> subOperations = new List<XElement>();
								foreach (XElement elem in subOperationElem.Elements())
								{
									// The list is rebuilt for every child element, and each batch
									// is added to the operation element before the next child is
									// read.
									subOperations.Clear(); // Clear the resulting subOperations...

									switch (elem.Name.LocalName)
									{
										case "CostItem":
											ArrayList costItems = ((CostItemsServiceConsumer.Context)context).CostItems; // Get the selected Cost Items...
											if (costItems != null && costItems.Count > 0) {
												foreach (CostItem costItem in costItems)
													subOperations.Add(ConvertCostItemMarkup(new XElement(elem), costItem, providerName));
											}
											else
												subOperations.Add(elem);

											break;
										case "Resource":
										case "ResourceAssembly":
											// Some of the services are only concerned with the ResourceType (Resource and ResourceAssembly) (i.e. Bid/Direct Cost, Purchase Order, etc...),
											if (elem.Element("DataSource") == null)
												elem.Add(new XElement("DataSource", providerName));

											subOperations.Add(elem);

											break;
										default:
											subOperations.Add(elem);
											break;
									}

									operationElem.Add(subOperations);
								}
							}

							if (operationElem.HasElements)
								nvp.Add(operationElem);
						}

						jobElem.Add(nvp.ToArray());

						// The rebuilt document has the request's Settings followed by Jobs, and it
						// is serialized through the shared UTF-8 helper.
						XDocument xDoc = new XDocument(
							new XDeclaration("1.0", "utf-8", "yes"),
							new XElement("HD",
								reqElem.Element("Settings"),
								new XElement("Jobs", jobElem)));

						return ServiceProviderUtility.ToUTF8(xDoc);
					}
				}
			}

			return base.ProcessRequestXml(requestXml, provider, context);
		}

		/// <summary>
		/// Adds DataSource and ParentCostItemRef only when the element lacks them, so values the
		/// provider already gave are kept. The parent is keyed by the CbsCode name with the item's
		/// WbsCode as value.
		/// </summary>
		private XElement ConvertCostItemMarkup(XElement costItemElem, CostItem parentCostItem, string providerName)
		{
			if (costItemElem != null)
			{
				// Some of the services are only concerned with the ResourceType (Resource and ResourceAssembly) (i.e. Bid/Direct Cost, Purchase Order, etc...),
				if (costItemElem.Element("DataSource") == null)
					costItemElem.Add(new XElement("DataSource", providerName));

				if (parentCostItem != null)
				{
					if (costItemElem.Element("ParentCostItemRef") == null)
						costItemElem.Add(new XElement("ParentCostItemRef",
							new XElement("Key",
								new XAttribute("Name", "CbsCode"),
								new XAttribute("Value", parentCostItem.WbsCode))));
				}
			}

			return costItemElem;
		}

		protected override bool ProcessResponseXml(IHDServiceProvider provider, string responseXml)
		{
			// All reporting runs only when the base returns false; either way the method returns
			// true.
			if (!base.ProcessResponseXml(provider, responseXml))
			{
				// The main window is repainted before any messages are shown.
				Form mdiParent = ActiveMdiParent;
				if (mdiParent != null)
					mdiParent.Refresh();

				string errorCaption = null;
				System.Text.StringBuilder errorText = new System.Text.StringBuilder();

				ResponseXmlParser.Result result = ResponseXmlParser.ParseResponseXml(responseXml);
				if (result != null)
				{
					// Invalid XML shows one message, listing errors and then warnings, each block
					// separated by blank lines.
					if (!result.IsXmlValid)
					{
						errorCaption = string.Format(UIContent.ServiceConsumerInvalidXMLResponse, provider.HumanReadableName);
						if (result.XmlValidationErrors != null && result.XmlValidationErrors.Count > 0)
							errorText.Append(UIContent.ServiceConsumerErrors).Append("\n\n").Append(string.Join("\n", result.XmlValidationErrors.ToArray()));

						if (result.XmlValidationWarnings != null && result.XmlValidationWarnings.Count > 0)
						{
							if (errorText.Length > 0)
								errorText.Append("\n\n");

							errorText.Append(UIContent.ServiceConsumerWarnings).Append("\n\n").Append(string.Join("\n", result.XmlValidationWarnings.ToArray()));
						}

						ErrorHandler.Instance.ShowError(UIContent.Attention, errorCaption, errorText.ToString());
					}
					else
					{
						foreach (KeyValuePair<string, CompleteJobStatus> pair in result.JobStatuses)
						{
							string jobCode = pair.Key;
							// Text is reset for each job, so each job with problems gets its own
							// message.
							errorText.Clear();

							CompleteJobStatus jobStatus = pair.Value;

							Status finalStatus = jobStatus.JobStatus;
							if ((finalStatus.Errors != null && finalStatus.Errors.Count > 0) || (finalStatus.Warnings != null && finalStatus.Warnings.Count > 0))
							{
								errorCaption = UIContent.ServiceConsumerOperationCompletedWithErrors;

								if (finalStatus.Errors != null && finalStatus.Errors.Count > 0)
									errorText.Append(string.Join("\n", finalStatus.Errors.ToArray()));

								if (finalStatus.Warnings != null && finalStatus.Warnings.Count > 0)
								{
									if (errorText.Length > 0)
										errorText.Append("\n\n");

									errorText.Append(string.Join("\n", finalStatus.Warnings.ToArray()));
								}

								ErrorHandler.Instance.ShowError(UIContent.Attention, errorCaption, errorText.ToString());
							}

							Status readStatus;
							// Only records from the Insert operation are checked for units of
							// measure that were created.
							if (jobStatus.StatusByOperation.TryGetValue(Operation.Insert, out readStatus) && readStatus != null && readStatus.Records != null && readStatus.Records.Count > 0)
							{
								string UnitOfMeasureType = "UnitOfMeasure";
								List<string> UOMs = new List<string>();
								foreach (Record record in readStatus.Records)
								{
									if (record.Type == UnitOfMeasureType)
									{
										// Get the descriptor from the originalKey, reference or descriptor...
										string[] values = new string[] { record.OriginalKey, record.Reference, record.Descriptor };
										foreach (string value in values)
										{
											if (!String.IsNullOrEmpty(value))
											{
												string descriptor = value;
												// Strip off the "Name: " part of the string...
												int nameIdx = descriptor.IndexOf("Name: ");
												if (nameIdx >= 0)
													descriptor = descriptor.Remove(0, nameIdx + "Name: ".Length);

												if (descriptor != string.Empty)
												{
													UOMs.Add(descriptor);
													break;
												}
											}
										}
									}
								}

								if (UOMs.Count > 0)
								{
									string unitsText = string.Format(UIContent.ServiceConsumerUnitsOfMeasureAdded, jobCode, string.Join("\n", UOMs.ToArray()));
									ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.UnitOfMeasureAddedMissing, unitsText);
								}
							}
						}
					}
				}
			}

			return true;
		}

		protected override void UpdateContext(object context)
		{
			// Contexts of any other type, unloaded jobs, and targets that cannot take subordinates
			// all end up with nothing selected.
			Job job = context is CostItemsServiceConsumer.Context ? ((CostItemsServiceConsumer.Context)context).Job : null;
			ArrayList costItems = (context is CostItemsServiceConsumer.Context) ? ((CostItemsServiceConsumer.Context)context).CostItems : null;
			if (job != null && costItems != null && costItems.Count > 0)
			{
				RegisterController controller = GetCBSRegisterController(DialogManager.Instance.GetRegisterDialog(job, CostItemFactory.GetFactory()) as GUI.CostItemRegisterDialog);

				if (controller != null)
				{
					CostItem addedCostItem = null;

					// The last target in sorted order that has a parent wins; a root item, which
					// has no parent, is never selected.
					foreach (CostItem costItem in costItems)
					{
						if (costItem.Parent != null)
							addedCostItem = costItem;
					}
					if (addedCostItem != null)
						controller.SelectBusinessObjects(new ArrayList(new CostItem[] { addedCostItem }), true, true);
				}
			}
		}

		// Private Methods (1) 

		/// <summary>
		/// Use reflection to get the controller, since the controller is not accessible.
		/// </summary>
		/// <param name="cbs"></param>
		/// <returns></returns>
		private RegisterController GetCBSRegisterController(GUI.CostItemRegisterDialog cbs)
		{
			// Hidden dialogs return null, so callers skip selection and context creation for them.
			if (cbs != null && cbs.Visible)
			{
				// Include NonPublic in the BindingFlags, so that we can get the private field
				if (mRegisterControllerField == null)
					mRegisterControllerField = typeof(GUI.CostItemRegisterDialog).GetField("mCostItemRegisterController", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

				if (mRegisterControllerField != null)
				{
					object result = mRegisterControllerField.GetValue(cbs);
					return result as RegisterController;
				}
			}

			return null;
		} 

		#endregion Methods
	} 

	#endregion CostItemsServiceContextManager
}
