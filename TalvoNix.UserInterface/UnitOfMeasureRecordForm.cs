/*
 * Builds a dialog for one unit-of-measure record. The first group box holds the unit name, measure
 * type and measure system, an agency box and three free-text fields. The second holds a factor box
 * beside an alternate-unit lookup. InitializeComponent places every resource-driven control, then
 * the constructor adds the three DevExpress lookups at fixed coordinates and sets the icon last.
 * The lookups get tab indexes 1 and 2 in the first group and 10 in the second, in code, so
 * changing TabIndex values in the resource file can reorder focus around them. The red asterisks
 * are plain labels with no checks behind them.
 */
using System;using System.Collections.Generic;using System.Drawing;using System.Text;using System.Windows.Forms;using DevExpress.XtraEditors;using System.Diagnostics;
using DevExpress.XtraEditors.ViewInfo;using DevExpress.Utils;using DevExpress.XtraEditors.Registrator;using DevExpress.XtraLayout;using DevExpress.XtraTab;namespace TalvoNix.UserInterface {public partial class UnitOfMeasureRecordForm:HDBaseForm {
#region Component Designer generated code
/// <summary>
/// Designer-generated fields and disposal. The lookup editors are declared here but created only in
/// the constructor. Components is disposed only on an explicit dispose, not from a finalizer.
/// </summary>
protected System.Windows.Forms.Panel pnlMain;protected System.Windows.Forms.Label lblOne;protected TextBoxEx txtUMName;protected System.Windows.Forms.Label lblEquivalent;protected TextBoxEx txtFactor;protected System.Windows.Forms.Label lblUMName;protected System.Windows.Forms.Label lblUMNameAsterisk;protected System.Windows.Forms.Label lblFactorAsterisk;protected System.Windows.Forms.Label lblMeasureType;protected System.Windows.Forms.Label lblMeasureSystem;protected System.Windows.Forms.Label lblMeasureSystemAsterisk;protected System.Windows.Forms.Label lblAlternateMeasure;protected System.Windows.Forms.Label lblAgency;protected TextBoxEx txtAgency;protected System.Windows.Forms.Button btnCancel;protected System.Windows.Forms.Button btnOk;protected System.Windows.Forms.Button btnNew;protected LookUpEditEx lkUpAlternateUM;protected LookUpEditEx lkUpMeasureSystem;protected LookUpEditEx lkUpMeasureType;private System.Windows.Forms.GroupBox groupBox1;private System.Windows.Forms.GroupBox groupBox2;protected System.Windows.Forms.Label lblBase;protected System.Windows.Forms.Label lblMeasureName;protected TextBoxEx txtUDF3;private System.Windows.Forms.Label lblUDF3Caption;protected TextBoxEx txtUDF2;private System.Windows.Forms.Label lblUDF2Caption;protected TextBoxEx txtUDF1;private System.Windows.Forms.Label lblUDF1Caption;private System.ComponentModel.IContainer components=null;protected override void Dispose(bool disposing){if(disposing&&(components!= null)) {components.Dispose();}base.Dispose(disposing);}
/// <summary>
/// Position, size and text come from the form's resource file via ApplyResources. Cancel returns
/// DialogResult.Cancel and is the form's CancelButton. Ok is the AcceptButton but sets no
/// DialogResult, so closing on Ok is left to its handler.
/// </summary>
private void InitializeComponent() {
System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(UnitOfMeasureRecordForm));this.pnlMain=new System.Windows.Forms.Panel();this.groupBox2=new System.Windows.Forms.GroupBox();this.lblMeasureName=new System.Windows.Forms.Label();this.lblBase=new System.Windows.Forms.Label();this.lblOne=new System.Windows.Forms.Label();this.lblEquivalent=new System.Windows.Forms.Label();this.txtFactor=new TextBoxEx();this.lblAlternateMeasure=new System.Windows.Forms.Label();this.groupBox1=new System.Windows.Forms.GroupBox();this.txtUDF3=new TextBoxEx();this.lblUDF3Caption=new System.Windows.Forms.Label();this.txtUDF2=new TextBoxEx();this.lblUDF2Caption=new System.Windows.Forms.Label();this.txtUDF1=new TextBoxEx();this.lblUDF1Caption=new System.Windows.Forms.Label();this.lblUMName=new System.Windows.Forms.Label();this.txtUMName=new TextBoxEx();this.lblMeasureSystem=new System.Windows.Forms.Label();this.lblMeasureType=new System.Windows.Forms.Label();this.lblAgency=new System.Windows.Forms.Label();this.txtAgency=new TextBoxEx();this.lblUMNameAsterisk=new System.Windows.Forms.Label();this.lblFactorAsterisk=new System.Windows.Forms.Label();this.lblMeasureSystemAsterisk=new System.Windows.Forms.Label();this.btnCancel=new System.Windows.Forms.Button();this.btnOk=new System.Windows.Forms.Button();this.btnNew=new System.Windows.Forms.Button();this.pnlMain.SuspendLayout();this.groupBox2.SuspendLayout();this.groupBox1.SuspendLayout();this.SuspendLayout();
resources.ApplyResources(this.pnlMain, "pnlMain");this.pnlMain.Controls.Add(this.groupBox2);this.pnlMain.Controls.Add(this.groupBox1);this.pnlMain.Controls.Add(this.btnCancel);this.pnlMain.Controls.Add(this.btnOk);this.pnlMain.Controls.Add(this.btnNew);this.pnlMain.Name="pnlMain";
resources.ApplyResources(this.groupBox2, "groupBox2");this.groupBox2.Controls.Add(this.lblMeasureName);this.groupBox2.Controls.Add(this.lblBase);this.groupBox2.Controls.Add(this.lblOne);this.groupBox2.Controls.Add(this.lblEquivalent);this.groupBox2.Controls.Add(this.txtFactor);this.groupBox2.Controls.Add(this.lblAlternateMeasure);this.groupBox2.Name="groupBox2";this.groupBox2.TabStop=false;
resources.ApplyResources(this.lblMeasureName, "lblMeasureName");this.lblMeasureName.Name="lblMeasureName";
resources.ApplyResources(this.lblBase, "lblBase");this.lblBase.Name="lblBase";
resources.ApplyResources(this.lblOne, "lblOne");this.lblOne.Name="lblOne";
resources.ApplyResources(this.lblEquivalent, "lblEquivalent");this.lblEquivalent.Name="lblEquivalent";
resources.ApplyResources(this.txtFactor, "txtFactor");this.txtFactor.Name="txtFactor";
resources.ApplyResources(this.lblAlternateMeasure, "lblAlternateMeasure");this.lblAlternateMeasure.Name="lblAlternateMeasure";
resources.ApplyResources(this.groupBox1, "groupBox1");this.groupBox1.Controls.Add(this.txtUDF3);this.groupBox1.Controls.Add(this.lblUDF3Caption);this.groupBox1.Controls.Add(this.txtUDF2);this.groupBox1.Controls.Add(this.lblUDF2Caption);this.groupBox1.Controls.Add(this.txtUDF1);this.groupBox1.Controls.Add(this.lblUDF1Caption);this.groupBox1.Controls.Add(this.lblUMName);this.groupBox1.Controls.Add(this.txtUMName);this.groupBox1.Controls.Add(this.lblMeasureSystem);this.groupBox1.Controls.Add(this.lblMeasureType);this.groupBox1.Controls.Add(this.lblAgency);this.groupBox1.Controls.Add(this.txtAgency);this.groupBox1.Controls.Add(this.lblUMNameAsterisk);this.groupBox1.Controls.Add(this.lblFactorAsterisk);this.groupBox1.Controls.Add(this.lblMeasureSystemAsterisk);this.groupBox1.Name="groupBox1";this.groupBox1.TabStop=false;
resources.ApplyResources(this.txtUDF3, "txtUDF3");this.txtUDF3.Name="txtUDF3";
resources.ApplyResources(this.lblUDF3Caption, "lblUDF3Caption");this.lblUDF3Caption.Name="lblUDF3Caption";
resources.ApplyResources(this.txtUDF2, "txtUDF2");this.txtUDF2.Name="txtUDF2";
resources.ApplyResources(this.lblUDF2Caption, "lblUDF2Caption");this.lblUDF2Caption.Name="lblUDF2Caption";
resources.ApplyResources(this.txtUDF1, "txtUDF1");this.txtUDF1.Name="txtUDF1";
resources.ApplyResources(this.lblUDF1Caption, "lblUDF1Caption");this.lblUDF1Caption.Name="lblUDF1Caption";
resources.ApplyResources(this.lblUMName, "lblUMName");this.lblUMName.Name="lblUMName";
resources.ApplyResources(this.txtUMName, "txtUMName");this.txtUMName.Name="txtUMName";
resources.ApplyResources(this.lblMeasureSystem, "lblMeasureSystem");this.lblMeasureSystem.Name="lblMeasureSystem";
resources.ApplyResources(this.lblMeasureType, "lblMeasureType");this.lblMeasureType.Name="lblMeasureType";
resources.ApplyResources(this.lblAgency, "lblAgency");this.lblAgency.Name="lblAgency";
resources.ApplyResources(this.txtAgency, "txtAgency");this.txtAgency.Name="txtAgency";
resources.ApplyResources(this.lblUMNameAsterisk, "lblUMNameAsterisk");this.lblUMNameAsterisk.ForeColor=System.Drawing.Color.Red;this.lblUMNameAsterisk.Name="lblUMNameAsterisk";
resources.ApplyResources(this.lblFactorAsterisk, "lblFactorAsterisk");this.lblFactorAsterisk.ForeColor=System.Drawing.Color.Red;this.lblFactorAsterisk.Name="lblFactorAsterisk";
resources.ApplyResources(this.lblMeasureSystemAsterisk, "lblMeasureSystemAsterisk");this.lblMeasureSystemAsterisk.ForeColor=System.Drawing.Color.Red;this.lblMeasureSystemAsterisk.Name="lblMeasureSystemAsterisk";
resources.ApplyResources(this.btnCancel, "btnCancel");this.btnCancel.DialogResult=System.Windows.Forms.DialogResult.Cancel;this.btnCancel.Name="btnCancel";
resources.ApplyResources(this.btnOk, "btnOk");this.btnOk.Name="btnOk";
resources.ApplyResources(this.btnNew, "btnNew");this.btnNew.Name="btnNew";this.AcceptButton=this.btnOk;
resources.ApplyResources(this, "$this");this.CancelButton=this.btnCancel;this.Controls.Add(this.pnlMain);this.Name="UnitOfMeasureRecordForm";this.Controls.SetChildIndex(this.pnlMain, 0);this.pnlMain.ResumeLayout(false);this.groupBox2.ResumeLayout(false);this.groupBox2.PerformLayout();this.groupBox1.ResumeLayout(false);this.groupBox1.PerformLayout();this.ResumeLayout(false);this.PerformLayout();
}
#endregion
/// <summary>
/// The three lookup editors are built here, after InitializeComponent, so they get no layout from
/// the resource file and take fixed positions and sizes instead. Their Properties are wrapped in
/// BeginInit/EndInit and the group boxes stay suspended until all three are added, so layout runs
/// once. The handler is called last, once every control exists, so the icon is set at construction
/// and not only when the style later changes.
/// </summary>
public UnitOfMeasureRecordForm() {InitializeComponent();this.SuspendLayout();this.groupBox1.SuspendLayout();this.groupBox2.SuspendLayout();this.lkUpMeasureSystem=new LookUpEditEx();this.lkUpMeasureType=new LookUpEditEx();this.lkUpAlternateUM=new LookUpEditEx();((System.ComponentModel.ISupportInitialize)(this.lkUpMeasureSystem.Properties)).BeginInit();((System.ComponentModel.ISupportInitialize)(this.lkUpMeasureType.Properties)).BeginInit();((System.ComponentModel.ISupportInitialize)(this.lkUpAlternateUM.Properties)).BeginInit();this.groupBox1.Controls.Add(this.lkUpMeasureSystem);this.groupBox1.Controls.Add(this.lkUpMeasureType);this.groupBox2.Controls.Add(this.lkUpAlternateUM);this.lkUpMeasureSystem.Location=new System.Drawing.Point(153,80);this.lkUpMeasureSystem.Name="lkUpMeasureSystem";this.lkUpMeasureSystem.Size=new System.Drawing.Size(341,20);this.lkUpMeasureSystem.TabIndex=2;this.lkUpMeasureSystem.Properties.PopupWidth=188;this.lkUpMeasureSystem.Properties.UseCtrlScroll=true;this.lkUpMeasureType.Location=new System.Drawing.Point(153,52);this.lkUpMeasureType.Name="lkUpMeasureType";this.lkUpMeasureType.Size=new System.Drawing.Size(341,20);this.lkUpMeasureType.TabIndex=1;this.lkUpMeasureType.Properties.PopupWidth=168;this.lkUpMeasureType.Properties.UseCtrlScroll=true;this.lkUpAlternateUM.Location=new System.Drawing.Point(153,101);this.lkUpAlternateUM.Name="lkUpAlternateUM";this.lkUpAlternateUM.Size=new System.Drawing.Size(341,20);this.lkUpAlternateUM.TabIndex=10;this.lkUpAlternateUM.Properties.PopupWidth=313;this.lkUpAlternateUM.Properties.UseCtrlScroll=true;((System.ComponentModel.ISupportInitialize)(this.lkUpMeasureSystem.Properties)).EndInit();((System.ComponentModel.ISupportInitialize)(this.lkUpMeasureType.Properties)).EndInit();((System.ComponentModel.ISupportInitialize)(this.lkUpAlternateUM.Properties)).EndInit();this.groupBox1.ResumeLayout();this.groupBox2.ResumeLayout();this.ResumeLayout(false);HandleVisualStyleChanged();}
/// <summary>
/// The constructor calls this once, after every control exists. As an override, it also runs
/// whenever HDBaseForm calls it. The icon file name appears only here, so both paths always load
/// the same SVG. Changing the icon means editing just this one string, and that name must resolve
/// through Utility.GetIcon at construction, because any failure there surfaces while the form is
/// being created.
/// </summary>
protected override void HandleVisualStyleChanged() {
// Reloads the form icon on each visual style change, so the SVG is drawn again for the current
// style.
Icon=Utility.GetIcon("FoundationSetupData.svg");}
}}
