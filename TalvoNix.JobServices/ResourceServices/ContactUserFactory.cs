using System;
using System.Collections;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>
	/// A factory whose objects name a contact. Contacts live in the library job; an object refers
	/// to the job's copy of the library contact, made the first time it is used in the job.
	/// </summary>
	public abstract class ContactUserFactory : BusinessObjectFactory
	{
		protected ContactUserFactory()
		{
		}

		/// <summary>
		/// The job's copy of the library contact, made when the job has none yet; the copy records
		/// the library contact's UID in OutlookEntryID. A contact of the job itself is given back as it is.
		/// </summary>
		public Contact GetJobContact(Job job, Contact libraryContact)
		{
			if (libraryContact == null)
			{
				return null;
			}
			if (libraryContact.JobAttachedTo == job)
			{
				return libraryContact;
			}
			ContactFactory contactFactory = ContactFactory.GetFactory();
			Contact jobContact = (Contact)contactFactory.GetBusinessObject(job, "OutlookEntryID", libraryContact.UID.ToString());
			if (jobContact == null)
			{
				bool cloned;
				jobContact = (Contact)libraryContact.CloneTo(job, false, out cloned);
				jobContact.OutlookEntryID = libraryContact.UID.ToString();
			}
			return jobContact;
		}

		/// <summary>Whether an object can be made for the contact under the default parents.</summary>
		protected virtual bool IsValidToCreate(ArrayList defaultParents, Contact jobContact, out string errorMessageShort, out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;
			return true;
		}

		/// <summary>The library contact a row saved without one stands for, or Guid.Empty.</summary>
		protected virtual Guid GetLibraryContactUID(DataRow row, DataTable libraryContactsTable)
		{
			return Guid.Empty;
		}

		/// <summary>Rows saved without a contact are given the job's copy of the library contact they stand for.</summary>
		protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
		{
			base.UpgradeData(job, originalVersionNumber, isInternalRelease, table);
			DataTable jobContacts = table.DataSet == null ? null : table.DataSet.Tables[ContactFactory.GetFactory().TableName];
			if (!table.Columns.Contains("ContactUID") || jobContacts == null || job.IsLibraryJob || !JobFactory.GetFactory().IsLoaded(Job.LibraryJobCode))
			{
				return;
			}
			DataTable libraryContacts = ContactFactory.GetFactory().SaveTable(JobFactory.LibraryJob);
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted || !(row["ContactUID"] is DBNull))
				{
					continue;
				}
				Guid libraryUid = GetLibraryContactUID(row, libraryContacts);
				if (libraryUid == Guid.Empty)
				{
					continue;
				}
				foreach (DataRow contactRow in jobContacts.Rows)
				{
					if (contactRow.RowState != DataRowState.Deleted && string.Equals(contactRow["OutlookEntryID"] as string, libraryUid.ToString(), StringComparison.OrdinalIgnoreCase))
					{
						row["ContactUID"] = contactRow["UID"];
						break;
					}
				}
			}
		}
	}
}
