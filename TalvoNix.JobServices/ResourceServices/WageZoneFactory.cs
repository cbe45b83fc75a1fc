using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the wage zones by description.</summary>
	public class WageZoneFactory : BareDescriptionFactory
	{
		/// <summary>
		/// One shared instance; the constructor is private, so callers reach it only through
		/// GetFactory, after Initialize has bound it to the WageZones table.
		/// </summary>
		private static readonly WageZoneFactory mInstance = new WageZoneFactory();

		public static void Initialize()
		{
			mInstance.Init(new WageZone(), "WageZones");
		}

		private WageZoneFactory()
		{
		}

		public static WageZoneFactory GetFactory()
		{
			return mInstance;
		}

		public WageZone GetWageZone(Job job, string description)
		{
			// Matches on the Description column; the result is cast, so whatever the lookup yields
			// must be a WageZone or null.
			return (WageZone)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new wage zone with the description.</summary>
		public WageZone CreateWageZone(Job job, string description)
		{
			// The get command carries the same description as the create command, so both address
			// one zone.
			return (WageZone)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new WageZone(job, columnValues, this);
		}

		private class CreateCommand : BareDescriptionFactory.CreateCommand
		{
			public CreateCommand(Job job, string description)
				: base(job, description)
			{
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new WageZone(GetJob(), GetDescription(), (WageZoneFactory)factory);
			}
		}
	}
}
