/*
 * Gives commitment references their own type; all behaviour comes from BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class CommitmentRef : BusinessObjectRef
	{
	}
}
