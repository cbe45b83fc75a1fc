namespace TalvoNix.WebServices
{
	/// <summary>The kinds of tracking detail, in the order of the business detail types.</summary>
	public enum TrackingDetailType
	{
		Tracking,
		Summary,
	}
}
