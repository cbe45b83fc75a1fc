namespace TalvoNix.WebServices
{
	/// <summary>What an employment employs: a resource or an assembly.</summary>
	public class EmployedObject
	{
		public ObjectReference ResourceRef { get; set; }

		public ObjectReference AssemblyRef { get; set; }
	}
}
