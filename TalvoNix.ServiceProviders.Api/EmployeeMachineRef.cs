namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Adds no members; it only gives references to employees and machines their own type.
	/// </summary>
	public class EmployeeMachineRef : BusinessObjectRef
	{
	}
}
