using System;
using System.Collections;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>
	/// A contact of the address book: a company and a person in it, with the seller's bonds,
	/// insurance, licence and minority certifications. Contacts live in the library job; a job
	/// holds copies of those it uses.
	/// </summary>
	[Serializable]
	public partial class Contact : BusinessObject
	{
		protected internal Contact()
		{
		}

		protected internal Contact(Job job, ContactFactory factory)
			: base(job, factory)
		{
		}

		protected internal Contact(Job job, object[] columnValues, ContactFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("CompanyName", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string CompanyName
		{
			get { return GetColumnString("CompanyName"); }
			set { SetColumnValueDirect("CompanyName", value); }
		}

		[DatabaseColumn("FirstName", SqlDbType.NVarChar, 50, HumanReadableIndex = 1)]
		public string FirstName
		{
			get { return GetColumnString("FirstName"); }
			set { SetColumnValueDirect("FirstName", value); }
		}

		[DatabaseColumn("LastName", SqlDbType.NVarChar, 50, HumanReadableIndex = 2)]
		public string LastName
		{
			get { return GetColumnString("LastName"); }
			set { SetColumnValueDirect("LastName", value); }
		}

		/// <summary>
		/// In a job's copy of a library contact, this holds the library contact's UID as text, and
		/// GetLikeInstance relies on it.
		/// </summary>
		[DatabaseColumn("OutlookEntryID", SqlDbType.NVarChar, 255)]
		public string OutlookEntryID
		{
			get { return GetColumnString("OutlookEntryID"); }
			set { SetColumnValueDirect("OutlookEntryID", value); }
		}

		[DatabaseColumn("IsActive", SqlDbType.Bit, 1)]
		public bool IsActive
		{
			get { return GetColumnBool("IsActive"); }
			set { SetColumnValueDirect("IsActive", value); }
		}

		[DatabaseColumn("DoNotUse", SqlDbType.Bit, 1)]
		public bool DoNotUse
		{
			get { return GetColumnBool("DoNotUse"); }
			set { SetColumnValueDirect("DoNotUse", value); }
		}

		[DatabaseColumn("Email", SqlDbType.NVarChar, 255, HumanReadableIndex = 3)]
		public string Email
		{
			get { return GetColumnString("Email"); }
			set { SetColumnValueDirect("Email", value); }
		}

		[DatabaseColumn("BusinessPhoneNumber", SqlDbType.NVarChar, 50, HumanReadableIndex = 4)]
		public string BusinessPhoneNumber
		{
			get { return GetColumnString("BusinessPhoneNumber"); }
			set { SetColumnValueDirect("BusinessPhoneNumber", value); }
		}

		[DatabaseColumn("MobilePhoneNumber", SqlDbType.NVarChar, 50, HumanReadableIndex = 5)]
		public string MobilePhoneNumber
		{
			get { return GetColumnString("MobilePhoneNumber"); }
			set { SetColumnValueDirect("MobilePhoneNumber", value); }
		}

		[DatabaseColumn("BusinessFaxNumber", SqlDbType.NVarChar, 50, HumanReadableIndex = 6)]
		public string BusinessFaxNumber
		{
			get { return GetColumnString("BusinessFaxNumber"); }
			set { SetColumnValueDirect("BusinessFaxNumber", value); }
		}

		[DatabaseColumn("BusinessAddressStreet", SqlDbType.NVarChar, 255)]
		public string BusinessAddressStreet
		{
			get { return GetColumnString("BusinessAddressStreet"); }
			set { SetColumnValueDirect("BusinessAddressStreet", value); }
		}

		[DatabaseColumn("BusinessAddressCity", SqlDbType.NVarChar, 50)]
		public string BusinessAddressCity
		{
			get { return GetColumnString("BusinessAddressCity"); }
			set { SetColumnValueDirect("BusinessAddressCity", value); }
		}

		[DatabaseColumn("BusinessAddressState", SqlDbType.NVarChar, 50)]
		public string BusinessAddressState
		{
			get { return GetColumnString("BusinessAddressState"); }
			set { SetColumnValueDirect("BusinessAddressState", value); }
		}

		[DatabaseColumn("BusinessAddressPostalCode", SqlDbType.NVarChar, 50)]
		public string BusinessAddressPostalCode
		{
			get { return GetColumnString("BusinessAddressPostalCode"); }
			set { SetColumnValueDirect("BusinessAddressPostalCode", value); }
		}

		[DatabaseColumn("BusinessAddressCountry", SqlDbType.NVarChar, 50)]
		public string BusinessAddressCountry
		{
			get { return GetColumnString("BusinessAddressCountry"); }
			set { SetColumnValueDirect("BusinessAddressCountry", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		[DatabaseColumn("IsBonded", SqlDbType.Bit, 1)]
		public bool IsBonded
		{
			get { return GetColumnBool("IsBonded"); }
			set { SetColumnValueDirect("IsBonded", value); }
		}

		[DatabaseColumn("BondRate", SqlDbType.Float, 8)]
		public double BondRate
		{
			get { return GetColumnDouble("BondRate"); }
			set { SetColumnValueDirect("BondRate", value); }
		}

		[DatabaseColumn("BondAgent", SqlDbType.NVarChar, 255)]
		public string BondAgent
		{
			get { return GetColumnString("BondAgent"); }
			set { SetColumnValueDirect("BondAgent", value); }
		}

		[DatabaseColumn("BondCompany", SqlDbType.NVarChar, 255)]
		public string BondCompany
		{
			get { return GetColumnString("BondCompany"); }
			set { SetColumnValueDirect("BondCompany", value); }
		}

		[DatabaseColumn("BondPhoneNumber", SqlDbType.NVarChar, 50)]
		public string BondPhoneNumber
		{
			get { return GetColumnString("BondPhoneNumber"); }
			set { SetColumnValueDirect("BondPhoneNumber", value); }
		}

		[DatabaseColumn("IsInsured", SqlDbType.Bit, 1)]
		public bool IsInsured
		{
			get { return GetColumnBool("IsInsured"); }
			set { SetColumnValueDirect("IsInsured", value); }
		}

		[DatabaseColumn("InsuranceAgent", SqlDbType.NVarChar, 255)]
		public string InsuranceAgent
		{
			get { return GetColumnString("InsuranceAgent"); }
			set { SetColumnValueDirect("InsuranceAgent", value); }
		}

		[DatabaseColumn("InsuranceCompany", SqlDbType.NVarChar, 255)]
		public string InsuranceCompany
		{
			get { return GetColumnString("InsuranceCompany"); }
			set { SetColumnValueDirect("InsuranceCompany", value); }
		}

		[DatabaseColumn("InsurancePhoneNumber", SqlDbType.NVarChar, 50)]
		public string InsurancePhoneNumber
		{
			get { return GetColumnString("InsurancePhoneNumber"); }
			set { SetColumnValueDirect("InsurancePhoneNumber", value); }
		}

		[DatabaseColumn("IsLicensed", SqlDbType.Bit, 1)]
		public bool IsLicensed
		{
			get { return GetColumnBool("IsLicensed"); }
			set { SetColumnValueDirect("IsLicensed", value); }
		}

		[DatabaseColumn("LicenseClass", SqlDbType.NVarChar, 50)]
		public string LicenseClass
		{
			get { return GetColumnString("LicenseClass"); }
			set { SetColumnValueDirect("LicenseClass", value); }
		}

		[DatabaseColumn("LicenseID", SqlDbType.NVarChar, 50)]
		public string LicenseID
		{
			get { return GetColumnString("LicenseID"); }
			set { SetColumnValueDirect("LicenseID", value); }
		}

		[DatabaseColumn("Licensor", SqlDbType.NVarChar, 255)]
		public string Licensor
		{
			get { return GetColumnString("Licensor"); }
			set { SetColumnValueDirect("Licensor", value); }
		}

		[DatabaseColumn("IsDBE", SqlDbType.Bit, 1)]
		public bool IsDBE
		{
			get { return GetColumnBool("IsDBE"); }
			set { SetColumnValueDirect("IsDBE", value); }
		}

		[DatabaseColumn("DBENumber", SqlDbType.NVarChar, 50)]
		public string DBENumber
		{
			get { return GetColumnString("DBENumber"); }
			set { SetColumnValueDirect("DBENumber", value); }
		}

		[DatabaseColumn("IsMBE", SqlDbType.Bit, 1)]
		public bool IsMBE
		{
			get { return GetColumnBool("IsMBE"); }
			set { SetColumnValueDirect("IsMBE", value); }
		}

		[DatabaseColumn("MBENumber", SqlDbType.NVarChar, 50)]
		public string MBENumber
		{
			get { return GetColumnString("MBENumber"); }
			set { SetColumnValueDirect("MBENumber", value); }
		}

		[DatabaseColumn("IsWBE", SqlDbType.Bit, 1)]
		public bool IsWBE
		{
			get { return GetColumnBool("IsWBE"); }
			set { SetColumnValueDirect("IsWBE", value); }
		}

		[DatabaseColumn("WBENumber", SqlDbType.NVarChar, 50)]
		public string WBENumber
		{
			get { return GetColumnString("WBENumber"); }
			set { SetColumnValueDirect("WBENumber", value); }
		}

		[DatabaseColumn("IsOtherCertification1", SqlDbType.Bit, 1)]
		public bool IsOtherCertification1
		{
			get { return GetColumnBool("IsOtherCertification1"); }
			set { SetColumnValueDirect("IsOtherCertification1", value); }
		}

		[DatabaseColumn("OtherCertification1Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification1Number
		{
			get { return GetColumnString("OtherCertification1Number"); }
			set { SetColumnValueDirect("OtherCertification1Number", value); }
		}

		[DatabaseColumn("IsOtherCertification2", SqlDbType.Bit, 1)]
		public bool IsOtherCertification2
		{
			get { return GetColumnBool("IsOtherCertification2"); }
			set { SetColumnValueDirect("IsOtherCertification2", value); }
		}

		[DatabaseColumn("OtherCertification2Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification2Number
		{
			get { return GetColumnString("OtherCertification2Number"); }
			set { SetColumnValueDirect("OtherCertification2Number", value); }
		}

		[DatabaseColumn("IsOtherCertification3", SqlDbType.Bit, 1)]
		public bool IsOtherCertification3
		{
			get { return GetColumnBool("IsOtherCertification3"); }
			set { SetColumnValueDirect("IsOtherCertification3", value); }
		}

		[DatabaseColumn("OtherCertification3Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification3Number
		{
			get { return GetColumnString("OtherCertification3Number"); }
			set { SetColumnValueDirect("OtherCertification3Number", value); }
		}

		[DatabaseColumn("IsOtherCertification4", SqlDbType.Bit, 1)]
		public bool IsOtherCertification4
		{
			get { return GetColumnBool("IsOtherCertification4"); }
			set { SetColumnValueDirect("IsOtherCertification4", value); }
		}

		[DatabaseColumn("OtherCertification4Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification4Number
		{
			get { return GetColumnString("OtherCertification4Number"); }
			set { SetColumnValueDirect("OtherCertification4Number", value); }
		}

		[DatabaseColumn("IsOtherCertification5", SqlDbType.Bit, 1)]
		public bool IsOtherCertification5
		{
			get { return GetColumnBool("IsOtherCertification5"); }
			set { SetColumnValueDirect("IsOtherCertification5", value); }
		}

		[DatabaseColumn("OtherCertification5Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification5Number
		{
			get { return GetColumnString("OtherCertification5Number"); }
			set { SetColumnValueDirect("OtherCertification5Number", value); }
		}

		[DatabaseColumn("IsOtherCertification6", SqlDbType.Bit, 1)]
		public bool IsOtherCertification6
		{
			get { return GetColumnBool("IsOtherCertification6"); }
			set { SetColumnValueDirect("IsOtherCertification6", value); }
		}

		[DatabaseColumn("OtherCertification6Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification6Number
		{
			get { return GetColumnString("OtherCertification6Number"); }
			set { SetColumnValueDirect("OtherCertification6Number", value); }
		}

		[DatabaseColumn("IsOtherCertification7", SqlDbType.Bit, 1)]
		public bool IsOtherCertification7
		{
			get { return GetColumnBool("IsOtherCertification7"); }
			set { SetColumnValueDirect("IsOtherCertification7", value); }
		}

		[DatabaseColumn("OtherCertification7Number", SqlDbType.NVarChar, 50)]
		public string OtherCertification7Number
		{
			get { return GetColumnString("OtherCertification7Number"); }
			set { SetColumnValueDirect("OtherCertification7Number", value); }
		}

		[DatabaseColumn("Tag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag1UID
		{
			get { return GetColumnGuid("Tag1UID"); }
			set { SetColumnValueDirect("Tag1UID", value); }
		}

		[DatabaseColumn("Tag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag2UID
		{
			get { return GetColumnGuid("Tag2UID"); }
			set { SetColumnValueDirect("Tag2UID", value); }
		}

		[DatabaseColumn("Tag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag3UID
		{
			get { return GetColumnGuid("Tag3UID"); }
			set { SetColumnValueDirect("Tag3UID", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		/// <summary>The person's name, "First Last" or, with lastNameFirst, "Last, First".</summary>
		public string GetFullName(bool lastNameFirst)
		{
			return GetFullName(FirstName, LastName, lastNameFirst);
		}

		/// <summary>
		/// Null names count as empty, and both names are trimmed. When one part is empty, the other
		/// comes back alone with no comma or space. For example, (" Jo ", null, true) gives "Jo",
		/// and ("Jo", "Smith", true) gives "Smith, Jo". Both empty gives "".
		/// </summary>
		public static string GetFullName(string firstName, string lastName, bool lastNameFirst)
		{
			firstName = (firstName ?? string.Empty).Trim();
			lastName = (lastName ?? string.Empty).Trim();
			if (firstName.Length == 0 || lastName.Length == 0)
			{
				return firstName + lastName;
			}
			return lastNameFirst ? lastName + ", " + firstName : firstName + " " + lastName;
		}

		/// <summary>The company, and the person when there is one: "Acme Steel (Jo Smith)".</summary>
		public string ContactDescriptor
		{
			get
			{
				string name = GetFullName(false);
				// CompanyName is used as stored, untrimmed, unlike the person's names. With no
				// company the result may be empty.
				if (CompanyName.Length == 0)
				{
					return name;
				}
				return name.Length == 0 ? CompanyName : CompanyName + " (" + name + ")";
			}
		}

		/// <summary>What the contact sells by default.</summary>
		public ArrayList DefaultSellerSettings
		{
			// Each get asks the factory again for the settings whose ContactUID is this contact's
			// UID.
			get { return DefaultSellerSettingFactory.GetFactory().GetBusinessObjects(mJob, "ContactUID", UID); }
		}

		/// <summary>
		/// The contact that stands for this one in the given job: the library contact and the jobs' copies
		/// of it are alike, a copy naming the library contact's UID in OutlookEntryID (null when there is none).
		/// </summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			// A contact in the library job takes its own UID as the library UID; a job's copy
			// reads it from OutlookEntryID. The base rule applies for the same job, for no job, or
			// when that text does not parse as a GUID.
			Guid libraryUid;
			if (job == mJob || job == null || !Guid.TryParse(mJob.IsLibraryJob ? UID.ToString() : OutlookEntryID, out libraryUid))
			{
				return base.GetLikeInstance(job, parent);
			}
			// In the library, the contact is found by the UID directly. In another job, the copy
			// is found by comparing OutlookEntryID with the UID's default Guid.ToString() text. A
			// copy storing the UID in another form, such as upper case or in braces, parses but is
			// not found. A copy asked for another job goes through the same library UID, so copies
			// map to copies.
			return job.IsLibraryJob ? mFactory.GetBusinessObject(job, libraryUid) : mFactory.GetBusinessObject(job, "OutlookEntryID", libraryUid.ToString());
		}

		/// <summary>Deletes the contact unless something still uses it; gives back whether it was deleted.</summary>
		public bool TryDelete()
		{
			try
			{
				// Only BusinessObjectDeleteException turns into false; any other failure from
				// Delete still propagates.
				Delete();
				return true;
			}
			catch (BusinessObjectDeleteException)
			{
				return false;
			}
		}

		/// <summary>
		/// With no company and both names empty, the contact prints as an empty string.
		/// </summary>
		public override string ToString()
		{
			return ContactDescriptor;
		}
	}
}
