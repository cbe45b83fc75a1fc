/*
 * XML record named Fuel carrying a fuel type and cost as mapped values. It also holds unit of
 * measure, currency and account refs, each tied through HDRefColumn to its UID column.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Fuel")]
    public class FuelData : BusinessObjectData<FuelRef>
    {
        [XmlPropertyMapping]
        public string Type { get; set; }

        [XmlPropertyMapping]
        public double? Cost { get; set; }

        [HDRefColumn("UnitOfMeasureUID")]
        public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

        [HDRefColumn("CurrencyUID")]
        public CurrencyRef CurrencyRef { get; set; }

        [HDRefColumn("AccountUID")]
        public AccountRef AccountRef { get; set; }
    }
}
