namespace TalvoNix.JobServices
{
	/// <summary>A view of business objects that is about to be updated.</summary>
	public interface IHDObjectView
	{
		/// <summary>Builds the list of shown objects anew.</summary>
		void ResetItems();
	}
}
