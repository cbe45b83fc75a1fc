using System;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>Makes and finds the measurement systems; the English, Metric and Both systems are made when first asked for.</summary>
	public class MeasurementSystemFactory : BareDescriptionFactory
	{
		private static readonly MeasurementSystemFactory mInstance = new MeasurementSystemFactory();

		public static void Initialize()
		{
			mInstance.Init(new MeasurementSystem(), "MeasurementSystems");
		}

		private MeasurementSystemFactory()
		{
		}

		public static MeasurementSystemFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>
		/// The three names GetMeasurementSystem will make when missing; the comparison against them
		/// is case-sensitive.
		/// </summary>
		public const string English = "English";
		public const string Metric = "Metric";
		public const string Both = "Both";

		/// <summary>The system with the name; one of the three standard systems is made when missing.</summary>
		public MeasurementSystem GetMeasurementSystem(Job job, string name)
		{
			MeasurementSystem system = (MeasurementSystem)GetBusinessObject(job, "Description", name);
			// Only these three names are made, and only for a loaded job. "english", any other
			// name, a null job or a job not yet loaded all give null when none exists.
			if (system == null && job != null && job.IsLoaded && (name == English || name == Metric || name == Both))
			{
				// The get command carries the same name as the create command, so both address one
				// system.
				system = (MeasurementSystem)CreateBusinessObject(job, new CreateCommand(job, name), new GetCommand(name));
			}
			return system;
		}

		public MeasurementSystem GetEnglishSystem(Job job)
		{
			return GetMeasurementSystem(job, English);
		}

		public MeasurementSystem GetBothSystem(Job job)
		{
			return GetMeasurementSystem(job, Both);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new MeasurementSystem(job, columnValues, this);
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
				return new MeasurementSystem(GetJob(), GetDescription(), (MeasurementSystemFactory)factory);
			}
		}
	}
}
