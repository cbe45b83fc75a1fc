/*
 * Represents a commitment record whose stored columns are a code, description, seller contact,
 * dates, status, currency, user tags and notes, and whose cost totals are derived from its
 * CommitmentDetail children. Those children are fetched again through CommitmentDetailFactory on
 * every call to GetDetails, so each computed cost column queries them anew, and a variance column
 * queries them twice. The ContactUID setter and PreProcessDataColumnEvent convert contacts from
 * the "HDLibrary" job into contacts of this record's job, and during undo they report library-side
 * UIDs back to the factory. Status moves between pending and committed through the internal
 * SetStatus methods. VerifyCanCommit checks the seller and the quote-item totals, and deletion
 * removes every detail inside one BatchHelper scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

using GUI = TalvoNix.QuoteServices.GUI;

namespace TalvoNix.QuoteServices
{
	[Serializable]
	public class Commitment : BusinessObject
	{
		/// <summary>
		/// Leaves the columns as the base sets them and skips Init, unlike the job/factory
		/// constructor used for new records.
		/// </summary>
		protected internal Commitment() {}

		/// <summary>
		/// Used for a new record, with Init running only after the base constructor has attached
		/// the job and factory.
		/// </summary>
		protected internal Commitment(Job job, CommitmentFactory factory)
			: base(job, factory)
		{
			Init();
		}

		/// <summary>
		/// Builds the record from existing column values, so Init is not run and the loaded values
		/// are kept.
		/// </summary>
		protected internal Commitment(Job job, object[] columnValues, CommitmentFactory factory)
			: base(job, columnValues, factory) {}

		protected override void Dispose()
		{
			base.Dispose();
		}

		public override Type GetRecordDialogType()
		{
			return typeof(GUI.CommitmentRecordDialog);
		}

		/// <summary>
		/// Returns the details for this commitment in its own job. Nothing is cached here, so every
		/// computed column that calls this repeats the factory lookup.
		/// </summary>
		public CommitmentDetail[] GetDetails()
		{
			return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(this.mJob, this);
		}

		/// <summary>
		/// The detail list is taken once before the loop, and every detail is deleted with this
		/// commitment as caller inside a single BatchHelper scope that ends after the last one.
		/// </summary>
		protected override object[] DeleteEx(object caller)
		{
			// these still need access to the parent.
			using (new BatchHelper(mJob, CommitmentDetailFactory.GetFactory()))
				foreach (CommitmentDetail detail in GetDetails())
					detail.Delete(this);
			return null;
		}
		
		/// <summary>
		/// For a different job the matching record is looked up by Code, which is declared unique.
		/// The lookup yields whatever the factory returns when no record has that code.
		/// </summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			if (job != this.mJob)
				return mFactory.GetBusinessObject(job, "Code", Code);
			else
				return this;
		}

		#region Columns

		/// <summary>
		/// The column can be edited only while SellerIsEditable is true, and its pick register is
		/// filled from the library job.
		/// </summary>
		[DatabaseColumn("ContactUID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 5,
			EnablingProperty = "SellerIsEditable",
			Fixed = FixedColumn.Value,
			FactoryName = "TalvoNix.ResourceServices.ContactFactory",
			PickRegisterImageName = "AddressBook.svg",
			UseLibraryJobInPickRegister = true,
			IsPickSettingColumnValue = true)]
		public Guid ContactUID
		{
			get { return GetColumnGuid("ContactUID"); }
			set
			{
				// The two flags exclude each other. The first is set when the current request
				// undoes another request (non-empty UndoOfRequestUID), the second when a request
				// exists without one, and both are false when there is no current request.
				bool undoOfUserOrRequest = CurrentColumnChangeRequest != null
					&& CurrentColumnChangeRequest.UndoOfRequestUID != Guid.Empty;
				bool undoOfRequest = CurrentColumnChangeRequest != null
					&& CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty;

				Job libraryJob = null;

				// The library job stays null unless a request is in progress and "HDLibrary" is
				// already loaded, so the later library lookups are skipped otherwise.
				if ((undoOfUserOrRequest || undoOfRequest) && JobFactory.GetFactory().IsLoaded("HDLibrary"))
					libraryJob = Job.LoadJob("HDLibrary", false, false);

				Guid oldUid = Guid.Empty;
				// Records the UID of the library contact that matches the present contact's
				// OutlookEntryID, parsed as a Guid, before the column is overwritten. It is used
				// as the "old" value in the undo report.
				if (undoOfRequest && this.Contact != null && libraryJob != null)
				{
					Contact oldLibraryContact = ContactFactory.GetFactory().GetContact(libraryJob, new Guid(this.Contact.OutlookEntryID));
					if (oldLibraryContact != null)
						oldUid = oldLibraryContact.UID;
				}

				Contact contact;
				// In the first undo case the incoming value is read as a library contact UID and
				// converted to a job contact. Without a library job the contact becomes null and
				// the column is cleared. In every other case the value is looked up as a job
				// contact UID.
				if (undoOfUserOrRequest)
				{
					if (libraryJob != null)
					{
						Contact libraryContact = null;
						if (value != Guid.Empty)
							libraryContact = ContactFactory.GetFactory().GetContact(libraryJob, value);
						contact = ((ContactUserFactory)mFactory).GetJobContact(mJob, libraryContact);
					}
					else
						contact = null;
				}
				else
					contact = GetContact(value);

				// Stores the resolved job contact's UID, not the raw value. A UID that resolves to
				// no contact therefore clears the column to Guid.Empty.
				SetColumnValueDirect("ContactUID", contact == null ? Guid.Empty : contact.UID);

				// Reports the new and old contacts as library UIDs, both Guid.Empty when they
				// cannot be mapped, together with the current request UID so the factory can
				// record the custom column change.
				if (undoOfRequest)
				{
					Guid uid = Guid.Empty;
					if (libraryJob != null && contact != null)
					{
						Contact libraryContact = ContactFactory.GetFactory().GetContact(libraryJob, new Guid(contact.OutlookEntryID));
						if (libraryContact != null)
							uid = libraryContact.UID;
					}

					this.mFactory.OnUndoCustomColumnChangeRequest(this.mJob, BusinessObjectFactory.CurrentRequest.UID, this.UID, "ContactUID", uid, oldUid);
				}
			}
		}

		/// <summary>
		/// Resolved from the job on every read and not stored, so it always reflects the current
		/// ContactUID.
		/// </summary>
		public Contact Contact { get { return GetContact(ContactUID); } }

		private Contact GetContact(Guid contactUid)
		{
			// Guid.Empty short-circuits to null without calling the factory.
			return contactUid != Guid.Empty ? ContactFactory.GetFactory().GetContact(this.mJob, contactUid) : null;
		}

		/// <summary>
		/// Only non-empty ContactUID proposals made outside the business object thread are
		/// screened. Such a proposal is rejected when the library is not loaded, or when the UID is
		/// not a job contact and is not an active library contact. An accepted library contact is
		/// swapped for its job contact's UID before base validation runs.
		/// </summary>
		public override bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
		{
			if (columnName == "ContactUID")
			{
				Guid testGuid = Guid.Empty;
				if (!testGuid.Equals(proposedValue) && !BusinessObjectFactory.IsBusinessObjectThread)
				{
					if (!JobFactory.GetFactory().IsLoaded("HDLibrary"))
						return false;

					if (ContactFactory.GetFactory().GetContact(this.mJob, (Guid)proposedValue) == null)
					{
						Contact libraryContact
							= ContactFactory.GetFactory().GetContact(Job.LoadJob("HDLibrary", true, false), (Guid)proposedValue);
						if (libraryContact == null || !libraryContact.IsActive)
							return false;

						Contact jobContact = ((ContactUserFactory)mFactory).GetJobContact(mJob, libraryContact);
						proposedValue = jobContact.UID;
					}
				}
			}
			return base.PreProcessDataColumnEvent(columnName, inputSource, ref proposedValue, ref validationResult);
		}

		/// <summary>
		/// Only for a non-library job, a set contact and a display outside filter seeking. Every
		/// other case falls through to the base display value, and an OutlookEntryID that cannot be
		/// parsed as a Guid displays as null.
		/// </summary>
		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			// The contact's OutlookEntryID is displayed as the ContactUID value.

			object ret;
			if (columnName == "ContactUID"
					&& this.Contact != null
					&& !mJob.IsLibraryJob
					&& !IsSeekingFilterValue)
			{
				string outlookEntryID = (string)Contact.GetDisplayColumnValue("OutlookEntryID");
				try { ret = new Guid(outlookEntryID); }
				catch { ret = null; }
			}
			else
				return base.GetDisplayColumnValueEx(info, columnName);
			return ret;
		}

		public bool SellerIsEditable
		{
			// The seller is locked as soon as any detail is linked to a quote item. A commitment
			// with no details stays editable.
			get { return !GetDetails().Any(d => d.QuoteItem != null); }
		}

		/// <summary>
		/// CreateDate is editable only while the commitment is not committed.
		/// </summary>
		public bool CreateDateIsEditable { get { return !IsCommitted; } }

		/// <summary>
		/// Code is unique and stored in capitals, and GetLikeInstance depends on that uniqueness to
		/// find the same record in another job.
		/// </summary>
		[DatabaseColumn("Code", SqlDbType.NVarChar, 50,
			HumanReadableIndex = 0,
			IsDisplayField = true,
			Fixed = FixedColumn.Value,
			IsUnique = true,
			IsUniqueDescriptor = true,
			IsAllCaps = true)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set { SetColumnValueDirect("Code", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 300,
			HumanReadableIndex = 2,
			Fixed = FixedColumn.Value)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("CreateDate", SqlDbType.DateTime, 8,
			HumanReadableIndex = 9,
			UseDateTimeEditor = true,
			IsDateOnly = true,
			IsDateDefaultNow = true,
			IsDisplayedInLookUpEdit = false,
			EnablingProperty = "CreateDateIsEditable")]
		public DateTime CreateDate
		{
			get { return GetColumnDateTime("CreateDate"); }
			set { SetColumnValueDirect("CreateDate", value); }
		}

		[DatabaseColumn("CommitDate", SqlDbType.DateTime, 8,
			HumanReadableIndex = 10,
			UseDateTimeEditor = true,
			IsDateOnly = true,
			IsDisplayedInLookUpEdit = false,
			EnablingProperty = "IsCommitted")]
		public DateTime CommitDate
		{
			get { return GetColumnDateTime("CommitDate"); }
			set { SetColumnValueDirect("CommitDate", value); }
		}

		/// <summary>
		/// Holds a CommitmentStatus value as an int. IsCommitted and CommitmentStatusText both read
		/// from it.
		/// </summary>
		[DatabaseColumn("CommitmentStatusId", SqlDbType.Int, 4, IsEnumeration = true)]
		public int CommitmentStatusId
		{
			get { return GetColumnInt("CommitmentStatusId"); }
			set { SetColumnValueDirect("CommitmentStatusId", value); }
		}

		/// <summary>
		/// A localized string representation of the status. Not settable.
		/// </summary>
		[DatabaseColumn("CommitmentStatusText", SqlDbType.NVarChar, 50,
			HumanReadableIndex = 5,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			UsePredefinedValues = true,
			IsNullAllowed = false,
			IsLocalized = true)]
		public string CommitmentStatusText { get { return Enum.GetName(typeof(CommitmentStatus), (CommitmentStatus)this.CommitmentStatusId); } }

		/// <summary>
		/// A helper column that concatenates the commitment status text with the date. Not settable.
		/// </summary>
		[DatabaseColumn("CommitmentStatusWithDate", SqlDbType.NVarChar, 150,
			IsDatabaseColumn = false,
			IsReadOnly = true)]
		public string CommitmentStatusWithDate
		{
			// When committed, the text is the localized status and the CommitDate text filled into
			// the UIContent.CommitmentStatusWithDate format. Otherwise it is the status text
			// alone.
			get
			{
				return IsCommitted
					? String.Format(UIContent.CommitmentStatusWithDate,
						GetColumnValueText("CommitmentStatusText"), GetColumnValueText("CommitDate"))
					: GetColumnValueText("CommitmentStatusText");
			}
		}

		/// <summary>
		/// CommittedCost is the sum of the committed costs of the commitment details.
		/// </summary>
		[DatabaseColumn("CommittedCost", SqlDbType.Float, 8,
			HumanReadableIndex = 30,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.CommittedCost,
			FieldFormat = FieldFormat.IntegerComma,
			SummaryFormat = "{0:C}",
			IsDisplayedInLookUpEdit = false)]
		[ViewDependentColumn("CommittedCost", ViewDependency.RowChange)]
		public double CommittedCost { get { return GetDetails().Sum(d => d.CommittedCost); } }

		/// <summary>
		/// AsBuiltCost: The actual costs derived from the commitment.
		/// </summary>
		[DatabaseColumn("AsBuiltCost", SqlDbType.Float, 8,
			HumanReadableIndex = 31,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.AsBuiltCost,
			FieldFormat = FieldFormat.IntegerComma,
			SummaryFormat = "{0:C}",
			IsDisplayedInLookUpEdit = false)]
		[ViewDependentColumn("AsBuiltCost", ViewDependency.RowChange)]
		public double AsBuiltCost { get { return GetDetailsByItemUID().Sum(g => g.First().AsBuiltCost); } }

		/// <summary>
		/// ForecastCost: The forecasted cost of the commitment's resources and cost items.
		/// </summary>
		[DatabaseColumn("ForecastCost", SqlDbType.Float, 8,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.ForecastCost,
			FieldFormat = FieldFormat.IntegerComma,
			IsDisplayedInLookUpEdit = false)]
		[ViewDependentColumn("ForecastCost", ViewDependency.RowChange)]
		public double ForecastCost { get { return GetDetailsByItemUID().Sum(g => g.First().ForecastCost); } }

		///<summary>
		/// Returns the commitment details grouped by resource and by cost item.
		///</summary>
		private IEnumerable<IGrouping<Guid, CommitmentDetail>> GetDetailsByItemUID()
		{
			// Resource groups and cost-item groups are built separately and joined. A detail with
			// both UIDs appears in two groups, and a detail with neither is left out. Example: two
			// details on resource R plus one on cost item C give two groups, so AsBuiltCost adds
			// R's first detail and C's detail.
			var details = GetDetails();
			return
				details.Where(d => d.ResourceUID != Guid.Empty).GroupBy(d => d.ResourceUID).Concat(
				details.Where(d => d.CostItemUID != Guid.Empty).GroupBy(d => d.CostItemUID));
		} 

		/// <summary>
		/// Committed minus as-built. For example, 100 committed and 70 as-built give 30, and the
		/// value turns negative when as-built exceeds committed.
		/// </summary>
		[DatabaseColumn("CommitmentVariance", SqlDbType.Float, 8,
			HumanReadableIndex = 33,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.CommitmentVariance,
			FieldFormat = FieldFormat.IntegerComma,
			SummaryFormat = "{0:C}",
			IsDisplayedInLookUpEdit = false)]
		[ViewDependentColumn("CommitmentVariance", ViewDependency.RowChange)]
		public double CommitmentVariance { get { return CommittedCost - AsBuiltCost; } }

		[DatabaseColumn("CommitmentVariancePercent", SqlDbType.Float, 8,
			HumanReadableIndex = 34,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.VariancePercent,
			FieldFormat = FieldFormat.Normal,
			IsDisplayedInLookUpEdit = false)]
		public double CommitmentVariancePercent
		{
			get
			{
				// Zero committed cost returns 0 instead of dividing by zero. Otherwise 100
				// committed and 70 as-built give 100 * 30 / 100 = 30.
				double committed = CommittedCost;
				return committed == 0 ? 0 : 100 * (committed - AsBuiltCost) / committed;
			}
		}

		/// <summary>
		/// Committed minus forecast, declared virtual so that subclasses can replace it.
		/// </summary>
		[DatabaseColumn("CommitmentForecastVariance", SqlDbType.Float, 8,
			HumanReadableIndex = 35,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.CommitmentForecastVariance,
			FieldFormat = FieldFormat.IntegerComma,
			SummaryFormat = "{0:C}",
			IsDisplayedInLookUpEdit = false)]
		[ViewDependentColumn("CommitmentForecastVariance", ViewDependency.RowChange)]
		public virtual double CommitmentForecastVariance { get { return CommittedCost - ForecastCost; } }

		[DatabaseColumn("CommitmentForecastVariancePercent", SqlDbType.Float, 8,
			HumanReadableIndex = 36,
			IsDatabaseColumn = false,
			IsReadOnly = true,
			DecimalPrecision = DecimalPrecision.VariancePercent,
			FieldFormat = FieldFormat.Normal,
			IsDisplayedInLookUpEdit = false)]
		public double CommitmentForecastVariancePercent
		{
			get
			{
				// Uses the same zero guard as the as-built percentage. For example, 200 committed
				// and 250 forecast give 100 * (−50) / 200 = −25.
				double committed = CommittedCost;
				return committed == 0 ? 0 : 100 * (committed - ForecastCost) / committed;
			}
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 50,
			FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory",
			IsNullAllowed = false,
			IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		public override bool IsOkToAskWhenChangingCurrency { get { return false; } }

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 141,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetSafeDbGuidDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 142,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetSafeDbGuidDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 143,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetSafeDbGuidDirect("UserTag3UID", value); }
		}

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 144,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetSafeDbGuidDirect("UserTag4UID", value); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 145,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetSafeDbGuidDirect("UserTag5UID", value); }
		}

		[DatabaseColumn("UserTag6UID", SqlDbType.UniqueIdentifier, 16,
			HumanReadableIndex = 146,
			FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag6UID
		{
			get { return GetColumnGuid("UserTag6UID"); }
			set { SetSafeDbGuidDirect("UserTag6UID", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 250,
			HumanReadableIndex = 151,
			IsHyperlinkingAllowed = true)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 250,
			HumanReadableIndex = 152,
			IsHyperlinkingAllowed = true)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 250,
			HumanReadableIndex = 153,
			IsHyperlinkingAllowed = true)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NVarChar, 2000,
			HumanReadableIndex = 160,
			IsDisplayedInLookUpEdit = false)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		[DatabaseColumn("LastChanged", SqlDbType.DateTime, 8,
			HumanReadableIndex = 200,
			IsReadOnly = true,
			IsDateDefaultNow = true,
			IsDisplayedInLookUpEdit = false)]
		public DateTime LastChanged
		{
			get { return GetColumnDateTime("LastChanged"); }
			set { SetColumnValueDirect("LastChanged", value); }
		}

		[DatabaseColumn("LastChangedBy", SqlDbType.NVarChar, 50,
			HumanReadableIndex = 201,
			IsReadOnly = true,
			IsDisplayedInLookUpEdit = false)]
		public string LastChangedBy
		{
			get { return GetColumnString("LastChangedBy"); }
			set { SetColumnValueDirect("LastChangedBy", value); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Has an effect only when the status is not yet committed, and then stamps the date part
		/// of the current request's local time. VerifyCanCommit is not called here.
		/// </summary>
		internal void SetStatusCommitted()
		{
			// Only set if changing status from pending to committed
			if (CanCommit)
			{
				CommitDate = BusinessObjectRequestProcessor.CurrentRequest.LocalTime.Date;
				CommitmentStatusId = (int)CommitmentStatus.Committed;
			}
		}

		/// <summary>
		/// Has an effect only on a committed record, and resets CommitDate to
		/// DataAccessManager.EmptyDateTime together with the status.
		/// </summary>
		internal void SetStatusPending()
		{
			// Only set if changing from committed back to pending
			if (IsCommitted)
			{
				CommitDate = DataAccessManager.EmptyDateTime;
				CommitmentStatusId = (int)CommitmentStatus.Pending;
			}
		}

		/// <summary>
		/// Unconditionally restores the committed status and sets CommitDate to the date passed in,
		/// so the caller supplies the date that SetStatusPending cleared.
		/// </summary>
		internal void UndoSetStatusPending(DateTime date)
		{
			CommitDate = date;
			CommitmentStatusId = (int)CommitmentStatus.Committed;
		}

		public bool IsCommitted { get { return CommitmentStatusId == (int)CommitmentStatus.Committed; } }

		public bool CanCommit { get { return !IsCommitted; } }

		/// <summary>
		/// The seller check comes first, and the detail check runs only once a seller is set, so at
		/// most one error dialog appears. For each quote-linked detail, the committed cost of all
		/// details in the job that share that quote item is compared with this detail's TotalPrice.
		/// For example, a price of 1000 against 600 + 450 = 1050 exceeds it by 50 and is flagged,
		/// while excesses up to 1e-08 are tolerated.
		/// </summary>
		public bool VerifyCanCommit()
		{
			bool canCommit = true;
			if (this.ContactUID == Guid.Empty)
			{
				canCommit = false;
				ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.CommonValidation, UIContent.CommitmentRecordSellerRequired);
			}
			if (canCommit)
			{
				List<CommitmentDetail> invalidDetails = new List<CommitmentDetail>();
				foreach (CommitmentDetail detail in this.GetDetails())
				{
					if (detail.QuoteItem != null)
					{
						double purchaseOrderAmount = detail.TotalPrice;
						double committedAmount = CommitmentDetailFactory.GetFactory().
							GetCommitmentDetails(this.mJob, detail.QuoteItem).Sum(d => d.CommittedCost);
						if (committedAmount - purchaseOrderAmount > 1e-08)
							invalidDetails.Add(detail);
					}
				}
				if (invalidDetails.Count > 0)
				{
					canCommit = false;
					string message = String.Format(UIContent.CommitmentRecordExceedError, this.GetDetailMessage(invalidDetails));
					ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.CommonValidation, message);
				}
			}
			return canCommit;
		}

		/// <summary>
		/// Starts with two blank lines, adds one line per detail as identifier, two spaces and
		/// description, and ends with a blank line, so the list stands apart inside the error text.
		/// </summary>
		private string GetDetailMessage(IEnumerable<CommitmentDetail> details)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine().AppendLine();

			foreach (CommitmentDetail detail in details)
			{
				sb.Append(detail.Identifier).Append("  ");
				sb.AppendLine(detail.Description);
			}
			sb.AppendLine();
			return sb.ToString();
		}

		/// <summary>
		/// A linear scan over freshly fetched details. Passing Guid.Empty returns true when any
		/// detail has no cost item.
		/// </summary>
		public bool HasDetailForCostItem(Guid costItemUID)
		{
			foreach (CommitmentDetail detail in GetDetails())
				if (detail.CostItemUID == costItemUID)
					return true;
			return false;
		}

		/// <summary>
		/// Works the same as HasDetailForCostItem but matches on ResourceUID, so Guid.Empty matches
		/// details without a resource.
		/// </summary>
		public bool HasDetailForResource(Guid resourceUID)
		{
			foreach (CommitmentDetail detail in GetDetails())
				if (detail.ResourceUID == resourceUID)
					return true;
			return false;
		}

		#endregion
	}
}
