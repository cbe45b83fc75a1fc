using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using DevExpress.XtraEditors.Repository;

using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Combo box listing saved grid layouts for one table, with save and delete buttons added only
	/// while the list is dropping down.
	/// </summary>
	public class SavedViewManager : UserControl
	{
		public delegate bool ApplyViewToGridHandler( String viewName );
		public delegate void SavedViewLoadedHandler( GridControlEx grid );
		public delegate void SelectJob( bool requestingLibrary );

		public event SelectJob JobChangeRequested;
		public event SavedViewLoadedHandler SavedViewLoaded;

		private System.ComponentModel.Container components;
		private GridControlEx mGridControl;
		private EditorButton mSaveButton;
		private EditorButton mDeleteButton;
		private String mTableName;
		/// <summary>
		/// Starts true so selections made during construction and Init apply synchronously;
		/// SetViewName leaves it false afterwards.
		/// </summary>
		private bool mSettingViewName = true;
		private long mNewButtonTicks = 0;
		/// <summary>
		/// Guards HandleEditValueChanged so programmatic selection changes made while repopulating
		/// do not apply a layout.
		/// </summary>
		private bool mHandlingChange = false;
		private bool	mIncludeJobView = false;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem lci;
		public DevExpress.XtraEditors.ComboBoxEdit cbViews;
		private bool			mIsSelectionLibrary = false;

		public static SavedViewReportIsEnabledEventHandler ReportOptionEnabled;

		#region Constructors & Destructors
		public SavedViewManager()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// Initialize all of the events.
			cbViews.CloseUp += new CloseUpEventHandler(this.HandleCloseUp);
			cbViews.EditValueChanged += new System.EventHandler(this.HandleEditValueChanged);

			// Just create these instances once
			mSaveButton = new EditorButton(ButtonPredefines.Glyph);
			mSaveButton.ImageLocation = ImageLocation.MiddleCenter;
			mDeleteButton = new EditorButton(ButtonPredefines.Glyph);
			mDeleteButton.ImageLocation = ImageLocation.MiddleCenter;

			cbViews.Properties.ButtonClick += new ButtonPressedEventHandler(this.LookUpEdit_ButtonClick);
			cbViews.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEdit_QueryPopUp);
			cbViews.Properties.KeyDown += new KeyEventHandler(this.LookUpEdit_KeyDown);

			cbViews.Properties.BorderStyle  = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;

			VisualStyleHelper.VisualStyleChanged += new EventHandler(this.HandleVisualStyleChanged);
			this.HandleVisualStyleChanged(null, null);
		}

		private void HandleVisualStyleChanged(object sender, EventArgs e)
		{
			if (mSaveButton.Image != null)
			{
				mSaveButton.Image.Dispose();
			}
			if (mDeleteButton.Image != null)
			{
				mDeleteButton.Image.Dispose();
			}

			// If not design mode, create images
			if (!Utility.IsVisualStudioDesigner)
			{
				// The images have a magenta background that should probably be transparent.  For now, we hope there are no UI-styles that would kill this assumption.
				Bitmap newImage = ImageUtility.GetImage("FileSave.svg", new Size(14, 14), true);
				newImage.MakeTransparent(Color.Magenta);
				mSaveButton.Image = newImage;

				Bitmap deleteImage = ImageUtility.GetImage("EditDelete.svg", new Size(14, 14), true);
				deleteImage.MakeTransparent(Color.Magenta);
				mDeleteButton.Image = deleteImage;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Initializes a new GridView saving management class for the existing table.
		/// Table name refers to the type of table this view management is
		/// associated with.
		///
		/// For instance, all Issue ExceptionTypes share the same table, named "Issues"
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="grid"></param>
		public void Init( String tableName, GridControlEx grid )
		{
			mGridControl	= grid;
			mTableName		= tableName;

			this.PopulateViews();
			this.AddLayoutControlItem();
		}

		private void AddLayoutControlItem()
		{
			DevExpress.XtraLayout.LayoutControlItem layoutControlItem = this.layoutControl.Root.AddItem();
			layoutControlItem.Name = "cbSaveViews";
			layoutControlItem.Control = this.cbViews;
			layoutControlItem.MaxSize = this.layoutControl.MaximumSize;
			layoutControlItem.MinSize = this.layoutControl.MinimumSize;
		}

		public String StandardView
		{
			get { return PreDefinedSpecialView.Instance.DisplayStandardView; }
		}

		public bool Init( String tableName, GridControlEx grid, bool includeJobView )
		{
			return Init( tableName, grid, includeJobView, null );
		}

		public bool Init( String tableName, GridControlEx grid, bool includeJobView, String viewName )
		{
			return Init( tableName, grid, includeJobView, viewName, true );
		}

		/// <summary>
		/// Returns false when applyView is false, or when applying the selected layout fails.
		/// </summary>
		public bool Init( String tableName, GridControlEx grid, bool includeJobView, String viewName, Boolean applyView )
		{
			mGridControl = grid;
			mTableName = tableName;
			mIncludeJobView = includeJobView;

			PopulateViews( viewName );

			bool result = false;
			if ( applyView )
			{
				result = ApplyViewToGrid( this.ViewName );
			}

			return result;
		}
		#endregion

		public bool ShowReportOption
		{
			get;
			set;
		}

		public GridControlEx GridControl
		{
			get { return mGridControl; }
		}

		public String ViewName
		{
			get
			{
				if (cbViews.SelectedItem != null)
					return cbViews.SelectedItem.ToString();

				return null;
			}

			set	{ cbViews.SelectedItem = value; }
		}

		public void SetViewName(string viewName)
		{
			mSettingViewName = true;

			try
			{
				ViewName = viewName;
			}

			finally
			{
				mSettingViewName = false;
			}
		}

		/// <summary>
		/// The previous view is predefined, but callers can ask for it to be treated as a user
		/// view.
		/// </summary>
		public bool IsCurrentViewPredefined(bool previousCountsAsPredefined)
		{
			bool result = PreDefinedSpecialView.Instance.IsPredefinedViewName(ViewName);

			if ((!previousCountsAsPredefined) && (result) && (this.ViewName == PreDefinedSpecialView.Instance.PreviousView))
			{
				result = false;
			}

			return result;
		}

		#region HandlerMethods
		/// <summary>
		/// Repopulates the views and adds the save/delete buttons before the list drops down.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LookUpEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( mGridControl != null )
			{
				///	Repopulate the list
				///	This is done for following reason: 1) When user switches between jobs that have similar table-structures, only the latest viewlist remains
				///	2) When user drops down the list, there might be invalid data in list if user has been renaming/deleting views
				this.PopulateViews((this.cbViews.SelectedItem != null) ? this.cbViews.SelectedItem.ToString() : null);
			}

			// Buttons are inserted at index 0, so the delete button, when present, ends up first
			// and save second, shifting the original dropdown button to index 2 or 1.
			cbViews.Properties.Buttons.Insert(0, mSaveButton);

			if ((this.cbViews.SelectedItem != null) && (!PreDefinedSpecialView.Instance.IsPredefinedViewName(this.cbViews.SelectedItem.ToString())))
			{
				cbViews.Properties.Buttons.Insert(0, mDeleteButton);
				// ActionButtonIndex must follow the dropdown button as our buttons push it right;
				// RemoveOurButtons resets it to 0.
				cbViews.Properties.ActionButtonIndex = 2;
			}
			else
			{
				cbViews.Properties.ActionButtonIndex = 1;
			}

			// Timestamp used by the button-click handler to ignore clicks arriving within 350 ms
			// of the popup opening.
			mNewButtonTicks = DateTime.Now.Ticks;
		}

		private void LookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// On Windows scaling issue, this handler may be called twice. Therefore we ignore all duplicates which happen within 350 milliseconds (hopefully this won't feel like stuttering to the user):
			if (((DateTime.Now.Ticks - this.mNewButtonTicks) / 10000) > 350)
			{
				// Index 0 is the delete button only when it is present; otherwise index 0 is the
				// save button.
				if ((cbViews.Properties.Buttons.Contains(this.mDeleteButton)) && (cbViews.Properties.Buttons.IndexOf(e.Button) == 0))
				{
					this.mHandlingChange = true;
					this.DeleteCurrentView();

					// On some odd cases Up-key may be pressed as well.
					this.RemoveOurButtons();
					// F4 toggles the dropdown closed after the action, with the buttons already
					// removed.
					this.cbViews.SendKey(new KeyEventArgs(Keys.F4));
					this.mHandlingChange = false;
				}
				else if (cbViews.Properties.Buttons.Contains(this.mSaveButton))
				{
					if ((cbViews.Properties.Buttons.Contains(this.mDeleteButton) && (cbViews.Properties.Buttons.IndexOf(e.Button) == 1))
						|| ((!cbViews.Properties.Buttons.Contains(this.mDeleteButton)) && (cbViews.Properties.Buttons.IndexOf(e.Button) == 0)))
					{
						this.mHandlingChange = true;
						this.SaveCurrentView();

						// On some odd cases Up-key may be pressed as well.
						this.RemoveOurButtons();
						this.cbViews.SendKey(new KeyEventArgs(Keys.F4));
						this.mHandlingChange = false;
					}
				}
			}
		}

		private void LookUpEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// We need to grab the Tab key before the control handling the key can respond
			if( e.KeyCode == System.Windows.Forms.Keys.Tab )
			{
				// Save the key
				KeyEventArgs args	= new KeyEventArgs( e.KeyCode | e.Modifiers );

				// Pass the tab data up to the grid manually, note that we cant invoke so we need to pass in the sender as well
				GuiThreadInvoker.BeginInvoke( new System.Windows.Forms.KeyEventHandler( this.SendKeyDownToGrid ), new Object[] { sender, args } );

				// Handle the key this was.  Normally the control would handle this
				e.Handled	= true;
			}
		}

		private void SendKeyDownToGrid( object sender, KeyEventArgs e )
		{
			// The grid may be gone by the time the deferred call runs.
			if ( ( mGridControl == null ) || ( mGridControl.IsDisposed ) )	{ return; }

			// Use invoke because the "OnKeyDown" method of the control is Protected, and passing the event case straight to it screws up when we pass a LookupEdit Control into it, and not GridControl
			// Use BindingFlags.NonPublic because we want to pass the protected event up to the control
			mGridControl.GetType().InvokeMember( "OnKeyDown",
				BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance,
				null, mGridControl, new Object[] { e } );
		}
		#endregion

		public void SaveCurrentView()
		{
			if ( mGridControl == null )
			{
				Utility.MessageBoxShow( String.Format( UIContent.SaveViewWithNullGrid ),
					UIContent.Attention, MessageBoxButtons.OK, MessageBoxIcon.None );
				return;
			}

			bool isSystemDefinedView	= PreDefinedSpecialView.Instance.IsPredefinedViewName( this.ViewName );

			bool reportOption			= this.ShowReportOption;
			if ( reportOption && ReportOptionEnabled != null )
			{
				SavedViewReportEnabledEventArgs reportEnabled 
					= new SavedViewReportEnabledEventArgs( this.mTableName, this.mGridControl.Name );

				ReportOptionEnabled( this, reportEnabled );
				reportOption			= reportEnabled.Enabled;
			}

			// Predefined views are offered with no name so they are never saved over under their
			// own name.
			NewViewForm f = new NewViewForm(( isSystemDefinedView ) ? null : this.ViewName, this.mTableName, this.mGridControl );
			f.SetReportTextVisible( reportOption );
			if ( f.ShowDialog( this ) == DialogResult.OK )
			{
				if ( f.ViewName != null )
				{
					Utility.SaveGridLayout( f.ViewName, mTableName, mGridControl, f.IsPreview,f.IsLocked,f.IsReport );
					this.PopulateViews( f.ViewName );
				}
			}
		}

		public void DeleteCurrentView()
		{
			// Assumes an item is selected; callers only reach this when the delete button is
			// shown, which requires a selection.
			bool viewLocked = Utility.IsViewLocked(this.cbViews.SelectedItem.ToString(), mTableName,mGridControl );
			if (viewLocked && !Utility.GetLockedPermission())
				return;
			Utility.DeleteGridLayout( this.cbViews.SelectedItem.ToString(), mTableName, mGridControl,viewLocked );
			// Clears the selection so PopulateViews falls back to the previous or standard view.
			cbViews.SelectedIndex = -1;
			this.PopulateViews();
		}

		#region PopulateViews Methods

		/// <summary>
		/// Populates the Views combo box.
		/// </summary>
		private void PopulateViews()
		{
			this.PopulateViews( null );
		}

		/// <summary>
		/// Populates the Views combo box.
		/// </summary>
		/// <param name="selectedView"></param>
		private void PopulateViews( String selectedView )
		{
			// The job/library entry is always first, and its label names the source the user can
			// switch to.
			cbViews.Properties.Items.Clear();

			if ( this.mIncludeJobView )
			{
				if ( this.mIsSelectionLibrary )
				{
					cbViews.Properties.Items.Add( "<From Library>" );
				}
				else
				{
					cbViews.Properties.Items.Add( "<From Job>" );
				}
			}

			ArrayList views		= Utility.GetViewNames( this.mTableName, this.mGridControl );
			// Sorted before adding, so the pseudo entry stays above the saved views.
			views.Sort();

			bool toSelectPreviousView = false;

			foreach ( String item in views )
			{
				cbViews.Properties.Items.Add( item );
				if (item == PreDefinedSpecialView.Instance.PreviousView)
				{
					toSelectPreviousView = true;
				}
			}

			mHandlingChange = true;
			// With no requested view, the previous view wins over the standard view if it exists.
			if (selectedView == null)
			{
				// If grid has previous selected we'll go there
				if (toSelectPreviousView)
				{
					selectedView = PreDefinedSpecialView.Instance.PreviousView;
				}
				else
				{
					selectedView = PreDefinedSpecialView.Instance.DisplayStandardView;
				}
			}

			foreach( Object o in cbViews.Properties.Items )
			{	 
				// If no item matches, the selection stays as Clear left it, empty.
				if( o.ToString().Equals( selectedView ) )
				{
					cbViews.SelectedItem	= o;

					break;
				}
			}
			mHandlingChange = false;
		}
		#endregion

		/// <summary>
		///	Apply selected view to grid, this method should not throw exceptions since it can be called from async context. Instead, meaning that it can return false
		/// </summary>
		/// <param name="selectedView"></param>
		/// <returns> success/failure </returns>
		private bool ApplyViewToGrid( String selectedView )
		{
			bool result = false;

            if (IsDisposed) return false;

			// The job/library pseudo entries are switches, not layouts, so they are never loaded.
			if ( selectedView != null && !selectedView.Equals( "<From Job>" ) && !selectedView.Equals( "<From Library>" ) )
			{
				try
				{
					mGridControl.BeginUpdate(new SavedViewChangedEventArgs());
					result = Utility.LoadGridLayout( selectedView, mTableName, mGridControl );
					if( SavedViewLoaded != null )
						SavedViewLoaded( mGridControl );
				}
				catch ( Exception exc )
				{
                    LogManager.Log(exc);
					ErrorHandler.Instance.HandleException( exc );
				}
				finally
				{
					mGridControl.EndUpdate();
					// In finally so the grid leaves update mode and refreshes focus even when
					// loading throws.
					mGridControl.OnFocusedCellChanged( mGridControl.PrimaryView );
				}

				// Runs after EndUpdate so details expand on the finished layout.
				if ( selectedView.Equals( PreDefinedSpecialView.Instance.BreakdownView ) )
				{
					mGridControl.ExpandAllDetails();
				}
			}

			return result;
		}

		private void HandleEditValueChanged(object sender, System.EventArgs args)
		{
			if (!mHandlingChange)
			{
				mHandlingChange = true;

				if (cbViews.EditValue != null)
				{
					String selectedView = cbViews.EditValue.ToString();

					if ( selectedView != null )
					{
						if ( selectedView.Equals( "<From Job>" ) )
						{
							if ( this.JobChangeRequested != null )
							{
								this.JobChangeRequested( false );
							}

							// Picking "<From Job>" means the library is now shown, so the entry
							// flips to "<From Library>", and the reverse below.
							this.mIsSelectionLibrary	= true;
							PopulateViews();
						}
						else if ( selectedView.Equals( "<From Library>" ) )
						{
							if ( this.JobChangeRequested != null )
							{
								this.JobChangeRequested( true );
							}

							this.mIsSelectionLibrary	= false;
							PopulateViews();
						}
						else
						{
							// Ignore the return value, don't need it here
							if ( this.mSettingViewName == true )
							{
								// Synchronous only during programmatic selection; user picks from
								// the dropdown apply later so the editor can close first.
								ApplyViewToGrid( selectedView );
							}
							else
							{
								// Apply the layout asynchronously, instead of synchronously, so that the "edit-value" will close the editor.
								// If we run it synchronously, there can be issues e.g. if there's big data-amoounts, which called a progress-dialog, the dropdown would still be visible
								GuiThreadInvoker.BeginInvoke( new ApplyViewToGridHandler( this.ApplyViewToGrid ), new object[] { selectedView } );
							}
						}
					}
				}

				mHandlingChange = false;
			}
		}

		/// <summary>
		/// Called when the user selects a new row from the dropdown list and the list is closed.
		/// The method is needed since the deleteView otherwise sends an key down event to the control
		/// that cause the grid to close.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HandleCloseUp(object sender, CloseUpEventArgs e)
		{
			RemoveOurButtons();
		}

		/// <summary>
		/// This removes our two possible buttons from the Views combo
		/// </summary>
		private void RemoveOurButtons()
		{
			int index = cbViews.Properties.Buttons.IndexOf(this.mSaveButton);
			if (index >= 0)
			{
				cbViews.Properties.Buttons.RemoveAt(index);
			}

			index = cbViews.Properties.Buttons.IndexOf(this.mDeleteButton);
			if (index >= 0)
			{
				cbViews.Properties.Buttons.RemoveAt(index);
			}

			cbViews.Properties.ActionButtonIndex = 0;
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			// The visual style event is static, so the handler must be detached or it keeps this
			// control alive.
			VisualStyleHelper.VisualStyleChanged -= new EventHandler(this.HandleVisualStyleChanged);

			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SavedViewManager));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cbViews = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lci = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViews.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.cbViews);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(616, 222, 650, 680);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(200, 30);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(200, 30);
            this.Root.TextVisible = false;
            // 
            // cbViews
            // 
            this.cbViews.Location = new System.Drawing.Point(100, 0);
            this.cbViews.Name = "cbViews";
            this.cbViews.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbViews.Properties.Buttons"))))});
            this.cbViews.Properties.CycleOnDblClick = false;
            this.cbViews.Properties.DropDownRows = 10;
            this.cbViews.Size = new System.Drawing.Size(200, 20);
            this.cbViews.StyleController = this.layoutControl;
            this.cbViews.TabIndex = 5;
            this.cbViews.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbViews.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cbViews.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            // 
            // lci
            // 
            this.lci.Control = this.cbViews;
            this.lci.Location = new System.Drawing.Point(0, 0);
            this.lci.Name = "lci";
            this.lci.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci.Size = new System.Drawing.Size(200, 30);
            this.lci.TextSize = new System.Drawing.Size(50, 30);
			this.lci.Text = UIContent.SavedViewManagerLabelSavedViews;
            // 
            // SavedViewManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 30);
            this.Controls.Add(this.layoutControl);
            this.Name = "SavedViewManager";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViews.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}

	public class SavedViewReportEnabledEventArgs : EventArgs
	{
		public String TableName
		{ get; private set; }

		public String ControlName
		{ get;private set; }

		public bool Enabled
		{ get; set; }

		public SavedViewReportEnabledEventArgs( String tableName, String controlName )
		{
			this.TableName		= tableName;
			this.ControlName	= controlName;
			// Enabled defaults to true; handlers of ReportOptionEnabled clear it to hide the
			// report option.
			this.Enabled		= true;
		}
	}
	public class SavedViewChangedEventArgs : EventArgs
	{
		public SavedViewChangedEventArgs() { }
	}
}
