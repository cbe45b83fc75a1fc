/*
 * Serializable Scale element carrying costs, billing, an index and a wage factor, with constructor
 * defaults of index 1, billing type None and wage factor 1.0. Validate checks the cost text with
 * the shared CostsValidator and throws a schema validation error naming the Scale element.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using System.Xml.Schema;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("Scale")]
	public class ScaleData
	{
		public ScaleData()
		{
			Index = 1;
			BillingType = BillingInfoDrivers.None;
			WageFactor = 1.0;
		}

		public CostList Costs { get; set; }
		public ScaleBilling Billing { get; set; }

		[XmlAttribute, XmlPropertyMapping(IsXmlAttribute = true)]
		public int Index { get; set; }

		/// <summary>
		/// Excluded from the XML, so it keeps the constructor's None unless code sets it.
		/// </summary>
		[XmlIgnore]
		public BillingInfoDrivers BillingType { get; set; }

		[XmlPropertyMapping]
		public double? WageFactor { get; set; }

		public void Validate()
		{
			if (Costs != null && !string.IsNullOrEmpty(Costs.Value) && !CostsValidator.Instance.Validate(Costs.Value))
			{
				throw new XmlSchemaValidationException(string.Format(UIContent.ApiValidateXmlSchema, "Scale", "element",
					CostsValidator.Instance.ErrorText));
			}
		}
	}
}
