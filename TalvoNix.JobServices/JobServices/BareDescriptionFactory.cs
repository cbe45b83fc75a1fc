namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds objects that are only a description, by their description.</summary>
	public abstract class BareDescriptionFactory : BusinessObjectFactory
	{
		protected BareDescriptionFactory()
		{
		}

		/// <summary>Makes a new object with the description.</summary>
		protected abstract class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;
			private readonly string mDescription;

			protected CreateCommand(Job job, string description)
			{
				mJob = job;
				mDescription = description;
			}

			protected Job GetJob()
			{
				return mJob;
			}

			protected string GetDescription()
			{
				return mDescription;
			}
		}

		/// <summary>Finds the object with the description.</summary>
		protected class GetCommand : GetBusinessObjectCommand
		{
			public GetCommand(string description)
			{
				mColumnValues["Description"] = description;
			}
		}
	}
}
