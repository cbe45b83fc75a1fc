using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the contacts.</summary>
	public class ContactFactory : BusinessObjectFactory
	{
		private static readonly ContactFactory mInstance = new ContactFactory();

		public static void Initialize()
		{
			mInstance.Init(new Contact(), "Contacts");
		}

		private ContactFactory()
		{
		}

		public static ContactFactory GetFactory()
		{
			return mInstance;
		}

		public Contact GetContact(Job job, Guid uid)
		{
			return (Contact)GetBusinessObject(job, uid);
		}

		/// <summary>Without a window of their own, they are shown in the generic register, rows added and edited in its grid.</summary>
		public override Type GetRegisterDialogType()
		{
			return typeof(StandardRegisterDialog);
		}

		/// <summary>A contact stands in lists (a seller's look-up) for its company.</summary>
		public override string ColumnNameToDisplay
		{
			get { return "CompanyName"; }
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Contact(job, columnValues, this);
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
				return new Contact(mJob, (ContactFactory)factory);
			}
		}
	}
}
