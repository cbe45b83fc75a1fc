/*
 * Ribbon customization dialog for RibbonControlEx that rewrites the text drawn for nodes in both
 * of its tree views. The constructor uses the type of the ribbon's host form to decide which extra
 * texts apply. InitDialogBase hooks HandleGetNodeDrawText to both trees, and Dispose detaches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Design;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using TalvoNix.SecurityServices;

namespace TalvoNix.UserInterface
{
    public class RibbonCustomizationFormEx : RibbonCustomizationForm
    {
        private RibbonControlEx mRibbonEx;
        private Dictionary<string, string> mTextByPage;
        private string mActionCategoryText;

        /// <summary>
        /// The ribbon must already be on a form, because the result of FindForm is used without a
        /// null check. Forms derived from frmMainForm get a label for each Library page, keyed by
        /// page ID; any other form supplies its tab caption for the action category.
        /// </summary>
        public RibbonCustomizationFormEx(RibbonControlEx ribbon) : base(ribbon)
        {
            mRibbonEx = ribbon;

            Form thisForm = ribbon.FindForm();
            Type type = thisForm.GetType();

            if (typeof(frmMainForm).IsAssignableFrom(type))
            {
                mTextByPage = new Dictionary<string, string>();
                foreach (var rpPageInfo in RibbonUtil.RibbonLayoutInfosByType[type].OfType<SecurityServices.RibbonPageInfo>())
                {
                    string text = null;
                    if (rpPageInfo.PageType == RibbonPageType.Library)
                    {
                        text = UIContent.RibbonCustomizationNodeTextLibrary;
                    }

                    if (text != null)
                    {
                        mTextByPage[rpPageInfo.ID] = text;
                    }
                }
            }
            else
            {
                mActionCategoryText = ((thisForm as ICaptionController)?.CaptionController)?.TabCaption;
            }
        }

        protected override void InitDialogBase()
        {
            base.InitDialogBase();

            this.RibbonCustomizationControl.LeftTreeView.GetNodeDrawText += new TreeViewGetNodeEditTextEventHandler(this.HandleGetNodeDrawText);
            this.RibbonCustomizationControl.RightTreeView.GetNodeDrawText += new TreeViewGetNodeEditTextEventHandler(this.HandleGetNodeDrawText);
        }

        /// <summary>
        /// The rules run in order, and later rules overwrite e.Text. A node for a Library page gets
        /// its label as a prefix, so label "L" and text "Orders" become "(L)  Orders". The default
        /// category, and on other forms the action category, get replacement texts.
        /// </summary>
        private void HandleGetNodeDrawText(object sender, TreeViewGetNodeEditTextEventArgs e)
        {
            if (mTextByPage != null)
            {
                RibbonPage page = ((e.Node?.Tag as DevExpress.XtraBars.Ribbon.RibbonPageInfo)?.Page);
                if (page != null)
                {
                    string text;
                    if (mTextByPage.TryGetValue(page.Name, out text))
                    {
                        e.Text = $"({text})  {e.Text}";
                    }
                }
            }

            RibbonPageCategory category = ((e.Node?.Tag as RibbonPageCategoryInfo)?.Category);
            if (category != null)
            {
                if (category.IsDefaultCategory)
                {
                    e.Text = UIContent.RibbonCustomizationDefaultCategoryText;
                }
                else if (mActionCategoryText != null && category.Name == RibbonUtil.ActionCategoryName)
                {
                    e.Text = mActionCategoryText;
                }
            }

            BarEditItemLink editLink = ((e.Node?.Tag as RibbonItemLinkInfo)?.ItemLink as BarEditItemLink);
            if (editLink != null)
            {
                // The key is the form name and the item name joined by "_".
                // ResourceManager.GetString returns null when no such resource exists, and that
                // null becomes the node text.
                e.Text = DefaultRibbonCaptions.ResourceManager.GetString(this.RibbonControl.FindForm().Name + "_" + editLink.Item.Name);
            }
        }

        /// <summary>
        /// The handlers are detached only on the first call, because mRibbonEx is cleared
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (mRibbonEx != null)
            {
                this.RibbonCustomizationControl.LeftTreeView.GetNodeDrawText -= new TreeViewGetNodeEditTextEventHandler(this.HandleGetNodeDrawText);
                this.RibbonCustomizationControl.RightTreeView.GetNodeDrawText -= new TreeViewGetNodeEditTextEventHandler(this.HandleGetNodeDrawText);

                mRibbonEx = null;
            }
            base.Dispose(disposing);
        }

    }
}
