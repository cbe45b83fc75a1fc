namespace TalvoNix.UserInterface
{
	/// <summary>Represents the method that handles a change from one block to another.</summary>
	public delegate void BlockChangedHandler(Block oldBlock, Block newBlock);
}
