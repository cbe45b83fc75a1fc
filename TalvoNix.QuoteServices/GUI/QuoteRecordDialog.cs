/*
 * Edits one or more quotes in a job through a RecordDialogController, which supplies the quote
 * list, the job and the binding, dirty, validation and new-record events. The constructor must
 * create the handler delegates before the address fields subscribe them, and Init(controller) then
 * wires the controller. Its first call builds the resource, cost, scope and package register grids
 * (filtered to the first quote), binds the header and terms controls and subscribes to quote
 * update events from the quote factory. Update events and record changes feed the visibility
 * setters, which marshal to the GUI thread. HDDispose reverses these subscriptions and tells the
 * factory the quotes are closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using TalvoNix.UserInterface.Properties;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices.GUI
{
	/// <summary>
	/// Record dialog for quotes; every grid, binding and visibility rule below works on mQuoteList,
	/// with mQuote as its first entry and the single quote that the item, scope and package grids
	/// are filtered to.
	/// </summary>
	public class QuoteRecordDialog : QuoteRecordForm, IRecordDialog
	{
		/// <summary>
		/// The caret brush, glyph and font are shared by the scope grid's post-draw step and the
		/// cached tax/bond caret image, so both draw the same marker.
		/// </summary>
		private readonly Brush mCaretBrush = Brushes.Black;
		private readonly string mCaretString = "\u25ba";
		private readonly Font mCaretFont = new Font("Courier New", 12);

		/// <summary>
		/// mJob and mJobArray are copied from the controller in Init(controller); mJob is refreshed
		/// in RefreshQuotes and is the key used for every quote factory registration.
		/// </summary>
		private Job mJob;
		private Job[] mJobArray;
		/// <summary>
		/// True only when the controller supplies more than one quote; multiselect disables the
		/// register grids and the scope grid.
		/// </summary>
		private bool mIsMultiselect;
		private System.Collections.ArrayList mQuoteList;
		private Quote mQuote;
		/// <summary>
		/// The four register controllers are created once, on the first Init(controller) call, and
		/// are null until then; RegisterControllers reads all four.
		/// </summary>
		private RegisterController mResourceRegisterController;
		private RegisterController mCostItemRegisterController;
		private RegisterController mScopeItemRegisterController;
		private RegisterController mPackageRegisterController;
		/// <summary>
		/// Internal so other code in the assembly can reach the controller; it is set only on the
		/// first Init(controller) call and later calls keep it.
		/// </summary>
		internal RecordDialogController mRecordDialogController;
		/// <summary>
		/// Created lazily by HandleNewBusinessObjectRequest and then reused for the lifetime of the
		/// dialog.
		/// </summary>
		private QuoteDialog.QuoteCreator mQuoteCreator;

		/// <summary>
		/// Handler delegates are kept in fields so that the exact instance that was subscribed can
		/// be unsubscribed in Init(controller), RecurseRemoveDragHandlers and HDDispose; all of
		/// them are assigned in Init().
		/// </summary>
		private DragEventHandler mDragOverHandler;
		private DragEventHandler mDragEnterHandler;
		private DragEventHandler mDragDropHandler;
		private EventHandler mDragLeaveHandler;
		private RecordDialogController.PostValidateEventHandler mPostValidateHandler;
		private RecordDialogController.IsRecordDirtyEventHandler mIsRecordDirtyHandler;
		private EventHandler mBusinessObjectsSetHandler;
		private BusinessObjectFactory.BusinessObjectsChangedEventHandler mQuoteItemsChangedHandler;
		private BusinessObjectFactory.BusinessObjectsUpdatedEventHandler mQuoteUpdatedHandler;
		private RecordDialogController.NewBusinessObjectRequestEventHandler mNewBusinessObjectRequestHandler;

		/// <summary>
		/// Built once on the first request in HandleTaxBondCustomImageRequest and returned for
		/// every later request that qualifies.
		/// </summary>
		private Image mCaretImage = null;

		/// <summary>
		/// Init() must run before InitAddressBook: the drag handler fields are still null until
		/// Init() assigns them, and adding a null delegate to an event does nothing, so the address
		/// fields would get no drag handlers.
		/// </summary>
		public QuoteRecordDialog()
		{
			Init();
			InitAddressBook();
		}

		/// <summary>
		/// init with additional controller (when this is used as non-modal recond dialog there is a controller per dialog instance)
		/// </summary>
		/// <param name="controller"></param>
		public void Init(RecordDialogController controller)
		{
			// On the first call, the controller passed in is stored. On later calls the held
			// controller is kept, its handlers are removed and then added again below, so each
			// event ends up with exactly one subscription from this dialog.
			var initialInit = mRecordDialogController == null;
			if ( !initialInit )
			{
				//there is already a RecordDialogController
				mRecordDialogController.BusinessObjectsSet -= mBusinessObjectsSetHandler;
				mRecordDialogController.PostValidate -= mPostValidateHandler;
				mRecordDialogController.IsRecordDirty2 -= mIsRecordDirtyHandler;
				mRecordDialogController.NewBusinessObjectRequest -= mNewBusinessObjectRequestHandler;
				mRecordDialogController.ControlsUpdated -= HandleControlsUpdated;
			}
			else
			{
				mRecordDialogController = controller;
			}

			mRecordDialogController.BusinessObjectsSet += mBusinessObjectsSetHandler;
			mRecordDialogController.PostValidate += mPostValidateHandler;
			mRecordDialogController.IsRecordDirty2 += mIsRecordDirtyHandler;
			mRecordDialogController.NewBusinessObjectRequest += mNewBusinessObjectRequestHandler;
			mRecordDialogController.ControlsUpdated += HandleControlsUpdated;

			// The list is read from the controller argument, and entry 0 is cast to Quote without
			// a check, so that controller must return at least one quote.
			mQuoteList = controller.GetBusinessObjects();
			mIsMultiselect = mQuoteList != null && mQuoteList.Count > 1;
			mQuote = (Quote) mQuoteList[0];
			mJob = mRecordDialogController.Job;
			mJobArray = mRecordDialogController.JobArray;
			// Building the grids uses mQuote and mJob, so this must follow the assignments above.
			// SetupQuoteSourceCombo must run before BindControls because it creates the
			// cmbQuoteSource that BindControls binds.
			if ( initialInit )
			{
				InitItemGrids();
				InitScopeGrid();
				InitPackageGrid();
				SetupQuoteSourceCombo();
				BindControls();

				// The same DragOver handler on both item grids switches the tab page to match the
				// dragged object type.
				gridResourceItems.DragOver += mDragOverHandler;
				gridCostItems.DragOver += mDragOverHandler;

				// Each of the four tax and bond text boxes asks HandleTaxBondCustomImageRequest
				// whether to show the caret image.
				foreach ( var tb in new[]
				              {
					              mTaxTermsControl.txtTaxTotal, mTaxTermsControl.txtTaxRate, mGeneralTermsControl.txtBondTotal,
					              mGeneralTermsControl.txtBondRate
				              } )
					tb.CustomImageRequest += HandleTaxBondCustomImageRequest;
				((QuoteFactory) QuoteFactory.GetFactory()).AddBusinessObjectsUpdatedEventHandler( mJob, mQuoteUpdatedHandler );
			}
			// A null sender never equals the controller, so RefreshQuotes(false) runs and uses the
			// list just read instead of reading it again; it also registers the quotes as opened
			// and sets the initial label visibility.
			if ( initialInit )
				HandleBusinessObjectsSet( null, EventArgs.Empty );
		}

		/// <summary>
		/// Sets the navigation button texts and creates every handler delegate instance; no event
		/// should be subscribed before this runs.
		/// </summary>
		public void Init()
		{
			//setting the navigation buttons
			btnPrevious.Text = UIContent.ButtonPrev;
			btnNew.Text = UIContent.ButtonNew;
			btnNext.Text = UIContent.ButtonNext;
			//init the handlers
			mDragOverHandler = HandleItemDragOver;
			mDragEnterHandler = form_DragEnter;
			mDragLeaveHandler = form_DragLeave;
			mDragDropHandler = form_DragDrop;
			mPostValidateHandler = HandlePostValidate;
			mIsRecordDirtyHandler = HandleIsRecordDirty;
			mBusinessObjectsSetHandler = HandleBusinessObjectsSet;
			mNewBusinessObjectRequestHandler = HandleNewBusinessObjectRequest;
			mQuoteItemsChangedHandler = HandleQuoteItemsChanged;
			mQuoteUpdatedHandler = HandleQuotesUpdated;
		}


		/// <summary>
		/// Reacts only when quote items were created or deleted. Passing false keeps the current
		/// tab page; the call only repeats the dispose and thread checks.
		/// </summary>
		private void HandleQuoteItemsChanged( BusinessObjectsChangedEventArgs listArgs )
		{
			if ( listArgs.CreatedArgsList.Count > 0 ||
			     listArgs.DeletedArgsList.Count > 0 )
				ManageItemRegisterDisplay( false );
		}


		/// <summary>
		/// Puts a new ComboBoxEdit in place of lblQuoteSource in tlpHeader, copying its location,
		/// size and column span. The second TabIndex assignment overrides the first, so the combo
		/// ends with 23. ResumeLayout(false) ends the suspended block without forcing an immediate
		/// layout pass.
		/// </summary>
		private void SetupQuoteSourceCombo()
		{
			SuspendLayout();

			cmbQuoteSource = new ComboBoxEdit();
			cmbQuoteSource.Location = lblQuoteSource.Location;
			cmbQuoteSource.Size = lblQuoteSource.Size;
			cmbQuoteSource.TabIndex = lblQuoteSource.TabIndex;
			cmbQuoteSource.Dock = DockStyle.Fill;
			cmbQuoteSource.TabIndex = 23;
			tlpHeader.SetColumnSpan( cmbQuoteSource, tlpHeader.GetColumnSpan( lblQuoteSource ) );

			tlpHeader.Controls.Remove( lblQuoteSource );
			tlpHeader.Controls.Add( cmbQuoteSource );

			ResumeLayout( false );
		}

		/// <summary>
		/// Scans every update and keeps only quotes held by this dialog, noting which watched
		/// properties changed. Each affected refresh then runs once after the loop. For example, if
		/// two selected quotes both change ApplyBond, SetVisibilityForBond still runs only once.
		/// </summary>
		private void HandleQuotesUpdated( BusinessObjectsUpdatedEventArgs listArgs )
		{
			bool titleHandled = false,
			    itemTaxHandled = false,
			    bondHandled = false,
			    quoteTaxHandled = false,
			    sellerAgreesHandled = false,
			    statusHandled = false;

			for ( var i = 0; i < listArgs.UpdatedArgsList.Count; i++ )
			{
				var args = (BusinessObjectUpdatedEventArgs) listArgs.UpdatedArgsList[i];
				var quote = args.UpdatedObject as Quote;
				if ( quote != null && mQuoteList.Contains( quote ) )
				{
					if ( args.Contains( "Awarded" ) )
						titleHandled = true;

					if ( args.Contains( "TaxIncluded" ) )
						itemTaxHandled = true;

					if ( args.Contains( "ApplyBond" ) )
						bondHandled = true;

					if ( args.Contains( "ApplyQuoteTax" ) )
						quoteTaxHandled = true;

					if ( args.Contains( "SellerAgreesWithException" ) )
						sellerAgreesHandled = true;

					if ( args.Contains( "QuoteStatus" ) )
						statusHandled = true;
				}
			}

			// A change to Awarded only refreshes action availability; it does not touch any label.
			if ( titleHandled )
				ActionManager.UpdateActionAvailability();
			if ( itemTaxHandled )
				SetVisibilityForTaxIncluded( mRecordDialogController.HaveDifferentValues( "TaxIncluded" ) );
			if ( bondHandled )
				SetVisibilityForBond( mRecordDialogController.HaveDifferentValues( "ApplyBond" ) );
			if ( quoteTaxHandled )
				SetVisibilityForQuoteTax( mRecordDialogController.HaveDifferentValues( "ApplyQuoteTax" ) );
			if ( sellerAgreesHandled )
				SetVisibilityForQuoteConditions( mRecordDialogController.HaveDifferentValues( "SellerAgreesWithException" ) );
			// A QuoteStatus change makes the register grids take editability from HasCommitments
			// again.
			if ( statusHandled )
				SetVisibilityForQuoteItems();

		}

		/// <summary>
		/// Lets the bool-taking visibility methods queue themselves on the GUI thread through
		/// BeginInvoke.
		/// </summary>
		delegate void BoolArgDelegate( bool arg );


		/// <summary>
		/// Builds a new array on every read, in the order cost, resource, scope and package;
		/// entries are null before the first Init(controller).
		/// </summary>
		private RegisterController[] RegisterControllers
		{
			get { return new [] {mCostItemRegisterController, mResourceRegisterController, mScopeItemRegisterController, mPackageRegisterController}; }
		}


		/// <summary>
		/// Off the GUI thread, the call is queued with BeginInvoke and returns at once, so the
		/// label changes later. On the GUI thread, the label shows when the selected quotes differ
		/// or the first quote has TaxIncluded. With two quotes, one true and one false, different
		/// is true and the label shows; with one quote set to false it hides.
		/// </summary>
		private void SetVisibilityForTaxIncluded( bool different )
		{
			if ( IsDisposed )
				return;

			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new BoolArgDelegate( SetVisibilityForTaxIncluded ), different );
				return;
			}

			if ( mQuoteList?.Count > 0 )
				lblItemTaxesAmt.Visible = different || ( ( Quote ) mQuoteList[0] ).TaxIncluded;
		}


		/// <summary>
		/// Same pattern as SetVisibilityForTaxIncluded, driven by ApplyBond for the bond cost
		/// label.
		/// </summary>
		private void SetVisibilityForBond( bool different )
		{
			if ( IsDisposed )
				return;

			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new BoolArgDelegate( SetVisibilityForBond ), different );
				return;
			}

			if ( mQuoteList?.Count > 0 )
				lblBondCostAmt.Visible = different || ( ( Quote ) mQuoteList[0] ).ApplyBond;
		}


		/// <summary>
		/// Same pattern, driven by ApplyQuoteTax for the quote tax label.
		/// </summary>
		private void SetVisibilityForQuoteTax( bool different )
		{
			if ( IsDisposed )
				return;

			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new BoolArgDelegate( SetVisibilityForQuoteTax ), different );
				return;
			}

			if ( mQuoteList?.Count > 0 )
				lblQuoteTaxesAmt.Visible = different || ( ( Quote ) mQuoteList[0] ).ApplyQuoteTax;
		}


		/// <summary>
		/// Same pattern, driven by SellerAgreesWithException for the quote conditions label;
		/// HandleControlsUpdated also sets this label, using mQuote only.
		/// </summary>
		private void SetVisibilityForQuoteConditions( bool different )
		{
			if ( IsDisposed )
				return;

			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new BoolArgDelegate( SetVisibilityForQuoteConditions ), different );
				return;
			}

			if ( mQuoteList?.Count > 0 )
				lblQuoteConditionsAmt.Visible = different || ( ( Quote ) mQuoteList[0] ).SellerAgreesWithException;
		}


		/// <summary>
		/// Takes the no-argument Action form of BeginInvoke because the method needs no argument.
		/// </summary>
		private void SetVisibilityForQuoteItems()
		{
			if ( IsDisposed )
				return;

			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new System.Action( SetVisibilityForQuoteItems ) );
				return;
			}


			if ( mQuoteList?.Count > 0 )
			{
				foreach ( var rc in RegisterControllers )
				{
					// Editability follows mQuote.HasCommitments, not the Awarded flag. A quote
					// with commitments makes every register grid read-only with no new item row,
					// and the scope grid never gets a new item row either way.
					var awarded = mQuote.HasCommitments;

					rc.GridControl.PrimaryView.OptionsBehavior.Editable = !awarded;
					rc.GridControl.PrimaryView.OptionsView.NewItemRowPosition = awarded || rc == mScopeItemRegisterController
						                                                            ? NewItemRowPosition.None
						                                                            : NewItemRowPosition.Bottom;
				}
			}

		}


		private void HandleControlsUpdated( object sender, EventArgs e )
		{
			// The scope grid is enabled only for a single quote whose seller agrees with
			// exception; any multiselect disables it. The label uses mQuote alone and is hidden
			// when mQuote is null.
			gridScopeItems.Enabled = !mIsMultiselect && mQuote != null && mQuote.SellerAgreesWithException;
			lblQuoteConditionsAmt.Visible = ( mQuote?.SellerAgreesWithException ?? false );
		}


		/// <summary>
		/// called when business object has changed
		/// </summary>
		protected void HandleBusinessObjectsSet( object sender, EventArgs e )
		{
			try
			{
				if ( mRecordDialogController?.GetBusinessObjects()?.Count > 0 )
				{
					// The list is re-read only when the controller itself raised the event. The
					// quotes are then registered as opened with the factory, which is paired with
					// the HandleQuoteRecordClosed calls in RefreshQuotes and HDDispose.
					RefreshQuotes( sender == mRecordDialogController );
					((QuoteFactory) QuoteFactory.GetFactory()).HandleQuoteRecordOpened( mJob, mQuoteList );
					SetVisibilityForTaxIncluded( mRecordDialogController.HaveDifferentValues( "TaxIncluded" ) );
					SetVisibilityForBond( mRecordDialogController.HaveDifferentValues( "ApplyBond" ) );
					SetVisibilityForQuoteTax( mRecordDialogController.HaveDifferentValues( "ApplyQuoteTax" ) );
					SetVisibilityForQuoteConditions( mRecordDialogController.HaveDifferentValues( "SellerAgreesWithException" ) );
				}
			}
			catch ( Exception ex )
			{
				ErrorHandler.Instance.ShowError( ex.Message, ex.StackTrace );
			}
		}

		/// <summary>
		/// When refreshObjects is true, the old list is reported closed before the new one is read,
		/// so each opened registration is matched by a close. mQuote becomes null for an empty
		/// list.
		/// </summary>
		private void RefreshQuotes( bool refreshObjects )
		{
			if ( refreshObjects )
			{
				//just for refresh
				((QuoteFactory) QuoteFactory.GetFactory()).HandleQuoteRecordClosed( mJob, mQuoteList );
				mQuoteList = mRecordDialogController.GetBusinessObjects();
				mIsMultiselect = mQuoteList != null && mQuoteList.Count > 1;
				mQuote = mQuoteList != null && mQuoteList.Count > 0 ? (Quote) mQuoteList[0] : null;
				mJob = mRecordDialogController.Job;
			}
			ActionManager.UpdateActionAvailability();


			// Passing true picks the item tab page from the item counts of mQuote.
			ManageItemRegisterDisplay( true );
			// In multiselect, every grid is disabled and its QuoteUID filter is cleared to a null
			// quote instead of being left on a quote that is no longer the only one.
			if ( mIsMultiselect )
			{
				foreach ( var rc in RegisterControllers )
				{
					rc.GridControl.Enabled = false;
					//critical to prevent crashes
					rc.SetDefaultFilter( "QuoteUID", (BusinessObject) null );
				}
			}
			else
			{
				// With exactly one quote, each grid is re-filtered to it, given the list as its
				// record objects, and set editable unless the quote has commitments;
				// UpdateReadOnlyColumns then applies the column read-only state again. With an
				// empty list the grids are left as they were.
				if ( mQuoteList.Count == 1 )
				{
					foreach ( var rc in RegisterControllers )
					{
						rc.GridControl.Enabled = true;
						rc.SetDefaultFilter( "QuoteUID", mQuote );
						rc.RecordBusinessObjects = mQuoteList;

						var awarded = mQuote.HasCommitments;

						rc.GridControl.PrimaryView.OptionsBehavior.Editable = !awarded;
						rc.GridControl.PrimaryView.OptionsView.NewItemRowPosition = awarded || rc == mScopeItemRegisterController
							                                                            ? NewItemRowPosition.None
							                                                            : NewItemRowPosition.Bottom;
						rc.GridControl.UpdateReadOnlyColumns();
					}
				}
			}
		}


		/// <summary>
		/// using OnVisibleChanged instead of OnFirstShown because MainFrame window does not get created when those are fired--notbug
		/// </summary>
		/// <param name="e"></param>
		protected override void OnVisibleChanged( EventArgs e )
		{
			base.OnVisibleChanged(e);
			if ( Visible && !mIsMultiselect && mQuote.HasCommitments )
			{
				var commitments = CommitmentFactory.GetFactory().GetCommitments(mJob, mQuote);
				var joinedDescriptions = string.Join(", ", commitments.Select(c => c.Description).Distinct().ToArray());
				BubbleHelp.Show("QuoteWithCommitmentReadOnly", string.Format(UIContent.QuoteWithCommitmentReadOnly, joinedDescriptions), lblQuoteStatus, true, true);
			}
		}

		/// <summary>
		/// Checks whether the action is enabled, as decided by the quote factory's action consumer.
		/// </summary>
		/// <param name="action">The action interested in.</param>
		/// <param name="e"> A collection of quote client's eventargs.</param>
		public override bool IsActionEnabled(SecurityServices.Action action, ActionEventArgs e)
		{
			return ((QuoteFactory) QuoteFactory.GetFactory()).ActionConsumer.IsActionEnabled(action, e);
		}

		/// <summary>
		/// Casts the factory's consumer to QuoteFactoryActionConsumer before forwarding; a consumer
		/// of another type raises InvalidCastException.
		/// </summary>
		private void ActionHandler(object sender, BusinessObjectActionEventArgs e)
		{
			((QuoteFactoryActionConsumer) ((QuoteFactory) QuoteFactory.GetFactory()).ActionConsumer).ActionHandler(sender, e);
		}


		/// <summary>
		/// Returns early once HDDispose has run, marshals to the GUI thread, and checks IsDisposed
		/// again because the queued call can run after disposal. With setItemsPage true, the cost
		/// tab (1) is chosen only when cost items outnumber resource items; a tie such as 3 and 3
		/// selects the resource tab (0).
		/// </summary>
		private void ManageItemRegisterDisplay( bool setItemsPage )
		{
			if ( IsHDDisposed ) return;
			if ( GuiThreadInvoker.InvokeRequired )
			{
				GuiThreadInvoker.BeginInvoke( new BoolArgDelegate( ManageItemRegisterDisplay ), setItemsPage );
				return;
			}
			if ( !IsDisposed )
			{
				if ( setItemsPage )
				{
					if ( mQuote.QuoteCostItems.Count > mQuote.QuoteResourceItems.Count )
						tabItems.SelectedTabPageIndex = 1;
					else
						tabItems.SelectedTabPageIndex = 0;
				}
			}
		}

		#region drag-drop

		/// <summary>
		/// Field names of columns hidden in the resource item grid by InitItemGrids; the list is
		/// static and shared by every instance.
		/// </summary>
		private static readonly List<string> mHideInResourceItems = new List<string>
		                                            {
			                                            "UserTag4UID", "UserTag5UID", "UserTag6UID",
			                                            "UserTag7UID", "UserTag8UID", "UserTag9UID",
			                                            "UserTag10UID", "UserTag11UID", "UserTag12UID",
			                                            "UserTag13UID", "UserTag14UID", "UserTag15UID",
			                                            "UserTag16UID", "UserTag17UID", "UserTag18UID",
			                                            "UserTag19UID", "UserTag20UID", "UserTag21UID",
			                                            "UserTag22UID", "UserTag23UID", "UserTag24UID",
			                                            "UserTag25UID", "UserDefined1", "UserDefined2",
			                                            "UserDefined3", "UserDefined4", "UserDefined5",
			                                            "UserDefined6", "UserDefined7", "UserDefined8",
			                                            "UserDefined9", "UserDefined10", "UserDefined11",
			                                            "UserDefined12", "UserDefined13", "UserDefined14",
			                                            "UserDefined15"
		                                            };


		/// <summary>
		/// Lets the form and the seller address fields accept drops so that a dragged contact can
		/// fill the seller address.
		/// </summary>
		private void InitAddressBook()
		{
			AllowDrop = true;
			RecurseAddDragHandlers( txtCompanyName );
			RecurseAddDragHandlers( txtFirstName );
			RecurseAddDragHandlers( txtLastName );
			RecurseAddDragHandlers( txtPhone );
			RecurseAddDragHandlers( txtMobile );
			RecurseAddDragHandlers( txtFax );
			RecurseAddDragHandlers( txtEmail );
			RecurseAddDragHandlers( lkupCompany );
		}

		/// <summary>
		/// Handlers go on the given control only; its child controls are not visited.
		/// </summary>
		private void RecurseAddDragHandlers( Control c )
		{
			c.AllowDrop = true;
			c.DragEnter += mDragEnterHandler;
			c.DragDrop += mDragDropHandler;
			c.DragLeave += mDragLeaveHandler;
		}

		/// <summary>
		/// Mirror of RecurseAddDragHandlers, called from HDDispose with the same delegate instances
		/// so the removals match.
		/// </summary>
		private void RecurseRemoveDragHandlers( Control c )
		{
			c.AllowDrop = false;
			c.DragEnter -= mDragEnterHandler;
			c.DragDrop -= mDragDropHandler;
			c.DragLeave -= mDragLeaveHandler;
		}

		/// <summary>
		/// True when any quote in the list is awarded; false for a null or empty list.
		/// </summary>
		private bool IsAwarded
		{
			get
			{
				if ( mQuoteList != null )
				{
					foreach ( object obj in mQuoteList )
					{
						var quote = ( Quote ) obj;
						if ( quote.Awarded )
							return true;
					}
				}
				return false;
			}
		}


		/// <summary>
		/// Only a Contact as the first dragged object is accepted, with the Copy effect and the
		/// cost item grid's copy cursor; anything else gets None and the No cursor.
		/// </summary>
		private void form_DragEnter( object sender, DragEventArgs e )
		{
			//there is no ctrl-c here to allow a jump from job to dialog. that said, you can ctrl-c from within and copy locally
			if ( DragDropHelper.GetFirstObjectFromArgs( e ) is Contact )
			{
				e.Effect = DragDropEffects.Copy;
				Cursor.Current = mCostItemRegisterController.GridControl.CopySubordinate;
			}
			else
			{
				e.Effect = DragDropEffects.None;
				Cursor.Current = Cursors.No;
			}
		}


		/// <summary>
		/// The contact is resolved against the job; when no job contact matches, the drop changes
		/// nothing.
		/// </summary>
		private void form_DragDrop( object sender, DragEventArgs e )
		{
			var contact = ( Contact ) DragDropHelper.GetFirstObjectFromArgs( e );
			//check for job contact
			var jobContact = QuoteFactory.GetFactory().GetJobContact( mJob, contact );
			if ( jobContact != null )
				PopulateAddressFields( jobContact );
		}


		private void form_DragLeave( object sender, EventArgs e )
		{
			Cursor.Current = Cursors.Default;
		}


		/// <summary>
		/// Writes ContactUID on every selected quote, not just the first, through requests pushed
		/// on the undo controller so the change can be undone. A null contact writes Guid.Empty.
		/// The record is then marked dirty.
		/// </summary>
		private void PopulateAddressFields( Contact c )
		{
			var bos = mRecordDialogController.GetBusinessObjects();
			foreach ( Quote q in bos )
			{
				mRecordDialogController.UndoController.Push(
					BusinessObjectFactory.RequestWorkOnProperty( new[] {mJob}, q, "ContactUID", true, c == null ? Guid.Empty : c.UID ) );
			}

			mRecordDialogController.SetRecordDirty();
		}

		#endregion


		/// <summary>
		/// Binds dialog controls to quote property names through the controller. The three and four
		/// argument overloads pass an extra control or flag as shown; cmbQuoteSource must already
		/// exist, so SetupQuoteSourceCombo runs first.
		/// </summary>
		private void BindControls()
		{
			mRecordDialogController.BindControlToProperty( txtDescription, "Description" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.txtBuyerTC, "BuyerTermsConditions" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.chkSellerAgreesWithException, "SellerAgreesWithException" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.txtSellerTC, "SellerQuoteTerms" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.txtFixedCost, "BuyerCostOfTermsConditions" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.chkIncludeQuoteConditionsInComparableTotal, "QuoteConditionsIncludedInUnawarded" );
			mRecordDialogController.BindControlToProperty( mSpecialTermsControl.rbQuoteConditionsWeighted, "QuoteConditionsWeighted" );

			mRecordDialogController.BindControlToProperty( cbIgnore, "IsIgnoredByUser" );

			mRecordDialogController.BindControlToProperty( lblQuoteStatus, "QuoteStatus" );
			mRecordDialogController.BindControlToProperty( lkupCurrency, "CurrencyUID" );
			mRecordDialogController.BindControlToProperty( lkupIgnoreReason, "IgnoreReasonUID" );

			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.chkBond, "SellerBonded" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.chkInsured, "SellerInsured" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.chkLicensed, "SellerLicensed" );

			mRecordDialogController.BindControlToProperty( mMinorityControl.chkQualifiedMBE, "QualifiedMBE" );

			//using higher level bindings
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbDBE, "DBE", mMinorityControl.rbDBE );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbMBE, "MBE", mMinorityControl.rbMBE );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbWBE, "WBE", mMinorityControl.rbWBE );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE1, "OBE1", mMinorityControl.rbOBE1 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE2, "OBE2", mMinorityControl.rbOBE2 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE3, "OBE3", mMinorityControl.rbOBE3 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE4, "OBE4", mMinorityControl.rbOBE4 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE5, "OBE5", mMinorityControl.rbOBE5 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE6, "OBE6", mMinorityControl.rbOBE6 );
			mRecordDialogController.BindControlToProperty( mMinorityControl.rbOBE7, "OBE7", mMinorityControl.rbOBE7 );

			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.chkApplyBond, "ApplyBond" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtBondRate, "BondCostPer1000" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtBondTotal, "BondTotal" );

			mRecordDialogController.BindControlToProperty( mTaxTermsControl.chkAddTaxes, "TaxIncluded" );
			mRecordDialogController.BindControlToProperty( mTaxTermsControl.chkApplyQuoteTax, "ApplyQuoteTax" );
			mRecordDialogController.BindControlToProperty( mTaxTermsControl.txtTaxRate, "SellerTaxRate" );
			mRecordDialogController.BindControlToProperty( mTaxTermsControl.txtTaxTotal, "TaxTotal" );

			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtLicensor, "SellerLicensor" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtClass, "SellerLicensorClass" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtLicenseId, "SellerLIcensorId" );

			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtBondCompany, "SellerBondCompany" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtBondAgent, "SellerBondAgent" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtBondPhone, "SellerBondAgentPhone" );

			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtInsCompany, "SellerInsuranceCompany" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtInsAgent, "SellerInsuranceAgent" );
			mRecordDialogController.BindControlToProperty( mGeneralTermsControl.txtInsPhone, "SellerInsurancePhone" );

			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtAddressNotes, "SellerAddressNotes" );


			mRecordDialogController.BindControlToProperty( mMinorityControl.txtMbeAC, "MBECertification", mMinorityControl.lblMbeAC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtDbeAC, "DBECertification", mMinorityControl.lblDbeAC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtWbeAC, "WBECertification", mMinorityControl.lblWbeAC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe1AC, "OBE1Certification", mMinorityControl.lblObe1AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe2AC, "OBE2Certification", mMinorityControl.lblObe2AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe3AC, "OBE3Certification", mMinorityControl.lblObe3AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe4AC, "OBE4Certification", mMinorityControl.lblObe4AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe5AC, "OBE5Certification", mMinorityControl.lblObe5AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe6AC, "OBE6Certification", mMinorityControl.lblObe6AC );
			mRecordDialogController.BindControlToProperty( mMinorityControl.txtObe7AC, "OBE7Certification", mMinorityControl.lblObe7AC );


			mRecordDialogController.BindControlToProperty( mSetupControl.lkupTag1, "Tag1UID", true, mSetupControl.lblTag1 );
			mRecordDialogController.BindControlToProperty( mSetupControl.lkupTag2, "Tag2UID", true, mSetupControl.lblTag2 );
			mRecordDialogController.BindControlToProperty( mSetupControl.lkupTag3, "Tag3UID", true, mSetupControl.lblTag3 );


			mRecordDialogController.BindControlToProperty( mSellerProfileControl.chkTempContact, "TempContact" );
			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtTempContact, "TempContactName" );

			mRecordDialogController.BindControlToProperty( mSellerProfileControl.chkTempEmail, "TempEmail" );
			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtTempEmail, "TempEmailName" );

			mRecordDialogController.BindControlToProperty( mSellerProfileControl.chkTempPhone, "TempContactPhone" );
			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtTempPhone, "TempContactPhoneName" );

			mRecordDialogController.BindControlToProperty( mSellerProfileControl.chkTempMobile, "TempMobile" );
			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtTempMobile, "TempMobileName" );

			mRecordDialogController.BindControlToProperty( mSellerProfileControl.chkTempFax, "TempFax" );
			mRecordDialogController.BindControlToProperty( mSellerProfileControl.txtTempFax, "TempFaxName" );


			mRecordDialogController.BindControlToProperty( mSetupControl.lblSetupRfqResponse, "RFQDescription" );
			mRecordDialogController.BindControlToProperty( mSetupControl.lblSetupLastUpdate, "LastChanged" );
			mRecordDialogController.BindControlToProperty( mSetupControl.lblSetupQuoteOrigin, "QuoteOrigin" );
			mRecordDialogController.BindControlToProperty( mSetupControl.txtQuoteNotes, "Note" );

			mRecordDialogController.BindControlToProperty( txtFirstName, "FirstName" );
			mRecordDialogController.BindControlToProperty( txtLastName, "LastName" );
			mRecordDialogController.BindControlToProperty( txtCompanyName, "Seller" );
			mRecordDialogController.BindControlToProperty( lkupCompany, "ContactUID" );
			mRecordDialogController.BindControlToProperty( txtEmail, "SellerEMail" );
			mRecordDialogController.BindControlToProperty( txtPhone, "SellerPhone" );
			mRecordDialogController.BindControlToProperty( txtFax, "SellerFax" );
			mRecordDialogController.BindControlToProperty( txtMobile, "SellerMobile" );
			//enable the companies quick add button--un-allowed for subcontractors
			var companyLookup = mRecordDialogController.GetLookUpController( lkupCompany );
			if ( companyLookup != null )
				companyLookup.AddNewButton();
			mRecordDialogController.BindControlToProperty( lblExtendedPriceAmt, "ExtendedPrice" );
			mRecordDialogController.BindControlToProperty( lblBondCostAmt, "BondCost" );
			mRecordDialogController.BindControlToProperty( lblItemTaxesAmt, "ItemTaxes" );
			mRecordDialogController.BindControlToProperty( lblQuoteTaxesAmt, "QuoteTaxes" );
			mRecordDialogController.BindControlToProperty( lblItemConditionsAmt, "ItemConditions" );
			mRecordDialogController.BindControlToProperty( lblQuoteConditionsAmt, "QuoteConditions" );

			mRecordDialogController.BindControlToProperty( lblTotalAmt, "QuoteTotal" );
			mRecordDialogController.BindControlToProperty( txtOptionalCode, "OptionalCode" );
			mRecordDialogController.BindControlToProperty( deQuoteDate, "QuoteDate" );
			mRecordDialogController.BindControlToProperty( cmbQuoteSource, "QuoteSourceByUser" );
			mRecordDialogController.BindControlToProperty( ltxtExternalRef, "ExternalRef" );
		}

		/// <summary>
		/// Builds a register controller for one quote item grid over a one-element list holding
		/// mQuote. On insert only ItemUID and QuoteGroupUID are writable, and every other column
		/// not already read-only is listed as read-only. For example, columns ItemUID,
		/// QuoteGroupUID, Quantity (editable) and Code (read-only) give [Quantity]. The item lookup
		/// is filtered to quoteable items and sorted by hiddenFieldName.
		/// </summary>
		private RegisterController InitItemGrid( QuoteItemFactory factory, GridControlEx grid, string hiddenFieldName )
		{
			var quoteList = new ArrayList {mQuote};
			var itemController = new RegisterController( mJob, this, factory, grid, quoteList, false );
			grid.PrimaryView.OptionsSelection.MultiSelect = true;
			grid.WriteWhenInsertColumns = new[] {"ItemUID", "QuoteGroupUID"};
			var readOnlyWhenInsertColumns = new List<string>();
			foreach ( GridColumn column in grid.PrimaryView.Columns )
				if ( !column.ReadOnly && column.FieldName != "ItemUID" && column.FieldName != "QuoteGroupUID" )
					readOnlyWhenInsertColumns.Add( column.FieldName );
			grid.ReadOnlyWhenInsertColumns = readOnlyWhenInsertColumns.ToArray();

			grid.PrimaryView.EnableHiddenSortColumn(hiddenFieldName, "ItemUID", ColumnSortOrder.Ascending, true);
			BusinessObjectLookUpController boluc;
			boluc = itemController.GetBoluc( grid.PrimaryView, factory, "ItemUID" );
			if ( boluc != null )
			{
				boluc.CanDisplayNewButton = false;
				boluc.SetFilterAndSort(factory.QuoteableFilter, hiddenFieldName);
			}

			boluc = itemController.GetBoluc( grid.PrimaryView, factory, "QuoteGroupUID" );
			if ( boluc != null )
			{
				boluc.CanDisplayNewButton = false;
				boluc.SetFilterAndSort( factory.QuoteGroupFilter, null );
			}

			// Registers the grid controller as a child of the record's undo controller, alongside
			// the record's own undo stack.
			mRecordDialogController.UndoController.AddChildController( itemController );

			// These three handlers work together for packaged items: CellIndent makes room,
			// CustomDrawCell paints the package code, and CustomColumnDisplayText supplies the
			// price text.
			grid.PrimaryView.CustomColumnDisplayText += HandleQuoteItemCustomColumnDisplayText;

			grid.PrimaryView.CustomDrawCell += HandleQuoteItemCustomDrawCell;
			grid.PrimaryView.CellIndent += HandleQuoteItemCellIndent;

			return itemController;
		}

		/// <summary>
		/// The resource grid sorts by Code and hides the user tag and user defined columns; the
		/// cost grid sorts by HiddenSort.
		/// </summary>
		private void InitItemGrids()
		{
			mResourceRegisterController = InitItemGrid(QuoteResourceItemFactory.GetFactory(), gridResourceItems, "Code");
			foreach ( var columnName in mHideInResourceItems )
				gridResourceItems.PrimaryView.HideColumn( columnName );
			mCostItemRegisterController = InitItemGrid(QuoteCostItemFactory.GetFactory(), gridCostItems, "HiddenSort");
		}


		/// <summary>
		/// For ExtendedPrice cells of packaged items, the default cell is drawn first, then the
		/// package code is painted left-aligned 5 pixels in. A cloned appearance keeps the shared
		/// one unchanged, and Handled stops the grid from drawing the cell again.
		/// </summary>
		private void HandleQuoteItemCustomDrawCell( object sender, RowCellCustomDrawEventArgs e )
		{
			if ( e.Column.FieldName == "ExtendedPrice" )
			{
				var grid = sender as GridViewEx;
				if ( grid != null )
				{
					var item = RegisterController.GetBusinessObjectFromRowHandle( grid, e.RowHandle ) as QuoteItem;
					var pkg = item?.Package;
					if ( pkg != null )
					{
						e.DefaultDraw();
						var appearance = (AppearanceObject) e.Appearance.Clone();
						appearance.TextOptions.HAlignment = HorzAlignment.Near;
						var rect = e.Cell.Bounds;
						rect.X += 5;
						rect.Width -= 5;
						appearance.DrawString( e.Cache, pkg.Code, rect );
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// The indent equals the measured width of the package code minus 1, so the default cell
		/// text starts after the code that CustomDrawCell paints.
		/// </summary>
		private void HandleQuoteItemCellIndent( GridViewEx sender, GridViewEx.CellIndentEventArgs e )
		{
			if ( e.Cell.Column.FieldName == "ExtendedPrice" && sender != null )
			{
				var grid = sender;
				var item = RegisterController.GetBusinessObjectFromRowHandle(grid, e.RowHandle) as QuoteItem;
				if ( item?.Package != null )
				{
					using ( var g = e.View.GridControl.CreateGraphics() )
						e.IndentPoints = g.MeasureString( item.Package.Code, e.Cell.Appearance.Font, int.MaxValue).ToSize().Width - 1;
				}
			}
		}

		/// <summary>
		/// For a packaged item's ExtendedPrice, the data source is scanned for the first item with
		/// the same PackageUID, and only that row shows the package amount in the quote's displayed
		/// currency. For example, items of one package in rows 2, 5 and 7 put the amount on row 2
		/// only. The scan runs once per displayed cell.
		/// </summary>
		private void HandleQuoteItemCustomColumnDisplayText( object sender, CustomColumnDisplayTextEventArgs e )
		{
			if ( e.Column.FieldName == "ExtendedPrice" )
			{
				var grid = sender as GridViewEx;
				if ( grid != null )
				{
					var item = RegisterController.GetBusinessObjectFromRowHandle(grid, grid.GetRowHandle(e.ListSourceRowIndex)) as QuoteItem;
					var pkg = item?.Package;
					if ( pkg != null )
					{
						QuoteItem first = null;
						foreach ( QuoteItem inItem in (BusinessObjectView)grid.GridControl.DataSource)
						{
							//use UID instead of reference since we expect an inner clone
							if ( pkg.UID == inItem.PackageUID )
							{
								first = inItem;
								break;
							}
						}
						// A reference comparison is used here; when it fails, the default text is
						// left unchanged.
						if ( item == first )
						{
							ICurrency currency = pkg.Quote.DisplayedCurrency;
							e.DisplayText = DecimalPrecisionController.FormatValue( DecimalPrecision.CurrencyUnitCost, FieldFormat.Currency, currency, CurrencyValue.GetDisplayValue(pkg.Amount, currency) );
						}
					}
				}
			}
			else if ( QuoteItem.PackagePriceColumnNames.Contains(e.Column.FieldName) )
			{
				var grid = sender as GridViewEx;
				if ( grid != null )
				{
					var item = RegisterController.GetBusinessObjectFromRowHandle(grid, grid.GetRowHandle(e.ListSourceRowIndex)) as QuoteItem;
					var pkg = item?.Package;
					if ( pkg != null )
					{
						// Package price columns show the package code, or the standard package
						// price text when the code is null.
						e.DisplayText = pkg.Code ?? UIContent.QuoteItemPackagePriceText;
					}
				}
			}
		}

		/// <summary>
		/// The scope grid is filtered by QuoteUID to mQuote and never offers a new item row; its
		/// two handlers add the padding and the caret that marks the driving condition column.
		/// </summary>
		private void InitScopeGrid()
		{
			var quoteList = new ArrayList {mQuote};
			mScopeItemRegisterController = new RegisterController( mJob, this, QuoteScopeItemFactory.GetFactory(), gridScopeItems, quoteList, false, "QuoteUID", mQuote.UID );
			mScopeItemRegisterController.AllowNewItemRow = false;
			mRecordDialogController.UndoController.AddChildController( mScopeItemRegisterController );

			gridScopeItems.PrimaryView.PostDrawRowCell += HandleScopeItemPostDrawRowCell;
			gridScopeItems.PrimaryView.CustomColumnDisplayText += HandleScopeItemCustomColumnDisplayText;
		}

		/// <summary>
		/// Same QuoteUID filter as the scope grid, with the package controller also added to the
		/// record's undo controller.
		/// </summary>
		private void InitPackageGrid()
		{
			var quoteList = new ArrayList {mQuote};
			mPackageRegisterController = new RegisterController( mJob, this, QuoteItemPackageFactory.GetFactory(), gridPackages, quoteList, false, "QuoteUID", mQuote.UID );
			mRecordDialogController.UndoController.AddChildController( mPackageRegisterController );
		}

		/// <summary>
		/// Four leading spaces leave room for the caret drawn by HandleScopeItemPostDrawRowCell;
		/// the StartsWith test keeps text that already has the prefix from getting it twice.
		/// </summary>
		private void HandleScopeItemCustomColumnDisplayText( object sender, CustomColumnDisplayTextEventArgs e )
		{
			var sourceRowHandle = ((GridViewEx) sender).GetRowHandle(e.ListSourceRowIndex);
			if ( e.Column != null && ((GridViewEx) sender).GetRow( sourceRowHandle ) is QuoteScopeItem )
			{
				var fieldName = e.Column.FieldName;
				if ( fieldName == "ConditionAmount" || fieldName == "ConditionPercent" )
				{
					if ( e.DisplayText != null && !e.DisplayText.StartsWith( "    " ) )
						e.DisplayText = "    " + e.DisplayText;
				}
			}
		}

		/// <summary>
		/// For scope items that are not inclusions, the caret goes in the column that drives the
		/// condition: &amp;&amp; binds tighter than ||, so this means ConditionPercent for percent
		/// items and ConditionAmount otherwise.
		/// </summary>
		private void HandleScopeItemPostDrawRowCell( GridViewEx sender, GridViewEx.PostDrawRowCellEventArgs e )
		{
			if ( e.CellInfo.Column != null )
			{
				var item = sender.GetRow( e.CellInfo.RowHandle ) as QuoteScopeItem;
				if ( item != null && !item.IsInclusion )
				{
					var fieldName = e.CellInfo.Column.FieldName;
					if ( item.IsPercent && fieldName == "ConditionPercent" ||
					     !item.IsPercent && fieldName == "ConditionAmount" )
						e.DrawArgs.Graphics.DrawString( mCaretString, mCaretFont, mCaretBrush, e.CellInfo.Bounds );
				}
			}
		}

		/// <summary>
		/// The caret shows only when the box is the driver for every selected quote: the rate box
		/// when the driver is not total, the total box when it is. With two quotes, one
		/// TaxDriverIsTotal and one not, txtTaxRate fails on the first and gets null. An empty list
		/// leaves enabled true.
		/// </summary>
		private Image HandleTaxBondCustomImageRequest( TextBoxEx sender )
		{
			var enabled = true;
			foreach ( Quote q in mQuoteList )
			{
				enabled &= ( sender == mTaxTermsControl.txtTaxRate && !q.TaxDriverIsTotal ) ||
				           ( sender == mTaxTermsControl.txtTaxTotal && q.TaxDriverIsTotal ) ||
				           ( sender == mGeneralTermsControl.txtBondRate && !q.BondDriverIsTotal ) || ( sender == mGeneralTermsControl.txtBondTotal && q.BondDriverIsTotal );
				if ( !enabled )
					break;
			}
			if ( enabled && mCaretImage == null )
			{
				// The 10 by 18 bitmap is created once and cached; the glyph is drawn 3 pixels left
				// of its origin.
				mCaretImage = new Bitmap(10, 18);
				Point p = new Point(-3, 0);
				using ( Graphics g = Graphics.FromImage( mCaretImage ) )
					g.DrawString( mCaretString, mCaretFont, mCaretBrush, p );
			}

			return enabled ? mCaretImage : null;
		}

		/// <summary>
		/// Handles the DragOver event used to auto-change tabs based on the type of the dragged object.
		/// </summary>
		protected void HandleItemDragOver( object sender, DragEventArgs e )
		{
			var dragObject = (BusinessObject)DragDropHelper.GetFirstObjectFromArgs(e);
			if ( dragObject is Resource && ((Resource) dragObject).IsQuoteable )
				tabItems.SelectedTabPageIndex = 0;
			else if ( dragObject is CostItem )
				tabItems.SelectedTabPageIndex = 1;
		}


		/// <summary>
		/// Reports the quotes closed, then removes the controller, factory, grid, text box and drag
		/// subscriptions added in Init(controller), InitItemGrid and InitAddressBook, using the
		/// stored delegate instances. base.HDDispose runs last, while the controls are still in
		/// place for detaching.
		/// </summary>
		public override void HDDispose()
		{
			((QuoteFactory) QuoteFactory.GetFactory()).HandleQuoteRecordClosed( mJob, mQuoteList );
			mRecordDialogController.PostValidate -= mPostValidateHandler;
			mRecordDialogController.IsRecordDirty2 -= mIsRecordDirtyHandler;
			mRecordDialogController.BusinessObjectsSet -= mBusinessObjectsSetHandler;
			mRecordDialogController.NewBusinessObjectRequest -= mNewBusinessObjectRequestHandler;
			mRecordDialogController.ControlsUpdated -= HandleControlsUpdated;
			gridResourceItems.DragOver -= mDragOverHandler;
			gridCostItems.DragOver -= mDragOverHandler;
			foreach ( var tb in new[]
			              {
				              mTaxTermsControl.txtTaxTotal, mTaxTermsControl.txtTaxRate, mGeneralTermsControl.txtBondTotal,
				              mGeneralTermsControl.txtBondRate
			              } )
				tb.CustomImageRequest -= HandleTaxBondCustomImageRequest;
			((QuoteFactory) QuoteFactory.GetFactory()).RemoveBusinessObjectsUpdatedEventHandler( mJob, mQuoteUpdatedHandler );

			foreach ( var gv in new[] {gridResourceItems.PrimaryView, gridCostItems.PrimaryView} )
			{
				gv.CustomColumnDisplayText -= HandleQuoteItemCustomColumnDisplayText;
				gv.CustomDrawCell -= HandleQuoteItemCustomDrawCell;
				gv.CellIndent -= HandleQuoteItemCellIndent;
			}

			RecurseRemoveDragHandlers( txtCompanyName );
			RecurseRemoveDragHandlers( txtFirstName );
			RecurseRemoveDragHandlers( txtLastName );
			RecurseRemoveDragHandlers( txtPhone );
			RecurseRemoveDragHandlers( txtMobile );
			RecurseRemoveDragHandlers( txtFax );
			RecurseRemoveDragHandlers( txtEmail );
			RecurseRemoveDragHandlers( lkupCompany );

			base.HDDispose();
		}


		/// <summary>
		/// Post-validation with errors shown to the user; returning false stops the controller from
		/// going on.
		/// </summary>
		bool HandlePostValidate(Job job, ArrayList businessObjects)
		{
			return Validate( job, businessObjects, true );
		}

		/// <summary>
		/// Pending requests are completed first so the quotes reflect queued edits. The checks rank
		/// as follows: mixed superior and subordinate items or parent and child cost items fail
		/// outright, awarded zero-price non-packaged items fail next, and any other incomplete
		/// quote asks the user to confirm. After a mixed case is found, later quotes are not
		/// checked further.
		/// </summary>
		bool Validate(Job job, ArrayList businessObjects, bool showError)
		{
			var goodToGo = true;
			var hadIncompleteQuotes = false;
			var hadBothSuperiorAndSubs = false;
			var hadZeroPriceCostItems = false;

			BusinessObjectRequestManager.CompletePendingRequests();

			if ( businessObjects != null )
			{
				foreach(Quote q in businessObjects)
				{
					if ( !hadBothSuperiorAndSubs )
						hadBothSuperiorAndSubs = q.IsBothSuperiorAndSubordinates;

					if ( !hadBothSuperiorAndSubs )
						hadBothSuperiorAndSubs = q.HasBothParentAndChildCostItems();

					if ( !hadBothSuperiorAndSubs && !hadZeroPriceCostItems && q.IsQuoteIncomplete )
					{
						if (q.HasZeroPriceNonPackagedItemsThatAreAwarded)
							hadZeroPriceCostItems = true;
						else
							hadIncompleteQuotes = true; 
					}
				}
			}

			if ( hadBothSuperiorAndSubs )
			{
				if ( showError )
					ErrorHandler.Instance.ShowError( UIContent.Attention, UIContent.CommonValidation, UIContent.QuoteSuperiorAndSubordinatesNotAllowed );
				goodToGo = false;
			}
			else if ( hadZeroPriceCostItems )
			{
				if ( showError )
					ErrorHandler.Instance.ShowError( UIContent.Attention, UIContent.CommonValidation, UIContent.QuoteItemZeroUnitPriceAwarded );
				goodToGo = false;
			}
			else if ( hadIncompleteQuotes & showError )
			{
				var promptToProceed = " " + UIContent.PromptToProceed;

				bool notUsed;
				if ( BusinessObjectManager.Instance.GetConfirmationFromUser( "ZeroUnitPriceItems", UIContent.QuoteItemZeroUnitPrice + promptToProceed, businessObjects[0] as Quote, true, true, false, out notUsed ) ||
					notUsed)
					goodToGo = true;
				else
					goodToGo = false;
			}

			return goodToGo;
		}

		/// <summary>
		/// Implementation of the dirty behavior.  I.e. return true if dirty in anyway - and save is prompted, assign to none returned from core.
		/// </summary>
		bool HandleIsRecordDirty(BusinessObject[] businessObjects, Guid[] snapshots)
		{
			return !Validate( mJob, mQuoteList, false );
		}


		/// <summary>
		/// One QuoteCreator is built on the first request and reused; it receives null as its
		/// argument.
		/// </summary>
		BusinessObject HandleNewBusinessObjectRequest( RecordDialogController controller )
		{
			if ( mQuoteCreator == null )
				mQuoteCreator = new QuoteDialog.QuoteCreator( mJob, mJobArray, this );
			return mQuoteCreator.HandleNewBusinessObjectRequest( null );
		}


		/// <summary>
		/// Looks up the dock panel by its caption key and shows it.
		/// </summary>
		public void ShowSpecialConditions()
		{
			mDockManager.Panels["Special Terms and Conditions"].Show();
		}


		/// <summary>
		/// Puts the dialog layout back to its default through RestoreDefaultLayout.
		/// </summary>
		private void HandleViewDefaultDataBlocks( object sender, EventArgs e )
		{
			RestoreDefaultLayout();
		}
	}
}
