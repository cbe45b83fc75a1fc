namespace TalvoNix.ResourceServices
{
	/// <summary>Equipment, owned or rented: it may burn fuel and be charged by a period rather than by the hour.</summary>
	public interface IEquipmentResource
	{
	}
}
