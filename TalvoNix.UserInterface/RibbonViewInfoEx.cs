/*
 * View-info classes that lay out and skin a RibbonControlEx. RibbonViewInfoEx creates the Ex
 * caption, quick-access toolbar, page header and item calculator, and the header creates a
 * RibbonPageViewInfoEx for each page. When an alternate palette colour name is set on the ribbon,
 * each skin override copies the base skin element once and recolours the copy. It caches the copy
 * in the matching mAltElement* field of the ribbon and returns it on later calls. These members
 * cast the ribbon directly to RibbonControlEx, which throws for any other ribbon type.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using System.Drawing.Imaging;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

namespace TalvoNix.UserInterface
{
    public class RibbonViewInfoEx : RibbonViewInfo
    {
		public RibbonViewInfoEx(RibbonControl ribbon) : base(ribbon) { }

		protected override RibbonCaptionViewInfo CreateCaptionInfo()
		{
			return new RibbonCaptionViewInfoEx(this);
		}

		/// <summary>
		/// Any exception from the base hot-track update is discarded instead of reaching the
		/// caller.
		/// </summary>
		protected override void NotifyHotTrack(RibbonHitInfo hitInfo, bool hotTracked)
		{
			try
			{
				base.NotifyHotTrack(hitInfo, hotTracked);
			}
			catch
			{
			}
		}

		/// <summary>
		/// With page headers hidden, the tab header area is always reported as empty.
		/// </summary>
		protected override bool IsEmptyTabHeader
		{
			get
			{
				if (this.Ribbon.ShowPageHeadersMode == ShowPageHeadersMode.Hide)
				{
					return true;
				}
				return base.IsEmptyTabHeader;
			}
		}

        protected override RibbonItemViewInfoCalculator CreateItemCalculator()
        {
            return new RibbonItemViewInfoCalculatorEx(this);
        }

        protected override RibbonQuickAccessToolbarViewInfo CreateToolbarInfo()
        {
            return new RibbonQuickAccessToolbarViewInfoEx(this.Ribbon.Toolbar);
        }
        protected override RibbonPageHeaderViewInfo CreateHeaderInfo()
        {
            return new RibbonPageHeaderViewInfoEx(this);
        }

        /// <summary>
        /// A base minimum of zero is returned unchanged, so MinHeight never raises a zero height.
        /// Otherwise the larger value wins: a base of 120 with MinHeight 150 gives 150, and a base
        /// of 180 gives 180.
        /// </summary>
        protected override int CalcMinHeight()
        {
            int min = base.CalcMinHeight();
			var value = ((RibbonControlEx)this.Ribbon).MinHeight;
			if (min==0)
			{
				return min;
			}
            if (!value.HasValue)
            {
                return min;
            }
            return Math.Max(min, value.Value);
        }
    }

    public class RibbonItemViewInfoCalculatorEx : RibbonItemViewInfoCalculator
    {
        public RibbonItemViewInfoCalculatorEx(RibbonViewInfo viewInfo) : base(viewInfo) { }
        /// <summary>
        /// Disabled items keep the standard disabled look. Glyphs on the quick-access toolbar and
        /// in the page header are tinted with the item's foreground colour, and all other glyphs
        /// use the base attributes.
        /// </summary>
        protected override ImageAttributes GetGlyphImageAttributes(RibbonItemViewInfo item, ImageAttributes defaultValue)
        {
            if (!item.Enabled)
            {
                return PaintHelper.DisabledAttributes;
            }
            if (item.Owner is RibbonQuickAccessToolbarViewInfo || item.Owner is RibbonPageHeaderViewInfo)
            {
                return DevExpress.Utils.Drawing.ImageColorizer.GetColoredAttributes(item.Appearance.ForeColor);
            }
            return base.GetGlyphImageAttributes(item, defaultValue);
        }
    }

    public class RibbonCaptionViewInfoEx : RibbonCaptionViewInfo
    {
		public RibbonCaptionViewInfoEx(RibbonViewInfo viewInfo) : base(viewInfo) { }

        /// <summary>
        /// Pixel amount used by both CalcIcon and CalcContentBounds for forms derived from
        /// frmMainForm.
        /// </summary>
        private const int NavigationIconWidthAdjustment = 8;

		/// <summary>
		/// Adds no child text to the caption. The owner text is the form's Text, or the base text
		/// when there is no form.
		/// </summary>
		protected override string GetTextChild()
		{
			return string.Empty;
		}
		protected override string GetTextOwner()
		{
			return this.Form?.Text ?? base.GetTextOwner();
		}

        /// <summary>
        /// The copy is made and recoloured once. SetFormTitleColor clears the cache, so a new
        /// colour name takes effect on the next call.
        /// </summary>
        public override DevExpress.Skins.SkinElementInfo GetCaptionDrawInfo()
        {
            DevExpress.Skins.SkinElementInfo info = base.GetCaptionDrawInfo();

            RibbonControlEx ribbonEx = (RibbonControlEx)this.Ribbon;

            if (ribbonEx.mAltPaletteColorNameFormHeader != null)
            {
                if (ribbonEx.mAltElementFormCaption == null)
                {
                    ribbonEx.mAltElementFormCaption = info.Element.Copy(info.Element.Owner);

					foreach (var svgPalette in ribbonEx.mAltElementFormCaption.Image.SvgPalettes.Values)
					{
						VisualStyleHelper.AddEditSkinElementColor(svgPalette, "Paint", ribbonEx.mAltPaletteColorNameFormHeader);
					}
				}

                info.Element = ribbonEx.mAltElementFormCaption;
            }
            return info;
        }
        /// <summary>
        /// Replaces the base calculation and does nothing unless the form painter is a
        /// RibbonFormPainterEx. Icon bounds are always reset first. When the ribbon is hidden or
        /// not in Office2007 style, ContentBounds becomes the painter's icon rectangle, widened by
        /// 8 pixels on forms derived from frmMainForm, so a width of 16 becomes 24.
        /// </summary>
        protected override void CalcIcon()
        {

            if (this.FormPainter != null)
            {
                RibbonFormPainterEx formPainter = this.FormPainter as RibbonFormPainterEx;

                if (formPainter != null)
                {
                    formPainter.ResetIconBoundsPublic();
                    
                    if (this.Form?.NavigationControl != null)
                    {
                        // When navigation is enabled, Ribbon.FindForm() does not return the MainForm.  So we can't base
                        // the width/size off that.
                        return;
                    }

                    if (!base.ViewInfo.IsAllowDisplayRibbon
                            || this.Ribbon.GetRibbonStyle() != RibbonControlStyle.Office2007)
                    {
                        Rectangle ibRect = formPainter.CalcIconPublic(this.ContentBounds);
                        Type facType = this.Ribbon.FindForm().GetType();

                        if (typeof(frmMainForm).IsAssignableFrom(facType))
                        {
                            this.ContentBounds = new Rectangle(ibRect.X,
                                                               ibRect.Y,
                                                               ibRect.Width + NavigationIconWidthAdjustment,
                                                               ibRect.Height);
                            return;
                        }
                        else
                        {
                            this.ContentBounds = new Rectangle(ibRect.X,
                                                               ibRect.Y,
                                                               ibRect.Width,
                                                               ibRect.Height);
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Outside design mode, forms derived from frmMainForm shift the content 8 pixels to the
        /// left, so an X of 40 becomes 32.
        /// </summary>
        protected override System.Drawing.Rectangle CalcContentBounds()
        {
            Rectangle contentBounds = base.CalcContentBounds();


            if (!this.Ribbon.IsDesignMode)
            {
                Type facType = this.Ribbon.FindForm().GetType();

                if (typeof(frmMainForm).IsAssignableFrom(facType))
                {
                    contentBounds.X -= NavigationIconWidthAdjustment;
                }
            }

            return contentBounds;
        }

    }

    public class RibbonQuickAccessToolbarViewInfoEx : RibbonQuickAccessToolbarViewInfo
    {
        public RibbonQuickAccessToolbarViewInfoEx(RibbonQuickAccessToolbar toolbar) : base(toolbar) { }

        /// <summary>
        /// Same caching as the caption, except that the copy's back colour is replaced with one
        /// created from the palette name with an "@" prefix.
        /// </summary>
        protected override SkinElementInfo GetToolbarInfoInCaption()
        {
            SkinElementInfo info = base.GetToolbarInfoInCaption();

            RibbonControlEx ribbonEx = (RibbonControlEx)this.ViewInfo.Ribbon;

            if (ribbonEx.mAltPaletteColorNameFormHeader != null)
            {
                if (ribbonEx.mAltElementQuickAccess == null)
                {
                    ribbonEx.mAltElementQuickAccess = info.Element.Copy(info.Element.Owner);
                    ribbonEx.mAltElementQuickAccess.Color.BackColor = DevExpress.Skins.ColorCreator.Create("@" + ribbonEx.mAltPaletteColorNameFormHeader);
                }

                info.Element = ribbonEx.mAltElementQuickAccess;
            }

            return info;
        }

    }

    public class RibbonPageHeaderViewInfoEx : RibbonPageHeaderViewInfo
    {
        public RibbonPageHeaderViewInfoEx(RibbonViewInfo viewInfo) : base(viewInfo) { }
        
        /// <summary>
        /// Tab-header copy, recoloured the same way as the caption element.
        /// </summary>
        public override SkinElementInfo GetHeaderInfo()
        {
            SkinElementInfo info = base.GetHeaderInfo();
            
            RibbonControlEx ribbonEx = (RibbonControlEx)this.Ribbon;

            if (ribbonEx.mAltPaletteColorNameFormHeader != null)
            {
                if (ribbonEx.mAltElementTabHeader == null)
                {
                    ribbonEx.mAltElementTabHeader = info.Element.Copy(info.Element.Owner);

					foreach (var svgPalette in ribbonEx.mAltElementTabHeader.Image.SvgPalettes.Values)
					{
						VisualStyleHelper.AddEditSkinElementColor(svgPalette, "Paint", ribbonEx.mAltPaletteColorNameFormHeader);
					}
				}

                info.Element = ribbonEx.mAltElementTabHeader;

            }

            return info;
        }

        /// <summary>
        /// With page headers hidden, no header items are created, in line with IsEmptyTabHeader.
        /// </summary>
        protected override bool ShoulCreateItemInfo(IRibbonItem item)
        {
            if (this.Ribbon.ShowPageHeadersMode == ShowPageHeadersMode.Hide)
            {
                return false;
            }
            return base.ShoulCreateItemInfo(item);
        }


        protected override void CreatePagesViewInfo()
        {
            base.CreatePagesViewInfo();
        }
        protected override RibbonPageViewInfo CreatePageViewInfo(RibbonPage page)
        {
            return new RibbonPageViewInfoEx(this.ViewInfo, page);
        }
    }

    public class RibbonPageViewInfoEx : RibbonPageViewInfo
    {
        public RibbonPageViewInfoEx(RibbonViewInfo viewInfo, RibbonPage page) : base(viewInfo, page) { }

        /// <summary>
        /// Pages outside the action category always request the default header element. The
        /// alternate back colour applies only when the returned element is the context tab header
        /// page, and a single cached copy serves every such page.
        /// </summary>
        public override SkinElementInfo GetHeaderPageInfo(bool getDefault)
        {
            if (this.Page?.Category?.Name != SecurityServices.RibbonUtil.ActionCategoryName)
            {
                getDefault = true;
			}

            SkinElementInfo info = base.GetHeaderPageInfo(getDefault);

            RibbonControlEx ribbonEx = (RibbonControlEx)this.ViewInfo.Ribbon;

            if (ribbonEx.mAltPaletteColorNameContextTabPage != null)
            {
                if (info.Element.ElementName == RibbonSkins.SkinContextTabHeaderPage)
                {
                    if (ribbonEx.mAltElementContextTabPage == null)
                    {
                        ribbonEx.mAltElementContextTabPage = info.Element.Copy(info.Element.Owner);
                        ribbonEx.mAltElementContextTabPage.Color.BackColor = DevExpress.Skins.ColorCreator.Create("@" + ribbonEx.mAltPaletteColorNameContextTabPage);
                    }

                    info.Element = ribbonEx.mAltElementContextTabPage;
                }
            }

            return info;
        }

    }





}
