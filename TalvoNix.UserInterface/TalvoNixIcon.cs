namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The pictures of the pay item form's tool windows, as indexes into its tool window image list.
	/// </summary>
	public enum TalvoNixIcon
	{
		DataBlockProposalRecap = 0,
		DataBlockItemRecap = 1,
	}
}
