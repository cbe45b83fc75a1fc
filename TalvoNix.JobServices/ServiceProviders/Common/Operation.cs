namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>
	/// What a request does with an object. Insert, Update, InsertOrUpdate and Delete are the lists of
	/// an API request; None and ReferenceOnly mark objects that are only named; the others are the
	/// operations of other service requests (the data providers, the timesheet and tracking imports).
	/// The names are written into the response, so each value has one name.
	/// </summary>
	public enum Operation
	{
		None,
		ReferenceOnly,
		Read,
		Insert,
		Update,
		InsertOrUpdate,
		Delete,
		Create,
		CreateOrUpdate,
		Add,
		Modify,
		Upsert,
		Overwrite,
		Restore,
		Reset,
		Undelete,
		AddLatest,
		UpdateLatest,
		ReadOnlyGet,
	}
}
