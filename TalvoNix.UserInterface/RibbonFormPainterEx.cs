using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using System.Drawing;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Painter that draws the owning form's own icon in the skinned ribbon title bar.
    /// </summary>
    public class RibbonFormPainterEx : RibbonFormPainter
    {
        private readonly HDBaseForm mForm;

        public RibbonFormPainterEx(HDBaseForm owner, ISkinProvider provider) : base(owner, provider)
        {
            this.mForm = owner;
        }

        /// <inheritdoc />
        protected override Icon GetIcon()
        {
            // The title bar draws whatever icon the owning form currently has, so changing the
            // form's icon changes the skin's icon.
            return this.mForm.Icon;
        }

        /// <inheritdoc />
        protected override Size GetIconSize()
        {
            // With no form icon, an empty size is reported so the title bar reserves no space for
            // one.
            return this.mForm.Icon?.Size ?? Size.Empty;
        }

        /// <summary>
        /// Exposes the inherited <see cref="RibbonFormPainter"/> icon bounds reset.
        /// </summary>
        public void ResetIconBoundsPublic()
        {
            base.ResetIconBounds();
        }

        /// <summary>
        /// Calculates the Icon's bounding rectangle to be overlaid on top of our skin (where the actual Icon should be).
        /// </summary>
        public Rectangle CalcIconPublic(Rectangle contentBounds)
        {
            // Delegates to the protected base calculation so code outside the painter can place an
            // icon over the skin.
            return this.CalcIcon(contentBounds);
        }
    }
}
