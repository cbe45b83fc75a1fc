using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>The register of a factory that has no window of its own: its objects of a job in one grid.</summary>
	public class StandardRegisterDialog : StandardRegisterForm, IRegisterDialog
	{
		protected RegisterController mRegisterController;

		public void Init(Job job, BusinessObjectFactory factory)
		{
			mRegisterController = new RegisterController(job, this, factory, gridControl);
			// The register is named after the factory's objects (and its job, as the other registers are); picking, after its mode.
			mSelectionModeCaption = string.Format(UIContent.StandardRegisterSelectionCaption, factory.PluralHumanReadableName);
			mCaptionController.CustomizeFormCaption += (controller, form, caption) => IsSelectionModeActive ? mSelectionModeCaption : factory.PluralHumanReadableName;
			mCaptionController.CustomizeTabCaption += (controller, form, caption) => CaptionController.AddJobInfoToCaption(factory.PluralHumanReadableName, job.ReadableCode, job.Description);
		}
	}
}
