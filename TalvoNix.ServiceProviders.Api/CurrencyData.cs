using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Serialized as the "Currency" element: a currency of the job and its rate to the job's base currency.</summary>
	[XmlType("Currency")]
	public class CurrencyData : BusinessObjectData<CurrencyRef>
	{
		[XmlPropertyMapping]
		public string Name { get; set; }

		[XmlPropertyMapping]
		public string Code { get; set; }

		[XmlPropertyMapping]
		public double? ConversionRate { get; set; }
	}
}
