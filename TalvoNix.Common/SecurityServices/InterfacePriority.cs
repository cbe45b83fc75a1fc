namespace TalvoNix.SecurityServices
{
	/// <summary>How prominently an action is shown; the first priority gets the large buttons.</summary>
	public enum InterfacePriority
	{
		Priority1 = 1,
		Priority2 = 2,
		Priority3 = 3,
	}
}
