/*
 * Holds a scale's billing values: a string named None, plus a rate, a markup and a markup percent
 * that each stay null when not set.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	public class ScaleBilling
	{
		public string None { get; set; }
		public double? Rate { get; set; }

		public double? Markup { get; set; }
		public double? MkPercent { get; set; }
	}
}
