/*
 * API data shape for a tracking item, with its code and type. The API allows no inserts, updates
 * or deletes of tracking items.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("TrackingItem"), AllowableOperations(AllowInserts = false, AllowUpdates = false, AllowDeletes = false)]
	public class TrackingItemData : BusinessObjectData<TrackingItemRef>
	{
		[XmlPropertyMapping]
		public string Code { get; set; }

		[XmlPropertyMapping]
		public string Type { get; set; }
	}
}
