using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the geographic areas by description.</summary>
	public class GeographicAreaFactory : BareDescriptionFactory
	{
		private static readonly GeographicAreaFactory mInstance = new GeographicAreaFactory();

		public static void Initialize()
		{
			mInstance.Init(new GeographicArea(), "GeographicAreas");
		}

		private GeographicAreaFactory()
		{
		}

		public static GeographicAreaFactory GetFactory()
		{
			return mInstance;
		}

		public GeographicArea GetGeographicArea(Job job, string description)
		{
			// Matches the Description column exactly as passed; no trimming happens here.
			return (GeographicArea)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new geographic area with the description.</summary>
		public GeographicArea CreateGeographicArea(Job job, string description)
		{
			// The create command carries the description into the constructor, and GetCommand is
			// built from the same description.
			return (GeographicArea)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new GeographicArea(job, columnValues, this);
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
				// The cast holds because this private command is only used by this factory; any
				// other would throw InvalidCastException.
				return new GeographicArea(GetJob(), GetDescription(), (GeographicAreaFactory)factory);
			}
		}
	}
}
