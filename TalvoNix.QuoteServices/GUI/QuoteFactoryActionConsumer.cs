/*
 * Decides which quote actions are enabled and carries them out. When a QuoteRecordDialog hosts the
 * action, both IsActionEnabled and ActionHandler first replace the selection with the records
 * loaded in that dialog. PackageEntireQuote checks the quote and creates one new package for it.
 * It then shows the package's record dialog and, if the package survives, returns undo requests:
 * delete the new package, move every item into it, and delete the other packages. ActionHandler
 * pushes those requests onto the dialog's undo controller. HandleQuoteItemsCreated can move newly
 * created items into the quote's single existing package, using a stored user preference or a
 * confirmation prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.NetworkServices.Common;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices.GUI
{
	public class QuoteFactoryActionConsumer : BusinessObjectFactoryActionConsumer
	{
		#region Constructors

		public QuoteFactoryActionConsumer(QuoteFactory factory)
			: base(factory)
		{
		}

		#endregion

		/// <summary>
		/// Stops at the first quote that is awarded or not valid and returns true. A null list
		/// gives false.
		/// </summary>
		private bool IsAnyAwardedOrEmpty(ArrayList quotes)
		{
			bool someAwardedOrEmpty = false;

			if (quotes != null)
			{
				// See if we get any awarded quotes or if there is at least one empty quote

				foreach (Quote quote in quotes)
				{
					if (quote.Awarded || !quote.IsValid)
					{
						someAwardedOrEmpty = true;

						break;
					}
				}
			}

			return someAwardedOrEmpty;
		}

		public override bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			bool enable = base.IsActionEnabled(action, e);

			// The cast assumes every caller passes BusinessObjectActionEventArgs. Any other
			// argument type throws InvalidCastException here.
			BusinessObjectActionEventArgs boae = (BusinessObjectActionEventArgs) e;

			if (boae.ParentForm is QuoteRecordDialog)
			{
				// Enabling is then judged against the records shown in the dialog rather than the
				// selection the caller passed in.
				boae.SelectedObjects = ((QuoteRecordDialog)boae.ParentForm).mRecordDialogController.GetBusinessObjects();
			}

			Quote quote = boae.FirstObject as Quote;

			switch (action.Identifier)
			{
				case "Ignore":

					ToolStripMenuItem ignoreMenu = (ToolStripMenuItem) boae.ActionManager.GetMenuCommand(action.Identifier);
					ToolStripMenuItem ignoreContextMenu = (ToolStripMenuItem) boae.ActionManager.GetContextMenuCommand(action.Identifier);
					// The check mark shows the quote's Ignored flag only when exactly one quote is
					// selected. Any larger selection leaves it unchecked.
					ignoreMenu.Checked = (boae.SelectedObjectCount == 1) ? quote.Ignored : false;

					if (ignoreContextMenu != null)
					{
						ignoreContextMenu.Checked = ignoreMenu.Checked;
					}

					// Ignore is enabled only when the selection is not empty and is not already
					// checked. Example: a single selected quote that is already ignored disables
					// the action. No selected quote may be awarded or invalid.
					enable = !boae.IsEmptySelection && !ignoreMenu.Checked && !IsAnyAwardedOrEmpty(boae.SelectedObjects);

					break;

				case "Refresh":

					// Refresh is enabled when the selection is non-empty and no selected quote has
					// commitments. The count test is the same as "none".
					enable = !boae.IsEmptySelection && 
						(boae.SelectedObjects == null || 
							boae.SelectedObjects.Cast<Quote>().Count(q => q.HasCommitments) <= 0);
							
					break;

				case "CreateCommitment":

					// At least one quote must be selected, and every selected quote must be valid.
					enable = boae.SelectedObjectCount > 0 && !boae.SelectedObjects.Cast<Quote>().Any(q => !q.IsValid);

					break;

				case "PackageEntireQuote":

					// Packaging works on exactly one quote; the remaining rules are in
					// IsPackageEntireQuoteEnabled.
					enable = boae.SelectedObjectCount == 1 && IsPackageEntireQuoteEnabled(boae.FirstObject as Quote);

					break;
			}

			return enable;
		}

		public void ActionHandler(object sender, BusinessObjectActionEventArgs e)
		{
			QuoteRecordDialog quoteRecordDialog = e.ParentForm as QuoteRecordDialog;
			if (quoteRecordDialog != null)
			{
				e.SelectedObjects = quoteRecordDialog.mRecordDialogController.GetBusinessObjects();
			}
			switch (e.Action.Identifier)
			{
				case "Refresh":

					// Refreshes only the selected quotes. RefreshAll differs only in passing every
					// quote of the job and true for the last flag.
					QuoteRefreshUtility.Refresh(e.Job, (IRefreshableFactory)mFactory, e.SelectedObjects, e.ParentForm, true, true, true, false);

					break;

				case "RefreshAll":

					QuoteRefreshUtility.Refresh(e.Job, (IRefreshableFactory)mFactory, QuoteFactory.GetFactory().GetBusinessObjects(e.Job), e.ParentForm, true, true, true, true);

					break;
				case "CreateCommitment":

					CreateCommitment(e);

					break;
				case "PackageEntireQuote":
					{
						IEnumerable<IRequest> requests = PackageEntireQuote(e.FirstObject as Quote);

						// A null result means validation failed, the user cancelled, or no package
						// was created. Requests are kept for undo only when the action came from a
						// record dialog.
						if (quoteRecordDialog != null && requests != null)
						{
							foreach (IRequest request in requests)
							{
								quoteRecordDialog.mRecordDialogController.UndoController.Push(request);
							}
						}
					}
					break;
			}
		}

		private void CreateCommitment(BusinessObjectActionEventArgs e)
		{
			if (!e.IsEmptySelection)
			{
				Quote[] quotes = e.SelectedObjects.Cast<Quote>().ToArray();
				CommitmentCreator creator = new CommitmentCreator(e.Job, e.ParentForm);

				creator.CreateFromQuotes(quotes);
			}
		}

		#region Package Entire Quote

		internal static bool IsPackageEntireQuoteEnabled(Quote quote)
		{
			// Plug, detail or committed quotes can never be packaged as a whole.
			if (quote == null || quote.IsPlug || quote.IsDetail || quote.HasCommitments)
			{
				return false;
			}
			else
			{
				List<Guid> packageUIDs = quote.QuoteItems.Select(item => item.PackageUID).Distinct().ToList();
				
				// Example: items with package ids {A, A} give one distinct non-empty id, so the
				// quote is already fully packaged and the action is disabled. {Empty, Empty}, {A,
				// B} or no items at all give enabled.
				return !(packageUIDs.Count() == 1 && packageUIDs.First() != Guid.Empty);
			}
		}

		internal static IEnumerable<IRequest> PackageEntireQuote(Quote quote)
		{
			// Validates with prompts, so the user may cancel here if the quote already has
			// packages.
			if (!ValidatePackageEntireQuote(quote, true))
			{
				return null;
			}
			else
			{
				Job job = quote.JobAttachedTo;
				ArrayList scope = new ArrayList { quote };
				List<BusinessObject> packageList = QuoteItemPackageFactory.GetFactory().InsertNewObjects(job, scope);
				// The new package is taken as the first QuoteItemPackage the factory returns for
				// the quote's scope.
				QuoteItemPackage package = packageList?.OfType<QuoteItemPackage>().FirstOrDefault();
				
				if (package == null)
				{
					return null;
				}
				else
				{
					ArrayList packages = new ArrayList { package };
					DialogManager.Instance.ShowRecordDialog(job, packages, null, true, true, true);

					// If the package was deleted by the time its record dialog closed, nothing is
					// undone or reassigned.
					if (package.IsDeleted)
					{
						return null;
					}
					else
					{
						List<IRequest> requests = new List<IRequest>();

						string undoMessage = $"Undo creation of {package}";
						// The first request deletes the new package, so undoing it reverses the
						// creation.
						IRequest deletePackageRequest = BusinessObjectFactory.GetWorkRequest(new[] { job }, package.Factory, "DeleteBusinessObjects", false, true, false, false, undoMessage, null, job, packages, true, false);
						requests.Add(deletePackageRequest);

						// Validation runs again without prompts after the dialog. If it fails,
						// only the creation is recorded.
						if (!ValidatePackageEntireQuote(quote, false))
						{
							return requests;
						}
						else
						{
							List<QuoteItem> items = quote.QuoteItems;
							BusinessObjectFactory factory = items.FirstOrDefault()?.Factory;

							if (factory == null)
							{
								return requests;
							}
							else
							{
								ArrayList toRedistribute = new ArrayList(items);
								// One request moves every item of the quote to the new package by
								// setting PackageUID.
								IRequest redistributeRequest = factory.ProcessDataColumnEvent(toRedistribute, "PackageUID", package.UID, InputSource.GuiList, out var _);

								if (redistributeRequest == null)
								{
									return requests;
								}
								else
								{
									requests.Add(redistributeRequest);

									ArrayList toDelete = new ArrayList(quote.Packages);
									// Every other package of the quote is deleted once its items
									// have moved. The new package is excluded from the deletion.
									toDelete.Remove(package);

									if (toDelete.Count > 0)
									{
										IRequest deletePackagesRequest = QuoteItemPackageFactory.GetFactory().RequestDeleteBusinessObjects(job, toDelete, true);
										
										if (deletePackagesRequest != null)
										{
											requests.Add(deletePackagesRequest);
										}
									}

									// Request order is: delete new package, redistribute items,
									// delete old packages.
									return requests;
								}
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Offers to place newly created quote items into the package that already holds all the
		/// other items of their quote. It returns without change whenever any condition below is
		/// not met.
		/// </summary>
		internal static void HandleQuoteItemsCreated(List<QuoteItem> createdQuoteItems)
		{
			// most probably won't be called here, but just to be sure

			if (GuiThreadInvoker.InvokeRequired)
			{
				// Runs only on the GUI thread, because it may prompt the user.
				return;
			}

			List<Quote> quoteList = createdQuoteItems.Select(quoteItem => quoteItem.Quote).Distinct().ToList();

			// All created items must belong to exactly one quote.
			if (quoteList.Count != 1) // e.g.: paste to a different quote
			{
				return;
			}

			// All created items must be of one concrete type.
			if (createdQuoteItems.Select(createdQuoteItem => createdQuoteItem.GetType()).Distinct().Count() != 1) // e.g.: esc paste (detail and plug), drag and drop (detail and unpriced) etc.
			{
				Debug.Assert(quoteList.Count == 1);
				
				return;
			}

			Quote quote = quoteList.First();
			
			List<QuoteItem> existingQuoteItems = quote.QuoteItems.Except(createdQuoteItems).ToList();
			
			List<QuoteItemPackage> existingPackages = existingQuoteItems.Select(quoteItem => quoteItem.Package).Distinct().ToList();

			// The existing items must share exactly one package. With no existing items the count
			// is zero and the method returns.
			if (existingPackages.Count != 1)
			{
				Debug.Assert(existingQuoteItems.Count == 0);
				return;
			}

			QuoteItemPackage existingPackage = existingPackages.First();

			// A null package means the existing items are not packaged.
			if (existingPackage == null)
			{
				return;
			}

			// Created items join the package only if they have the same type as the items already
			// in it.
			if (existingQuoteItems.First().GetType() != createdQuoteItems.First().GetType())
			{
				return;
			}

			bool[] response = UserPreferences.GetUserResponse("QuotePackageAddNewItemsToExistingPackage");
			
			// A stored "no" skips the change. A stored "yes" reassigns without asking. No stored
			// answer asks the user.
			if (response != null && response.Length > 0 && response[0] == false) // don't change
			{
				return;
			}
			


			if (response == null || response.Length == 0)
			{
				string message = string.Format(
					UIContent.QuotePackageAllPromptAddToPackage,
					quote, existingPackage);

				if (!BusinessObjectManager.Instance.GetConfirmationFromUser("QuotePackageAddNewItemsToExistingPackage",
					message, quote, true, true))
				{
					return;
				}
			}

			// reassign
			createdQuoteItems.First().Factory.ProcessDataColumnEvent(new ArrayList(createdQuoteItems), "PackageUID", existingPackage.UID, InputSource.GuiList, out _);
		}

		/// <summary>
		/// A null quote fails silently. No items, mixed item types or an awarded quote show an
		/// error whatever showPrompts is. Only the overwrite prompt depends on showPrompts.
		/// </summary>
		private static bool ValidatePackageEntireQuote(Quote quote, bool showPrompts)
		{
			if (quote == null)
			{
				return false;
			}

			IEnumerable<QuoteItem> quoteItems = quote.GetQuoteItems(true);
			
			if (!quoteItems.Any())
			{
				ErrorHandler.Instance.ShowError(UIContent.QuotePackageAllErrorNoQuoteItems, null);
				return false;
			}

			if (quoteItems.Select(item => item.GetType()).Distinct().Count() > 1)
			{
				ErrorHandler.Instance.ShowError(UIContent.QuotePackageMutualExclusiveShort, null);
				return false;
			}

			if (quote.Awarded)
			{
				ErrorHandler.Instance.ShowError(UIContent.QuotePackageChangeAwarded, null);
				return false;
			}

			// When the quote already has packages, the user must press OK to go on.
			if (showPrompts && quote.Packages.Any() && Utility.MessageBoxShow(UIContent.QuotePackageAllPromptOverwritePackages, UIContent.QuotePackageAllPromptOverwritePackagesCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return false;
			}

			return true;
		}
	}
}
