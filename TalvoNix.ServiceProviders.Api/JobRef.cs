/*
 * Reference type for a job, used as JobData's reference type parameter.
 */
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
	public class JobRef : BusinessObjectRef
	{
	}
}
