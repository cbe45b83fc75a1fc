using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Boxes;
using DevExpress.Portable;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.View;
using System.Reflection;

namespace TalvoNix.UserInterface
{
  public class RichEditControlEx : RichEditControl
  {
    public override RichEditCommand CreateCommand(RichEditCommandId commandId)
    {
      // Command id 80 is replaced with TabKeyCommandEx; every other id uses the default command.
      if (commandId.ToString() == "80")
        return (RichEditCommand)new TabKeyCommandEx((RichEditControl)this);
      return base.CreateCommand(commandId);
    }
    protected override RichEditViewRepository CreateViewRepository()
    {
      return (RichEditViewRepository)new RichEditViewRepositoryEx((RichEditControl)this);
    }
    protected override void EndInitialize()
    {
      // The view type is set before base initialization finishes, so the control starts in the
      // simple view.
      base.ActiveViewType = RichEditViewType.Simple;
      base.EndInitialize();
    }
  }

  public class TabKeyCommandEx : TabKeyCommand
  {
    public TabKeyCommandEx(RichEditControl control) : base((DevExpress.XtraRichEdit.IRichEditControl)control) { }
    protected override void ExecuteCore()
    {
      // Tab always inserts a tab character, with ForceExecute bypassing the normal enabled check.
      this.CreateInsertTabCommand().ForceExecute(this.CreateDefaultCommandUIState());
    }
  }
  public class RichEditViewRepositoryEx : WinFormsRichEditViewRepository
  {
    public RichEditViewRepositoryEx(RichEditControl control) : base(control) { }
    protected override void CreateViews()
    {
      // Only the simple view is registered, which matches the Simple view type set in
      // EndInitialize.
      this.RegisterView((RichEditView)this.CreateSimpleView());
    }
    protected override SimpleView CreateSimpleView()
    {
      return (SimpleView)new SimpleViewEx(this.Control);
    }
  }
  public class SimpleViewEx : SimpleView
  {
    public SimpleViewEx(IRichEditControl control) : base(control) { }
    static SimpleViewEx()
    {
      Type type = typeof(SimpleView);
      // This writes to a private static field of SimpleView through reflection, which changes the
      // default padding to 4 for every SimpleView in the process. It throws if the field is not
      // present.
      type.GetField("defaultPadding", BindingFlags.Static | BindingFlags.NonPublic).SetValue(type, new PortablePadding(4));
    }
  }
	#region RichEditMemoEdit

  [UserRepositoryItem("RegisterRichTextMemoEdit")]
  public class RepositoryItemRichTextMemoEdit : RepositoryItemMemoExEdit
  {
    #region Static properties

    /// <summary>
    /// Both static constructors register the editor so it is available whether the item or the
    /// editor type is touched first. A second registration adds a second entry with the same name.
    /// </summary>
    static RepositoryItemRichTextMemoEdit()
    {
      RegisterRichTextMemoEdit();
    }

    #endregion

    #region Public constants
    public const string EditorName = "RichTextMemoEdit";
    #endregion

    #region Constructors

    public RepositoryItemRichTextMemoEdit() { }

    #endregion
    /// <summary>
    /// Gets the editor's unique identifier
    /// </summary>
    public override string EditorTypeName { get { return EditorName; } }
    
    /// <summary>
    /// Registers the Editor
    /// </summary>
    public static void RegisterRichTextMemoEdit()
    {
      Image img = null;

      EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
        typeof(RichTextMemoEdit), typeof(RepositoryItemRichTextMemoEdit), typeof(MemoExEditViewInfo),
          new BlobBaseEditPainter(), true, img));
    }

    /// <summary>
    /// Copies all the settings of the item passed to this item
    /// </summary>
    public override void Assign(RepositoryItem item)
    {
      // BeginUpdate/EndUpdate batch the copied settings so change notifications fire once, even if
      // Assign throws.
      BeginUpdate();
      try
      {
        base.Assign(item);
      }
      finally
      {
        EndUpdate();
      }
    }
    /// <summary>
    /// Gets the collection of Buttons located in the Editor.
    /// </summary>
    [DevExpress.Utils.Design.DXVisibleEnumerator()]
    public override DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons
    {
      get { return base.Buttons; }
    }
  }

  /// <summary>
  /// Memo editor that edits its text in a rich text pop-up window.
  /// </summary>
  [ToolboxItem(true)]
  public class RichTextMemoEdit : MemoExEdit
  {
    #region Static properties
    static RichTextMemoEdit()
    {
      RepositoryItemRichTextMemoEdit.RegisterRichTextMemoEdit();
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Creates a new instance of the RichTextMemoEdit class
    /// </summary>
    public RichTextMemoEdit()
		{
		}
    #endregion



    /// <summary>
    /// Gets the repository for this editor
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemRichTextMemoEdit Properties
    {
      get { return base.Properties as RepositoryItemRichTextMemoEdit; }
    }
    /// <summary>
    /// Gets the editor's unique identifier
    /// </summary>
    public override string EditorTypeName{ get { return "RichTextMemoEdit"; }}
    
    /// <summary>
    /// Creates the Forms used to show the editor in a pop-up window
    /// </summary>
    protected override PopupBaseForm CreatePopupForm()
    {
      return new RichEditPopupForm(this);
    }

		protected override bool CompareEditValue(object val1, object val2, bool parse)
		{
			// Null and empty text count as equal, so switching between them does not mark the
			// value as modified; other values are compared by the base rule.
			string val3 = val1 != null ? val1.ToString() : null;
			if (val3 == null)
				val3 = "";
			if (string.IsNullOrEmpty(val3))
			{
				string val4 = val2 != null ? val2.ToString() : null;
				if (val4 == null)
					val4 = "";
				if (string.IsNullOrEmpty(val4))
					return true;
			}
			return base.CompareEditValue(val1, val2, parse);
		}
  }

  /// <summary>
  /// Pop-up window that hosts the rich text editor.
  /// </summary>
  public class RichEditPopupForm : BlobBasePopupForm
	{
    #region Private fields

    private RichTextEdit mRichEdit;

    #endregion
    #region RichEditPopupForm

    /// <summary>
    /// Default constructor
    /// </summary>
    public RichEditPopupForm(RichTextMemoEdit ownerEdit) : base(ownerEdit)
    {
      mRichEdit = new RichTextEdit();
      mRichEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      mRichEdit.MenuManager = OwnerEdit.MenuManager;
      mRichEdit.Visible = false;
      
      mRichEdit.TextChanged += HandleRtfTextChanged;
      
      this.Controls.Add(mRichEdit);

      CreateSeparatorLine();
    }

    void HandleRtfTextChanged(object sender, EventArgs e)
    {
      // Text set while the control update is locked (as in ShowPopupForm) does not enable OK; only
      // user edits do.
      if (IsControlUpdateLocked)
        return;
      OkButton.Enabled = true;
    }

    #endregion

    #region Disposing
    /// <summary>
    /// Disposes of the form
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The handler is detached before disposal, and the field is nulled so a second Dispose call
      // skips this block.
      if (disposing && mRichEdit != null)
      {
        mRichEdit.TextChanged -= HandleRtfTextChanged;
        mRichEdit.Dispose();
        mRichEdit = null;

      }
      base.Dispose(disposing);
    }
    #endregion Disposing

    #region Public properties

    /// <summary>
    /// Gets the underlying control displayed in the popup window
    /// </summary>
    protected override System.Windows.Forms.Control EmbeddedControl
    {
      get
      {
        return mRichEdit;
      }
    }

    /// <summary>
    /// Gets the owner
    /// </summary>
    [Browsable(false)]
    public new RichTextMemoEdit OwnerEdit { get { return base.OwnerEdit as RichTextMemoEdit; } }

    /// <summary>
    /// Gets the value that will be returned to the Editor
    /// </summary>
    [DXCategory(CategoryName.Appearance)]
    public override object ResultValue
    {
      get
      {
        return mRichEdit.Text;
      }
    }

    #endregion


    #region Public method overrides
    /// <summary>
    /// Processes keyboard data
    /// </summary>
    public override void ProcessKeyDown(KeyEventArgs e)
    {
      // Ctrl+Enter closes the popup, while a plain Enter stays in the editor as a new line.
      if (e.KeyData == (Keys.Control | Keys.Enter))
      {
        e.Handled = true;
        OwnerEdit.ClosePopup();
      }
      else
      {
        base.ProcessKeyDown(e);
      }
    }

    /// <summary>
    /// Displays the editor
    /// </summary>
    public override void ShowPopupForm()
    {
      // Loading the owner's value inside the update lock keeps the OK button from being enabled by
      // the initial load.
      BeginControlUpdate();
      try
      {
        // EditValue must be a string or null; any other type makes this cast throw.
        mRichEdit.Text = (string)OwnerEdit.EditValue;
      }
      finally
      {
        EndControlUpdate();
      }
      base.ShowPopupForm();
      // Focus is set after the base shows the form, because the editor is not visible before that.
      FocusFormControl(mRichEdit);
    }

    /// <summary>
    /// Filters mouse clicks
    /// </summary>
    public override bool AllowMouseClick(Control control, Point mousePosition)
    {
      // Every mouse click is allowed, with no filtering by control or position.
      return true;
    }
		#endregion
	}
  #endregion
	
}
