namespace TalvoNix.JobServices
{
	/// <summary>
	/// Names the affected object as the one that was created.
	/// </summary>
	public class BusinessObjectCreatedEventArgs : BusinessObjectEventArgs
	{
		public BusinessObjectCreatedEventArgs(BusinessObject createdObject)
			: base(createdObject)
		{
		}

		public BusinessObject CreatedObject
		{
			get { return AffectedBusinessObject; }
		}
	}
}
