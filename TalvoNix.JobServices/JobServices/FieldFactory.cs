using System;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the fields of the registers; a field is made when first asked for by the name of a column of its register.</summary>
	public class FieldFactory : BusinessObjectFactory
	{
		private static readonly FieldFactory mInstance = new FieldFactory();

		public static void Initialize()
		{
			mInstance.Init(new Field(), "Fields");
		}

		private FieldFactory()
		{
		}

		public static FieldFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The field of the register with the name; made when missing if the register's objects have such a column.</summary>
		public Field GetField(Job job, Guid registerUid, string name)
		{
			Field field = GetBusinessObjects(job, "FactoryUID", registerUid).Cast<Field>().FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
			Factory register = (Factory)FactoryFactory.GetFactory().GetBusinessObject(job, registerUid);
			BusinessObjectFactory factory = register == null ? null : FactoryFactory.GetFactory().GetBusinessObjectFactory(register);
			if (field == null && job != null && job.IsLoaded && factory != null && factory.GetColumnInfo(name) != null)
			{
				field = (Field)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				field.FactoryUID = registerUid;
				field.Name = factory.GetColumnInfo(name).mColumnName;
			}
			return field;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Field(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new Field(mJob, (FieldFactory)factory);
			}
		}
	}
}
