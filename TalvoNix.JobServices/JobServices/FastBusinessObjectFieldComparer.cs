namespace TalvoNix.JobServices
{
	/// <summary>Orders one factory's objects by the values of the given columns.</summary>
	public class FastBusinessObjectFieldComparer : BusinessObjectFieldComparer
	{
		public FastBusinessObjectFieldComparer(BusinessObjectFactory factory, string[] columnNames)
			: base(columnNames)
		{
		}
	}
}
