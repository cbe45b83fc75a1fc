using TalvoNix.CostItemServices;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Initialises the business layer's factories, which bind them to their tables. The program's
	/// start calls this first, then the Initialize of each part that adds factories of its own.
	/// </summary>
	public static class JobServicesInitializer
	{
		public static void Initialize()
		{
			CurrencyFactory.Initialize();
			MeasurementTypeFactory.Initialize();
			UnitOfMeasureFactory.Initialize();
			UserTagFactory.Initialize();
			AttachmentFactory.Initialize();
			QuoteGroupTagFactory.Initialize();
			QuoteGroupScopeItemFactory.Initialize();
			CostSourceFactory.Initialize();
			PayItemFactory.Initialize();
			ContactFactory.Initialize();
			DefaultSellerSettingFactory.Initialize();
			ResourceFactory.Initialize();
			ResourceCostFactory.Initialize();
			CostItemFactory.Initialize();
			CostItemPlugFactory.Initialize();
			EmploymentFactory.Initialize();
		}
	}
}
