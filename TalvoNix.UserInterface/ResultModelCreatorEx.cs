/*
 * Builds the customization model that RibbonControlEx saves as its layout. InitStatic registers an
 * instance as the ResultModelCreator singleton, which SaveLayoutToBinary then reaches through
 * ResultModelCreator.Instance. The extra common settings written here, the form type ID and the
 * quick-access item states, are read back by RibbonControlEx.ApplyCustomizationSettings.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Customization;

namespace TalvoNix.UserInterface
{
    public class ResultModelCreatorEx : ResultModelCreator
    {
        public static void InitStatic()
        {
            ResultModelCreator.SetCustomInstance(new ResultModelCreatorEx());
        }

        protected ResultModelCreatorEx() : base() { }

        /// <summary>
        /// Visibility comes straight from the item link, so a hidden link is stored as hidden.
        /// </summary>
        protected override bool GetItemInfoVisibility(RibbonItemLinkInfo itemInfo)
        {
            BarItem item = itemInfo.ItemLink.Item;

            return itemInfo.ItemLink.Visible;
        }

        protected override void CreateCommonSettings(RibbonControl control, RibbonCustomizationModel model)
        {
            base.CreateCommonSettings(control, model);

            RibbonControlEx controlEx = control as RibbonControlEx;

            // Only a RibbonControlEx carries a form type ID and quick-access settings; any other
            // ribbon gets only the base settings.
            if (controlEx != null)
            { 
                model.CommonSettings.FormTypeID = (control as RibbonControlEx)?.mFormTypeID;

                var settings = new List<QuickAccessItemSetting>();
                foreach (BarItemLink link in controlEx.QuickToolbarItemLinks)
                {
                    // Links added by merging a child ribbon are left out, so only the ribbon's own
                    // quick-access items are stored, by item name and visibility.
                    if (!link.IsMerged)
                    {
                        settings.Add(new QuickAccessItemSetting()
                        {
                            BarItemName = link.Item.Name,
                            Visible =  link.Visible
                        });
                    }
                }

                model.CommonSettings.QuickAccessItemSettings = settings;

            }
        }

    }





}
