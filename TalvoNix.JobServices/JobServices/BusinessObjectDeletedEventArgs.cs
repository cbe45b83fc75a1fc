namespace TalvoNix.JobServices
{
	/// <summary>
	/// Names the affected object as the one that was deleted.
	/// </summary>
	public class BusinessObjectDeletedEventArgs : BusinessObjectEventArgs
	{
		public BusinessObjectDeletedEventArgs(BusinessObject deletedObject)
			: base(deletedObject)
		{
		}

		public BusinessObject DeletedObject
		{
			get { return AffectedBusinessObject; }
		}
	}
}
