/*
 * Builds a request picker on SelectionRegister whose grid is made at run time rather than by the
 * designer. InitializeComponent lays out panelGrid and the inherited button panel; the constructor
 * then adds the grid inside panelGrid, fixes the z-order and sets the icon.
 */
using System.Windows.Forms;
using TalvoNix.UserInterface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TalvoNix.UserInterface;

/// <summary>
/// Picker list of quote requests, with the grid hosted in panelGrid.
/// </summary>
public class RFQForm : SelectionRegister
{
    private System.Windows.Forms.NotifyIcon notifyIcon1;

    private System.Windows.Forms.Panel panelGrid;

    protected GridControlEx gridRFQs;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Adds panelGrid, then moves panelGrid and then pnlButtons to index 0, so pnlButtons ends in
    /// front with panelGrid at index 1.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.RFQForm));
        this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        this.panelGrid = new System.Windows.Forms.Panel();
        this.pnlButtons.SuspendLayout();
        this.SuspendLayout();
        componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
        componentResourceManager.ApplyResources(this.btnOk, "btnOk");
        componentResourceManager.ApplyResources(this.pnlButtons, "pnlButtons");
        componentResourceManager.ApplyResources(this.notifyIcon1, "notifyIcon1");
        componentResourceManager.ApplyResources(this.panelGrid, "panelGrid");
        this.panelGrid.Name = "panelGrid";
        componentResourceManager.ApplyResources(this, "$this");
        this.Controls.Add(this.panelGrid);
        this.Name = "RFQForm";
        this.Controls.SetChildIndex(this.panelGrid, 0);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        this.pnlButtons.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    public RFQForm()
    {
        this.InitializeComponent();
        // gridRFQs is never created in InitializeComponent. It gets its value through ref here and
        // is used on the lines below.
        Utility.AddGridControl("RFQs", this.panelGrid, ref this.gridRFQs);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        // Index 0 puts the new grid at the front of panelGrid's own z-order, ahead of any other
        // children of that panel.
        this.panelGrid.Controls.SetChildIndex(this.gridRFQs, 0);
        // Sets the icon once at construction, before the form is shown.
        this.HandleVisualStyleChanged();
    }

    protected override void HandleVisualStyleChanged()
    {
        this.Icon = Utility.GetIcon("RFQs.svg");
    }
}
