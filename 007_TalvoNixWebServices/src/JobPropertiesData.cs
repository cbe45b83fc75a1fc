using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>A job's properties.</summary>
	public class JobPropertiesData
	{
		public ObjectReference DefaultCurrencyRef { get; set; }

		public ObjectReference UserTag1Ref { get; set; }

		public string UserTag2 { get; set; }

		public string UserTag3 { get; set; }

		public string UserTag4 { get; set; }

		public string UserTag5 { get; set; }

		public string UserTag6 { get; set; }

		public string UserTag7 { get; set; }

		public ObjectReference UserTag8Ref { get; set; }

		public ObjectReference UserTag9Ref { get; set; }

		public ObjectReference UserTag10Ref { get; set; }

		public ObjectReference UserTag11Ref { get; set; }

		public ObjectReference UserTag12Ref { get; set; }

		public ObjectReference UserTag13Ref { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference RFQContactRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference EngineerRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference ArchitectRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference OwnerRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference EstimatorRef { get; set; }

		[RefType(typeof(UnitOfMeasureData))]
		public ObjectReference UnitOfMeasureRef { get; set; }

		public ForecastJobProperties Forecast { get; set; }

		public JobTrackingType TrackingType { get; set; }
	}
}
