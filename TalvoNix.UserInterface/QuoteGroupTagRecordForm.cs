/*
 * Lays out the dialog from its designer resources, then adds a scope items grid into panel1 and
 * sets the window icon through the style hook.
 */
namespace TalvoNix.UserInterface
{
    public partial class QuoteGroupTagRecordForm : HDBaseForm
    {
        public QuoteGroupTagRecordForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since panel1 is created there; passing the grid
            // field by ref lets the helper assign it.
            Utility.AddGridControl("ScopeItems", panel1, ref this.gridScopeItems);
            // Called here so the icon is set at construction.
            this.HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            this.Icon = Utility.GetIcon("FoundationSetupData.svg");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
