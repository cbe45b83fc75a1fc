namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Summary description for CBSLevelFilterForm.
	/// </summary>
	public partial class CBSLevelFilterForm : HDBaseForm
	{
        public CBSLevelFilterForm()
        {
            InitializeComponent();

            // Skipped in the Visual Studio designer; at run time txtLevel accepts whole numbers
            // only.
            if (!Utility.IsVisualStudioDesigner)
            {
                // Number entry textbox
                this.DecimalPrecisionController.AddControl(this.txtLevel, DecimalPrecision.IntegerPrecision);
            }
        }
    }
}
