namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>
	/// Holds the service type and data exactly as given; neither can change after construction.
	/// </summary>
	public class HDServiceRequest : IHDServiceRequest
	{
		private readonly string mServiceType;
		private readonly object mData;

		public HDServiceRequest(string serviceType, object data)
		{
			mServiceType = serviceType;
			mData = data;
		}

		public string ServiceType
		{
			get { return mServiceType; }
		}

		public object Data
		{
			get { return mData; }
		}
	}
}
