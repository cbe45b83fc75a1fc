#nullable disable
using DevExpress.XtraEditors;
using TalvoNix.DataAccess;
using System.Windows.Forms;

namespace TalvoNix.UserInterface;
/// <summary>
/// Summary description for ResourceAssemblyRegisterForm.
/// </summary>
public class ResourceAssemblyRegisterForm : SelectionRegister
{
  private System.Windows.Forms.Panel panelGrid;
  protected GridControlEx grid;
  private System.ComponentModel.Container components = null;

  public ResourceAssemblyRegisterForm()
  {
    //
    // Required for Windows Form Designer support
    //
    InitializeComponent();
    // Must follow InitializeComponent, which creates panelGrid; the new grid is returned through
    // the ref argument.
    Utility.AddGridControl("Assemblies", panelGrid, ref grid);
    // Sets the icon at construction, from the same file the record form uses.
    HandleVisualStyleChanged();
  }

  protected override void HandleVisualStyleChanged()
  {
    Icon = Utility.GetIcon("ResourceAssemblies.svg");
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }

    #region Windows Form Designer generated code
    /// <summary>
    /// This method is required for Windows Form Designer support.
    /// Do not change the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceAssemblyRegisterForm));
    panelGrid = new System.Windows.Forms.Panel();
    pnlButtons.SuspendLayout();
    SuspendLayout();
    // 
    // btnCancel
    // 
    resources.ApplyResources(btnCancel, "btnCancel");
    // 
    // btnOk
    // 
    resources.ApplyResources(btnOk, "btnOk");
    // 
    // pnlButtons
    // 
    resources.ApplyResources(pnlButtons, "pnlButtons");
    // 
    // panelGrid
    // 
    resources.ApplyResources(panelGrid, "panelGrid");
    panelGrid.Name = "panelGrid";
    // 
    // ResourceAssemblyRegisterForm
    // 
    resources.ApplyResources(this, "$this");
    Controls.Add(panelGrid);
    Name = "ResourceAssemblyRegisterForm";
    Controls.SetChildIndex(pnlButtons, 0);
    Controls.SetChildIndex(panelGrid, 0);
    pnlButtons.ResumeLayout(false);
    ResumeLayout(false);
    PerformLayout();

  }
  #endregion

}
