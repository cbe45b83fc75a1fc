namespace TalvoNix.JobServices
{
	public static class InsertActionFlagsExtensions
	{
		/// <summary>Whether all the given flags are set.</summary>
		public static bool AreFlagsSet(this BusinessObjectFactory.InsertActionFlags action, BusinessObjectFactory.InsertActionFlags flags)
		{
			return (action & flags) == flags;
		}
	}
}
