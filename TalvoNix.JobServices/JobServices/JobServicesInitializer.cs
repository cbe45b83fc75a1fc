using System;
using TalvoNix.CostItemServices;
using TalvoNix.JobProgressServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.NetworkServices.Transports.Common;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.TimesheetServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;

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
			// With an application server set, requests go to it; without one, they stay in this program.
			if (!string.IsNullOrEmpty(AppConfiguration.ApplicationServer))
			{
				// A new Guid is made each time Initialize runs, so calling it again builds a
				// second proxy with a different Guid.
				BusinessObjectFactory.ServerProxy = new TcpServerProxy(Guid.NewGuid(), new ConnectionString(AppConfiguration.ApplicationServer));
			}
			// Each factory is a single static instance; its Initialize hands it a blank object as
			// template and the name of its table. Per the summary above, this runs before each
			// other part's Initialize, so those parts find these factories already bound.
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
			JobSettingFactory.Initialize();
			PayrollCodeFactory.Initialize();
			FactoryFactory.Initialize();
			FieldFactory.Initialize();
			MeasurementSystemFactory.Initialize();
			PaymentMethodFactory.Initialize();
			AccountFactory.Initialize();
			AccountUtilizationFactory.Initialize();
			CostSegmentFactory.Initialize();
			CostItemAddOnFactory.Initialize();
			TaxAddOnFactory.Initialize();
			CostDriverFactory.Initialize();
			CostCurveFactory.Initialize();
			FuelCostFactory.Initialize();
			WageZoneFactory.Initialize();
			OrganizationalCategoryFactory.Initialize();
			GeographicAreaFactory.Initialize();
			ResourceFileFactory.Initialize();
			TimesheetAddOnFactory.Initialize();
			ResourceAssemblyFactory.Initialize();
			ResourceAssemblyMemberFactory.Initialize();
			ActualResourceFactory.Initialize();
			ProgressItemFactory.Initialize();
			ProgressItemDetailFactory.Initialize();
			ProgressItemDetailExpenseFactory.Initialize();
			WeatherTagFactory.Initialize();
			PaymentStatusFactory.Initialize();
			PaymentStatusDetailFactory.Initialize();
			TimesheetFactory.Initialize();
			TimesheetDetailFactory.Initialize();
			PublishedCostItemFactory.Initialize();
			CostItemProgressFactory.Initialize();
			EmployeeTimeFactory.Initialize();
			// Actions are registered last, after every factory listed here has been initialised.
			JobServicesActions.Register();
		}
	}
}
