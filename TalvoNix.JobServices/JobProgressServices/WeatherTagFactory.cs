using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>Makes and finds the weather tags by description.</summary>
	public class WeatherTagFactory : BareDescriptionFactory
	{
		/// <summary>
		/// The single shared factory; Initialize binds it to the WeatherTags table with a Weather
		/// prototype, and GetFactory always returns this same instance.
		/// </summary>
		private static readonly WeatherTagFactory mInstance = new WeatherTagFactory();

		public static void Initialize()
		{
			mInstance.Init(new Weather(), "WeatherTags");
		}

		private WeatherTagFactory()
		{
		}

		public static WeatherTagFactory GetFactory()
		{
			return mInstance;
		}

		public Weather GetWeather(Job job, string description)
		{
			// Finds the tag by its Description column, the column BareDescription marks as the
			// unique descriptor.
			return (Weather)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new weather tag with the description.</summary>
		public Weather CreateWeather(Job job, string description)
		{
			// The get command is built from the same description the create command writes, so
			// both refer to one tag.
			return (Weather)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Weather(job, columnValues, this);
		}

		private class CreateCommand : BareDescriptionFactory.CreateCommand
		{
			public CreateCommand(Job job, string description)
				: base(job, description)
			{
			}

			/// <summary>
			/// Tells the base this command always makes a new object.
			/// </summary>
			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				// The factory passed in must be a WeatherTagFactory; any other type throws on the
				// cast.
				return new Weather(GetJob(), GetDescription(), (WeatherTagFactory)factory);
			}
		}
	}
}
