/*
 * Hosts a ResourceRegisterControl in a selection register form and sets the form's selection
 * caption and icon. When the form is deactivated, it records whether keyboard focus was in a grid
 * inside that control, and when the form is reactivated it uses that flag to put focus back on the
 * selected tab page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace TalvoNix.UserInterface
{
    public class ResourceRegisterForm : SelectionRegister
    {
        private PersistentRepository persistentRepository1;
        private IContainer components;
        protected ResourceRegisterControl resourceRegisterControl;
        private bool mIsGridFocused;

        public ResourceRegisterForm()
        {
            InitializeComponent();
            mSelectionModeCaption = UIContent.ResourceRegisterSelectionCaption;
            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("Resources.svg");
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // True only when the control is the form's active control and its own active control
            // is a GridControlEx; in every other case it is false.
            mIsGridFocused = resourceRegisterControl != null
                && ActiveControl == resourceRegisterControl
                && resourceRegisterControl.ActiveControl is GridControlEx;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // The null check skips this when no tab is selected. The selected page must hold at
            // least one child control, because Controls[0] is the control that receives focus.
            if (ActiveControl == resourceRegisterControl && mIsGridFocused && resourceRegisterControl.mTabControl.SelectedTabPage != null)
            {
                resourceRegisterControl.mTabControl.SelectedTabPage.Controls[0].Select();
            }
        }

        protected override bool AlwaysDispose
        {
            get { return true; }
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResourceRegisterForm));
            persistentRepository1 = new PersistentRepository(components);
            resourceRegisterControl = new ResourceRegisterControl();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(btnCancel, "btnCancel");
            resources.ApplyResources(btnOk, "btnOk");
            resources.ApplyResources(pnlButtons, "pnlButtons");
            resourceRegisterControl.AllowDrop = true;
            resources.ApplyResources(resourceRegisterControl, "resourceRegisterControl");
            resourceRegisterControl.Name = "resourceRegisterControl";
            resources.ApplyResources(this, "$this");
            Controls.Add(resourceRegisterControl);
            Name = "ResourceRegisterForm";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(resourceRegisterControl, 0);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
