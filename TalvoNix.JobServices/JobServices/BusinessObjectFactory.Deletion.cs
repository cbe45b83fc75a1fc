using System.Collections;

namespace TalvoNix.JobServices
{
	public abstract partial class BusinessObjectFactory
	{
		/// <summary>
		/// The factory's own check before the objects are deleted, beyond each object's
		/// VerifyCanBeDeleted; throws a BusinessObjectDeleteException to refuse. A factory whose
		/// objects have rules of their own overrides it.
		/// </summary>
		protected virtual void VerifyingCanBeDeleted(Job job, ArrayList businessObjects)
		{
		}
	}
}
