/*
 * Builds a resource picker on SelectionRegister. InitializeComponent creates gridResources and
 * places it with the inherited button panel in front of it. The constructor then passes that grid
 * by ref to AddGridControl, with the form itself as the parent.
 */
using System.Windows.Forms;
using TalvoNix.UserInterface;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;

namespace TalvoNix.UserInterface;

/// <summary>
/// Picker list of resources, shown in a single grid above the OK and Cancel buttons.
/// </summary>
public class ResourceUtilizationRegisterForm : SelectionRegister
{
    protected GridControlEx gridResources;

    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid is added to the form and moved to index 0, then pnlButtons is moved to index 0.
    /// This leaves the buttons at the front of the z-order and the grid at index 1.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.ResourceUtilizationRegisterForm));
        this.gridResources = new TalvoNix.UserInterface.GridControlEx();
        this.pnlButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.gridResources).BeginInit();
        this.SuspendLayout();
        componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
        componentResourceManager.ApplyResources(this.btnOk, "btnOk");
        componentResourceManager.ApplyResources(this.pnlButtons, "pnlButtons");
        this.gridResources.AllowDrop = true;
        componentResourceManager.ApplyResources(this.gridResources, "gridResources");
        this.gridResources.Name = "gridResources";
        componentResourceManager.ApplyResources(this, "$this");
        this.Controls.Add(this.gridResources);
        this.Name = "ResourceUtilizationRegisterForm";
        this.Controls.SetChildIndex(this.gridResources, 0);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        this.pnlButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.gridResources).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    public ResourceUtilizationRegisterForm()
    {
        this.InitializeComponent();
        // This runs after InitializeComponent, so the designer grid already exists. Because the
        // grid is passed by ref, it may be replaced.
        Utility.AddGridControl("Resources", this, ref this.gridResources);
    }
}
