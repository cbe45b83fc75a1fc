/*
 * Context menu for a RibbonControlEx that locks the predefined quick-access items. Items
 * registered through AddQuickAccessPredefinedItem can be neither added to nor removed from the
 * toolbar through this menu; every other link follows the base rules.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Internal;

namespace TalvoNix.UserInterface
{
    public class RibbonCustomizationPopupMenuEx : RibbonCustomizationPopupMenu
    {
        private RibbonControlEx mRibbonEx;

        public RibbonCustomizationPopupMenuEx(RibbonControlEx ribbon) : base(ribbon)
        {
            mRibbonEx = ribbon;
        }

        /// <summary>
        /// Matches the link's bar item name against the ribbon's predefined set.
        /// </summary>
        private bool IsPredefined(BarItemLink link)
        {
             return (mRibbonEx.IsQuickAccessPredefinedItem(link.Item.Name));    
        }

        protected override bool ShouldEnableRemoveFromQuickAccessToolbar(BarItemLink link)
        {
            if (IsPredefined(link))
            {
                return false;
            }
            return base.ShouldEnableRemoveFromQuickAccessToolbar(link);
        }

        protected override bool ShouldEnableAddToQuickAccessToolbar(BarItemLink link)
        {
            if (IsPredefined(link))
            {
                return false;
            }
            return base.ShouldEnableAddToQuickAccessToolbar(link);
        }

    }
}
