using System.Runtime.Serialization;

namespace TalvoNix.WebServices.DataContracts
{
	/// <summary>How a pay item is paid.</summary>
	[DataContract]
	public enum PaymentMethod
	{
		// No fixed set of names stands anywhere: each job keeps its own.
	}
}
