namespace TalvoNix.UserInterface
{
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;
  using System.ComponentModel;
  using DevExpress.XtraEditors;

  public class ProductionDetailsControl : PanelEx
  {
    public ProductionDetailsControl()
    {
        InitializeComponent();
        this.cmbProductionDriver = new DevExpress.XtraEditors.ComboBoxEdit();
        this.pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbProductionDriver.Properties)).BeginInit();
        this.SuspendLayout();
        this.pnlMain.Controls.Add(this.cmbProductionDriver);
        this.cmbProductionDriver.Location = new System.Drawing.Point(348, 6);
        this.cmbProductionDriver.Size = new System.Drawing.Size(136, 22);
        this.cmbProductionDriver.TabIndex = 15;
        this.cmbProductionDriver.Name = "cmbProductionDriver";
        this.cmbProductionDriver.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.cmbProductionDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.pnlMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbProductionDriver.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDetailsControl));
        this.pnlMain = new System.Windows.Forms.Panel();
        this.lblVarianceAverageValue = new System.Windows.Forms.Label();
        this.lblVarianceMostRecentValue = new System.Windows.Forms.Label();
        this.lblMostRecentProduction = new System.Windows.Forms.Label();
        this.lblAverageAsBuiltProduction = new System.Windows.Forms.Label();
        this.lblPlannedProduction = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.lblVarianceMostRecentPercent = new System.Windows.Forms.Label();
        this.lblVarianceAveragePercent = new System.Windows.Forms.Label();
        this.lblVarianceMostRecentTitle = new System.Windows.Forms.Label();
        this.lblMostRecentProductionTitle = new System.Windows.Forms.Label();
        this.lblVarianceAverageTitle = new System.Windows.Forms.Label();
        this.lblAvgAsBuiltProductionTitle = new System.Windows.Forms.Label();
        this.lblPlannedProductionTitle = new System.Windows.Forms.Label();
        this.lblProductionDriver = new System.Windows.Forms.Label();
        this.pnlGraph = new System.Windows.Forms.Panel();
        this.btnGraph = new System.Windows.Forms.Button();
        this.pnlDraw = new System.Windows.Forms.Panel();
        this.chartControl = new JobProgressChartControl();
        this.pnlMain.SuspendLayout();
        this.pnlGraph.SuspendLayout();
        this.pnlDraw.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlMain
        // 
        this.pnlMain.Controls.Add(this.lblVarianceAverageValue);
        this.pnlMain.Controls.Add(this.lblVarianceMostRecentValue);
        this.pnlMain.Controls.Add(this.lblMostRecentProduction);
        this.pnlMain.Controls.Add(this.lblAverageAsBuiltProduction);
        this.pnlMain.Controls.Add(this.lblPlannedProduction);
        this.pnlMain.Controls.Add(this.label2);
        this.pnlMain.Controls.Add(this.label1);
        this.pnlMain.Controls.Add(this.lblVarianceMostRecentPercent);
        this.pnlMain.Controls.Add(this.lblVarianceAveragePercent);
        this.pnlMain.Controls.Add(this.lblVarianceMostRecentTitle);
        this.pnlMain.Controls.Add(this.lblMostRecentProductionTitle);
        this.pnlMain.Controls.Add(this.lblVarianceAverageTitle);
        this.pnlMain.Controls.Add(this.lblAvgAsBuiltProductionTitle);
        this.pnlMain.Controls.Add(this.lblPlannedProductionTitle);
        this.pnlMain.Controls.Add(this.lblProductionDriver);
        this.pnlMain.Controls.Add(this.pnlGraph);
        resources.ApplyResources(this.pnlMain, "pnlMain");
        this.pnlMain.Name = "pnlMain";
        // 
        // lblVarianceAverageValue
        // 
        resources.ApplyResources(this.lblVarianceAverageValue, "lblVarianceAverageValue");
        this.lblVarianceAverageValue.Name = "lblVarianceAverageValue";
        // 
        // lblVarianceMostRecentValue
        // 
        resources.ApplyResources(this.lblVarianceMostRecentValue, "lblVarianceMostRecentValue");
        this.lblVarianceMostRecentValue.Name = "lblVarianceMostRecentValue";
        // 
        // lblMostRecentProduction
        // 
        resources.ApplyResources(this.lblMostRecentProduction, "lblMostRecentProduction");
        this.lblMostRecentProduction.Name = "lblMostRecentProduction";
        // 
        // lblAverageAsBuiltProduction
        // 
        resources.ApplyResources(this.lblAverageAsBuiltProduction, "lblAverageAsBuiltProduction");
        this.lblAverageAsBuiltProduction.Name = "lblAverageAsBuiltProduction";
        // 
        // lblPlannedProduction
        // 
        resources.ApplyResources(this.lblPlannedProduction, "lblPlannedProduction");
        this.lblPlannedProduction.Name = "lblPlannedProduction";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // lblVarianceMostRecentPercent
        // 
        resources.ApplyResources(this.lblVarianceMostRecentPercent, "lblVarianceMostRecentPercent");
        this.lblVarianceMostRecentPercent.Name = "lblVarianceMostRecentPercent";
        // 
        // lblVarianceAveragePercent
        // 
        resources.ApplyResources(this.lblVarianceAveragePercent, "lblVarianceAveragePercent");
        this.lblVarianceAveragePercent.Name = "lblVarianceAveragePercent";
        // 
        // lblVarianceMostRecentTitle
        // 
        resources.ApplyResources(this.lblVarianceMostRecentTitle, "lblVarianceMostRecentTitle");
        this.lblVarianceMostRecentTitle.Name = "lblVarianceMostRecentTitle";
        // 
        // lblMostRecentProductionTitle
        // 
        resources.ApplyResources(this.lblMostRecentProductionTitle, "lblMostRecentProductionTitle");
        this.lblMostRecentProductionTitle.ForeColor = System.Drawing.Color.Green;
        this.lblMostRecentProductionTitle.Name = "lblMostRecentProductionTitle";
        // 
        // lblVarianceAverageTitle
        // 
        resources.ApplyResources(this.lblVarianceAverageTitle, "lblVarianceAverageTitle");
        this.lblVarianceAverageTitle.Name = "lblVarianceAverageTitle";
        // 
        // lblAvgAsBuiltProductionTitle
        // 
        resources.ApplyResources(this.lblAvgAsBuiltProductionTitle, "lblAvgAsBuiltProductionTitle");
        this.lblAvgAsBuiltProductionTitle.ForeColor = System.Drawing.Color.Red;
        this.lblAvgAsBuiltProductionTitle.Name = "lblAvgAsBuiltProductionTitle";
        // 
        // lblPlannedProductionTitle
        // 
        resources.ApplyResources(this.lblPlannedProductionTitle, "lblPlannedProductionTitle");
        this.lblPlannedProductionTitle.ForeColor = System.Drawing.Color.Blue;
        this.lblPlannedProductionTitle.Name = "lblPlannedProductionTitle";
        // 
        // lblProductionDriver
        // 
        resources.ApplyResources(this.lblProductionDriver, "lblProductionDriver");
        this.lblProductionDriver.Name = "lblProductionDriver";
        // 
        // pnlGraph
        // 
        this.pnlGraph.Controls.Add(this.btnGraph);
        this.pnlGraph.Controls.Add(this.pnlDraw);
        resources.ApplyResources(this.pnlGraph, "pnlGraph");
        this.pnlGraph.Name = "pnlGraph";
        // 
        // btnGraph
        // 
        resources.ApplyResources(this.btnGraph, "btnGraph");
        this.btnGraph.Name = "btnGraph";
        // 
        // pnlDraw
        // 
        this.pnlDraw.Controls.Add(this.chartControl);
        resources.ApplyResources(this.pnlDraw, "pnlDraw");
        this.pnlDraw.Name = "pnlDraw";
        // 
        // chartControl
        // 
        resources.ApplyResources(this.chartControl, "chartControl");
        this.chartControl.Name = "chartControl";
        // 
        // ProductionDetailsControl
        // 
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.pnlMain);
        this.Name = "ProductionDetailsControl";
        this.pnlMain.ResumeLayout(false);
        this.pnlGraph.ResumeLayout(false);
        this.pnlDraw.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion

    public void DrawChart(double[] xValues, double[] yValues1, double[] yValues2, double[] yValues3)
    {
        this.chartControl.DrawLineChart(xValues, yValues1, yValues2, yValues3);
    }

    private System.Windows.Forms.Panel pnlMain;
    public System.Windows.Forms.Panel pnlGraph;
    public System.Windows.Forms.Label lblProductionDriver;
    public System.Windows.Forms.Label lblPlannedProductionTitle;
    public System.Windows.Forms.Label lblAvgAsBuiltProductionTitle;
    public System.Windows.Forms.Label lblVarianceAverageTitle;
    public System.Windows.Forms.Label lblMostRecentProductionTitle;
    public System.Windows.Forms.Label lblVarianceMostRecentTitle;
    public System.Windows.Forms.Label lblPlannedProduction;
    public System.Windows.Forms.Label lblAverageAsBuiltProduction;
    public System.Windows.Forms.Label lblMostRecentProduction;
    public System.Windows.Forms.Label lblVarianceMostRecentValue;
    public System.Windows.Forms.Label lblVarianceAverageValue;
    public System.Windows.Forms.Label lblVarianceAveragePercent;
    public System.Windows.Forms.Label lblVarianceMostRecentPercent;
    public DevExpress.XtraEditors.ComboBoxEdit cmbProductionDriver;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.Label label2;
    private System.Windows.Forms.Panel pnlDraw;
    protected JobProgressChartControl chartControl;
    public System.Windows.Forms.Button btnGraph;
    private Container components = null;
  }
}
