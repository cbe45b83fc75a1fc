/*
 * Applies job property updates sent through the API to a Job business object in one of three
 * passes, chosen by the WorkType flags. The library pass resolves references against the HDLibrary
 * job and stores their UIDs. The job pass resolves the default currency and checks the tracking
 * mode. The properties pass copies each supplied value onto the job. The passes hand results
 * forward through the string entries of mCompleteStatus.ExtraData, so the properties pass sees
 * reference IDs, the currency name and rate, and the accepted tracking mode only when earlier
 * passes wrote into the same status. DoJobWork loads the job by code, runs the flagged pass and
 * adds a result record; failures inside a pass become errors or warnings on the job status, and
 * other failures become an error record that can abort the unit of work under AbortOnError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.ResourceServices;

namespace TalvoNix.ServiceProviders.Api
{
	public class JobWorker : ApiWorker<JobData, Job, JobRef>
	{
		/// <summary>
		/// The JobData given at construction; the public DoJobWork works on this instance rather
		/// than on a passed argument.
		/// </summary>
		private readonly JobData mJobData;

		public JobWorker(Job job, CompleteJobStatus completeStatus, JobData jobData, ApiUnitOfWorkArgs args)
		{
			SetJobContext(job, completeStatus, jobData);
			// The pass selection comes from args.WorkType and is fixed for the life of the worker.
			WorkType = args.WorkType;
			mJobData = jobData;
		}

		/// <summary>
		/// Bit flags: UpdateJob tests JobPropertiesLibrary, then JobPropertiesJob, then
		/// JobProperties, and CanCreateRecordOnSuccess tests FirstPass.
		/// </summary>
		private UnitOfWorkType WorkType { get; set; }

		#region ApiWorker

		/// <summary>
		/// Does nothing, so a delete request leaves the job unchanged.
		/// </summary>
		protected override void DeleteBusinessObject(JobData jobData, Job busObject)
		{
		}

		/// <summary>
		/// Runs exactly one pass per call even when several flags are set: the library flag wins
		/// over the job flag, which wins over the properties flag, and with none set nothing
		/// happens. Off the business-object thread it throws before any pass starts, and DoJobWork
		/// turns that into an error record.
		/// </summary>
		private void UpdateJob(Job bo, JobData t)
		{
			if (!BusinessObjectFactory.IsBusinessObjectThread)
			{
				throw new ApiException(new ApplicationException(String.Format("Attempt to call {0}.UpdateJob() from the non-BO Thread", GetType().FullName)));
			}

			try
			{
				if ((WorkType & UnitOfWorkType.JobPropertiesLibrary) == UnitOfWorkType.JobPropertiesLibrary)
				{
					CreateReferencedLibraryData(t);
				}
				else if ((WorkType & UnitOfWorkType.JobPropertiesJob) == UnitOfWorkType.JobPropertiesJob)
				{
					CreateReferencedJobData(bo, t);
				}
				else if ((WorkType & UnitOfWorkType.JobProperties) == UnitOfWorkType.JobProperties)
				{
					// UpdateJobProperties returns an ApiException message instead of throwing, so
					// it is reported here as a job error.
					string error = UpdateJobProperties(bo, t);
					if (error != null)
					{
						mCompleteStatus.JobStatus.AddError(error);
					}
				}
			}
			catch (ApiException ex)
			{
				// An ApiException from a pass is logged and added to JobStatus instead of
				// propagating, so DoJobWork still adds a normal record for the job.
				LogManager.Log(ex);
				mCompleteStatus.JobStatus.AddError(ex.Message);
			}
		}

		/// <summary>
		/// Job pass. Does nothing for a job that is not loaded. It writes DefaultCurrencyName,
		/// DefaultCurrencyConversionRate and TrackingType into ExtraData for the properties pass to
		/// read.
		/// </summary>
		private void CreateReferencedJobData(Job job, JobData jobData)
		{
			if (job.IsLoaded)
			{
				// Job Currency.
				CurrencyRef currencyRef = jobData.JobProperties.DefaultCurrencyRef;
				if (currencyRef != null)
				{
					// Resolution goes through the worker for the reference's type; IsResolved is
					// read afterwards to choose between the currency lookup and a warning.
					GetWorkerForRef(currencyRef).ResolveReference(currencyRef);

					if (currencyRef.IsResolved)
					{
						Currency currency = CurrencyFactory.GetFactory().GetCurrency(job, currencyRef.UID);
						// Only a currency with a non-empty name is recorded; the rate is stored as
						// text via ToString and read back with Double.Parse in GetCurrencyValue.
						if (currency != null && !String.IsNullOrEmpty(currency.Name))
						{
							mCompleteStatus.ExtraData.Add("DefaultCurrencyName", currency.Name);
							mCompleteStatus.ExtraData.Add("DefaultCurrencyConversionRate", currency.ConversionRate.ToString());
						}
					}
					else
					{
						// Unresolved Reference.
						mCompleteStatus.JobStatus.AddWarning(
							String.Format(
								UIContent.ApiErrorUnresolvedRef,
								currencyRef.ParentPropertyName,
								currencyRef.Description()
							)
						);
					}
				}

				// Job Tracking Mode. A new job's default (the properties pass sets it there too) is
				// checked and recorded here, because the properties pass sets only a recorded mode.
				JobTrackingType? trackingType = jobData.JobProperties.TrackingType ?? (jobData.Create ? JobTrackingType.PhaseCode : (JobTrackingType?)null);
				// Example: a create request with no TrackingType arrives here as PhaseCode, and
				// the factory is asked whether the job accepts it with the account flag false;
				// only Account passes true.
				if (trackingType != null)
				{
					bool jobVarianceCalculated;
					if (JobFactory.GetFactory().ValidateJobTrackingMode(job, trackingType == JobTrackingType.Account, out jobVarianceCalculated))
					{
						mCompleteStatus.ExtraData.Add("TrackingType", trackingType.ToString());
					}
					else
					{
						// A rejected mode is cleared on the request, so the properties pass skips
						// the tracking switch even though a mode was sent.
						jobData.JobProperties.TrackingType = null;
					}
				}
			}
		}

		/// <summary>
		/// Library pass. Resolves the library references, then records the UID of each resolved
		/// reference property of JobProperties in ExtraData. When the library job is missing or not
		/// ready, nothing is resolved or recorded, and the properties pass then has no IDs to
		/// assign.
		/// </summary>
		private void CreateReferencedLibraryData(JobData jobData)
		{
			// References are resolved against the job with code HDLibrary, not against the job
			// being updated.
			Job job = JobFactory.GetFactory().GetJob("HDLibrary");
			if (job != null && job.IsJobReady)
			{
				// The batch spans the library job and the user tag, contact and unit-of-measure
				// factories while references resolve; the UIDs are stored after it is disposed.
				using (new BatchHelper(job, UserTagFactory.GetFactory(), ContactFactory.GetFactory(), UnitOfMeasureFactory.GetFactory()))
				{
					jobData.JobProperties.LibraryReferences.ForEach(delegate(BusinessObjectRef objRef) { GetWorkerForRef(objRef).ResolveReference(objRef); });
				}
				StoreResolvedJobPropertyReferenceIds(jobData.JobProperties);
			}
		}

		private void StoreResolvedJobPropertyReferenceIds(JobProperties jobProperties)
		{
			// Finds, through TypeDescriptor, each property of JobProperties whose type is
			// BusinessObjectRef or derives from it, and stores its UID as text keyed by the
			// property name, for example OwnerRef mapped to the owner's UID string.
			foreach (PropertyDescriptor referencedProp in TypeDescriptor.GetProperties(jobProperties).Cast<PropertyDescriptor>().Where(prop => typeof(BusinessObjectRef).IsAssignableFrom(prop.PropertyType)))
			{
				BusinessObjectRef objRef = referencedProp.GetValue(jobProperties) as BusinessObjectRef;
				// Null references and references whose UID is Guid.Empty are skipped, so only
				// resolved ones are handed forward.
				if (objRef != null && objRef.UID != Guid.Empty)
				{
					mCompleteStatus.ExtraData.Add(referencedProp.Name, objRef.UID.ToString());
				}
			}
		}

		/// <summary>
		/// Reverse of StoreResolvedJobPropertyReferenceIds: joins the same reference properties
		/// with ExtraData by key and sets each matching reference's known ID from the stored text.
		/// Entries such as DefaultCurrencyName or TrackingType never match a reference property, so
		/// they are ignored.
		/// </summary>
		private void AssignResolvedJobPropertyReferenceIds(JobProperties jobProperties)
		{
			var resolvedProperties =
				from refProp in TypeDescriptor.GetProperties(jobProperties).Cast<PropertyDescriptor>().Where(prop => typeof(BusinessObjectRef).IsAssignableFrom(prop.PropertyType))
				join resolvedProp in mCompleteStatus.ExtraData on refProp.Name equals resolvedProp.Key
				select new { RefProp = refProp, Value = resolvedProp.Value };

			foreach (var resolved in resolvedProperties)
			{
				BusinessObjectRef objRef = resolved.RefProp.GetValue(jobProperties) as BusinessObjectRef;
				// new Guid throws if an entry whose key matches a reference property does not hold
				// GUID text; entries written by the library pass always do, since they come from
				// UID.ToString.
				SetKnownID(objRef, new Guid(resolved.Value));
			}
		}

		/// <summary>
		/// Reads a value another pass put into ExtraData; returns false when that pass did not run
		/// or did not record the name.
		/// </summary>
		private bool GetReferencedString(string name, out string str)
		{
			return mCompleteStatus.ExtraData.TryGetValue(name, out str);
		}

		/// <summary>
		/// Properties pass. Copies each non-null value of JobProperties onto the job, so null means
		/// leave unchanged, and returns the message of an ApiException thrown meanwhile, or null on
		/// success.
		/// </summary>
		private string UpdateJobProperties(Job job, JobData jobData)
		{
			string ret = null;

			try
			{
				// Two nested batches, one over the bid master and job factory and one over the job
				// itself; both are disposed before the catch block runs.
				using (new BatchHelper(BidMaster.Instance, JobFactory.GetFactory()))
				{
					using (BatchHelper batch = new BatchHelper(job, true, JobFactory.GetFactory()))
					{
						// Runs before any copying so the reference sections below read the UIDs
						// found in the library pass.
						AssignResolvedJobPropertyReferenceIds(jobData.JobProperties);

						// The batch operation is begun only on a loaded job; on a job that is not
						// loaded the values are set without it.
						if (job.IsLoaded)
						{
							batch.BeginBatchOperation();
						}

						JobProperties props = jobData.JobProperties;
						// For a new job, missing options get defaults before copying: PhaseCode
						// tracking and the default value of each enum, so the Job Options section
						// has values to apply. These writes change the request object itself.
						if (jobData.Create)
						{
							props.TrackingType = props.TrackingType ?? JobTrackingType.PhaseCode;
							props.IndirectCostsSpreadType = props.IndirectCostsSpreadType ?? default(IndirectCostsSpreadType);
							props.ForecastProfitType = props.ForecastProfitType ?? default(ForecastProfitType);
						}

						#region General Information

						string currencyName;
						// Present only when the job pass found a resolved default currency with a
						// name.
						mCompleteStatus.ExtraData.TryGetValue("DefaultCurrencyName", out currencyName);
						if (!String.IsNullOrEmpty(currencyName))
						{
							job.DefaultCurrencyName = currencyName;
						}

						if (props.Description != null)
						{
							job.Description = props.Description;
						}

						if (props.UserTag2 != null)
						{
							job.OptPlant = props.UserTag2;
						}
						if (props.UserTag3 != null)
						{
							job.OptCity = props.UserTag3;
						}
						if (props.UserTag4 != null)
						{
							job.OptState = props.UserTag4;
						}
						if (props.UserTag5 != null)
						{
							job.OptOldContract = props.UserTag5;
						}
						if (props.UserTag6 != null)
						{
							job.OptNewContract = props.UserTag6;
						}
						if (props.UserTag7 != null)
						{
							job.OptSWO = props.UserTag7;
						}

						if (props.UserTag14 != null)
						{
							// Date and number tags are cast to their value types only after the
							// null check, so a missing value is skipped rather than cast.
							job.OptBidDueDate = (DateTime)props.UserTag14;
						}
						if (props.UserTag15 != null)
						{
							job.OptProposalExpirationDate = (DateTime)props.UserTag15;
						}
						if (props.UserTag16 != null)
						{
							job.OptMobilizationStartDate = (DateTime)props.UserTag16;
						}
						if (props.UserTag17 != null)
						{
							job.OptOutageStartDate = (DateTime)props.UserTag17;
						}
						if (props.UserTag18 != null)
						{
							job.OptOutageFinishDate = (DateTime)props.UserTag18;
						}
						if (props.UserTag19 != null)
						{
							job.OptDemobilizationEndDate = (DateTime)props.UserTag19;
						}
						if (props.UserTag20 != null)
						{
							job.OptPrepareDate = (DateTime)props.UserTag20;
						}
						if (props.UserTag21 != null)
						{
							job.OptWorkDays = (double)props.UserTag21;
						}
						if (props.UserTag22 != null)
						{
							job.OptNew3Date = (DateTime)props.UserTag22;
						}
						if (props.UserTag23 != null)
						{
							job.OptNew4Date = (DateTime)props.UserTag23;
						}
						if (props.UserTag24 != null)
						{
							job.OptNew5 = props.UserTag24;
						}

						if (props.Status != null)
						{
							job.Status = props.Status;
						}
						if (props.Type != null)
						{
							job.Type = props.Type;
						}

						if (props.Location != null)
						{
							job.Location = props.Location;
						}
						if (props.City != null)
						{
							job.City = props.City;
						}
						if (props.County != null)
						{
							job.County = props.County;
						}
						if (props.State != null)
						{
							job.State = props.State;
						}
						if (props.Country != null)
						{
							job.Country = props.Country;
						}

						if (props.ContractDuration != null)
						{
							job.ContractDuration = (double)props.ContractDuration;
						}
						if (props.TimeMeasure != null)
						{
							job.TimeMeasure = props.TimeMeasure;
						}

						if (props.BidDate != null)
						{
							job.BidDate = (DateTime)props.BidDate;
						}
						if (props.BidTime != null)
						{
							job.BidTime = (DateTime)props.BidTime;
						}
						if (props.BidLocation != null)
						{
							job.BidLocation = props.BidLocation;
						}
						if (props.OpeningType != null)
						{
							job.OpeningType = props.OpeningType;
						}
						if (props.ProposalType != null)
						{
							job.ProposalType = props.ProposalType;
						}

						if (props.PlanHolders != null)
						{
							job.PlanHolders = (double)props.PlanHolders;
						}
						if (props.OwnersEstimate != null)
						{
							// Money amounts go through GetCurrencyValue so they are stored against
							// the job's currency; other numbers are copied as given.
							job.OwnersEstimate = GetCurrencyValue((double)props.OwnersEstimate, job);
						}
						if (props.LiquidDamages != null)
						{
							job.LiquidDamages = GetCurrencyValue((double)props.LiquidDamages, job);
						}
						if (props.StandardTax != null)
						{
							job.StandardTax = (double)props.StandardTax;
						}

						if (props.WorkHoursPerShift != null)
						{
							job.WorkHoursPerShift = (double)props.WorkHoursPerShift;
						}
						if (props.PayHoursPerShift != null)
						{
							job.PayHoursPerShift = (double)props.PayHoursPerShift;
						}
						if (props.ShiftsPerDay != null)
						{
							job.ShiftsPerDay = (double)props.ShiftsPerDay;
						}
						if (props.DaysPerWeek != null)
						{
							job.DaysPerWeek = (double)props.DaysPerWeek;
						}

						if (props.Notes != null)
						{
							job.Notes = props.Notes;
						}

						if (props.MBE != null)
						{
							job.MBE = (double)props.MBE;
						}
						if (props.WBE != null)
						{
							job.WBE = (double)props.WBE;
						}
						if (props.DBE != null)
						{
							job.DBE = (double)props.DBE;
						}
						if (props.OBE1 != null)
						{
							job.OBE1 = (double)props.OBE1;
						}
						if (props.OBE2 != null)
						{
							job.OBE2 = (double)props.OBE2;
						}
						if (props.OBE3 != null)
						{
							job.OBE3 = (double)props.OBE3;
						}
						if (props.OBE4 != null)
						{
							job.OBE4 = (double)props.OBE4;
						}
						if (props.OBE5 != null)
						{
							job.OBE5 = (double)props.OBE5;
						}
						if (props.OBE6 != null)
						{
							job.OBE6 = (double)props.OBE6;
						}
						if (props.OBE7 != null)
						{
							job.OBE7 = (double)props.OBE7;
						}
						#endregion General Information

						#region Bidding Options
						if (props.MaintainCBSStructure != null)
						{
							job.IsMaintainingCBSStructure = (bool)props.MaintainCBSStructure;
						}
						if (props.MaintainCBSLevel != null)
						{
							job.MaintainCBSLevel = (int)props.MaintainCBSLevel;
						}
						if (props.ChangeDaysWhenManCountChanges != null)
						{
							job.IsChangeDaysWhenManCountChanges = (bool)props.ChangeDaysWhenManCountChanges;
						}
						if (props.UnitPricePrecision != null)
						{
							job.PricePrecision = (int)props.UnitPricePrecision;
						}
						if (props.LockCostItemsToPayItem != null)
						{
							job.PayItemLocked = (bool)props.LockCostItemsToPayItem;
						}
						#endregion Bidding Options

						#region GPS Information
						if (props.Latitude != null)
						{
							job.Latitude = (double)props.Latitude;
						}
						if (props.Longitude != null)
						{
							job.Longitude = (double)props.Longitude;
						}
						if (props.WageScale1 != null || props.WageScale2 != null || props.WageScale3 != null)
						{
							if (props.WageScale1 != null)
							{
								job.WageScale1 = (double)props.WageScale1;
								if (props.WageScale2 != null)
								{
									job.WageScale2 = (double)props.WageScale2;
								}
								else if (props.WageScale3 != null)
								{
									job.WageScale3 = (double)props.WageScale3;
								}
							}
							else if (props.WageScale2 != null)
							{
								job.WageScale2 = (double)props.WageScale2;
								if (props.WageScale3 != null)
								{
									job.WageScale3 = (double)props.WageScale3;
								}
							}
							else if (props.WageScale3 != null)
							{
								job.WageScale3 = (double)props.WageScale3;
							}
						}
						#endregion GPS Information

						#region Job Options
						string str;
						// Needs both the property and the ExtraData entry: the job pass records
						// the mode (or a new job's default PhaseCode) only when the job accepts
						// it. Unknown strings are ignored.
						if (props.TrackingType != null && GetReferencedString("TrackingType", out str) && !String.IsNullOrEmpty(str))
						{
							// The strings are the enum names written by the job pass through
							// ToString. Each case only sets its own flag to true and does not
							// clear the other two here.
							switch (str)
							{
								case "Account":
									job.IsTrackingByAccount = true;
									break;
								case "CbsCode":
									job.IsUsingCbsCodes = true;
									break;
								case "PhaseCode":
									job.IsUsingPhaseCodes = true;
									break;
							}
						}
						if (props.IndirectCostsSpreadType != null)
						{
							// Exactly one of the three spread flags is set and the other two are
							// cleared; a value other than these three leaves all flags unchanged.
							if (props.IndirectCostsSpreadType == IndirectCostsSpreadType.IndividualCostCategory)
							{
								job.IsSpreadingIndirectCostsByDirectCostContribution = false;
								job.IsSpreadingIndirectCostsByIndividualCostCategory = true;
								job.IsSpreadingIndirectCostsByTopLevelCostCategory = false;
							}
							else if (props.IndirectCostsSpreadType == IndirectCostsSpreadType.DirectCostContribution)
							{
								job.IsSpreadingIndirectCostsByDirectCostContribution = true;
								job.IsSpreadingIndirectCostsByIndividualCostCategory = false;
								job.IsSpreadingIndirectCostsByTopLevelCostCategory = false;
							}
							else if (props.IndirectCostsSpreadType == IndirectCostsSpreadType.TopLevelCostCategory)
							{
								job.IsSpreadingIndirectCostsByDirectCostContribution = false;
								job.IsSpreadingIndirectCostsByIndividualCostCategory = false;
								job.IsSpreadingIndirectCostsByTopLevelCostCategory = true;
							}
						}
						if (props.ForecastProfitType != null)
						{
							// Same pattern with two flags; any other value changes nothing.
							if (props.ForecastProfitType == ForecastProfitType.CurrentUnitProfits)
							{
								job.IsForecastProfitBasedOnCurrentUnitProfits = true;
								job.IsForecastProfitBasedOnForecastPrice = false;
							}
							else if (props.ForecastProfitType == ForecastProfitType.ForecastPrice)
							{
								job.IsForecastProfitBasedOnCurrentUnitProfits = false;
								job.IsForecastProfitBasedOnForecastPrice = true;
							}
						}
						#endregion Job Options

						#region Forecast
						if (props.Forecast != null)
						{
							// default(DateTime) counts as not given, so a forecast date equal to
							// it is not copied.
							if (props.Forecast.ForecastStart != default(DateTime))
							{
								job.ForecastStart = props.Forecast.ForecastStart;
							}
							if (props.Forecast.ForecastFinish != default(DateTime))
							{
								job.ForecastFinish = props.Forecast.ForecastFinish;
							}
							if (props.Forecast.Duration != null)
							{
								job.Duration = (double)props.Forecast.Duration;
							}
						}
						#endregion Forecast

						#region Billing Markups
						if (props.BillingMarkup != null)
						{
							if (props.BillingMarkup.BillingMarkupLabor != null)
							{
								job.BillingMarkupLabor = (double)props.BillingMarkup.BillingMarkupLabor;
							}
							if (props.BillingMarkup.BillingMarkupOwnedEquipment != null)
							{
								job.BillingMarkupOwnedEquip = (double)props.BillingMarkup.BillingMarkupOwnedEquipment;
							}
							if (props.BillingMarkup.BillingMarkupRentedEquipment != null)
							{
								job.BillingMarkupRentedEquip = (double)props.BillingMarkup.BillingMarkupRentedEquipment;
							}
							if (props.BillingMarkup.BillingMarkupMaterial != null)
							{
								job.BillingMarkupMaterial = (double)props.BillingMarkup.BillingMarkupMaterial;
							}
							if (props.BillingMarkup.BillingMarkupInstalledEquipment != null)
							{
								job.BillingMarkupInstalledEquip = (double)props.BillingMarkup.BillingMarkupInstalledEquipment;
							}
							if (props.BillingMarkup.BillingMarkupSupply != null)
							{
								job.BillingMarkupSupply = (double)props.BillingMarkup.BillingMarkupSupply;
							}
							if (props.BillingMarkup.BillingMarkupUnique != null)
							{
								job.BillingMarkupUnique = (double)props.BillingMarkup.BillingMarkupUnique;
							}
							if (props.BillingMarkup.BillingMarkupSubcontract != null)
							{
								job.BillingMarkupSubcontract = (double)props.BillingMarkup.BillingMarkupSubcontract;
							}
							if (props.BillingMarkup.BillingMarkupAdHoc != null)
							{
								job.BillingMarkupAdHoc = (double)props.BillingMarkup.BillingMarkupAdHoc;
							}
						}
						#endregion Billing Markups

						#region User Tags
						if (props.UserTag1Ref != null)
						{
							// IsResolvedOrNull passes both a resolved reference and one that
							// stands for no value, so the UID is assigned in either case; only a
							// reference that failed to resolve gives a warning and leaves the
							// job's tag unchanged.
							if (props.UserTag1Ref.IsResolvedOrNull)
							{
								job.OptCustomerTagUID = props.UserTag1Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag1Ref.ParentPropertyName, props.UserTag1Ref.Description())
								);
							}
						}

						if (props.UserTag8Ref != null)
						{
							if (props.UserTag8Ref.IsResolvedOrNull)
							{
								job.OptEstimatorTagUID = props.UserTag8Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag8Ref.ParentPropertyName, props.UserTag8Ref.Description())
								);
							}
						}

						if (props.UserTag9Ref != null)
						{
							if (props.UserTag9Ref.IsResolvedOrNull)
							{
								job.OptDistrictOfficeTagUID = props.UserTag9Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag9Ref.ParentPropertyName, props.UserTag9Ref.Description())
								);
							}
						}

						if (props.UserTag10Ref != null)
						{
							if (props.UserTag10Ref.IsResolvedOrNull)
							{
								job.OptSalesOfficeTagUID = props.UserTag10Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag10Ref.ParentPropertyName, props.UserTag10Ref.Description())
								);
							}
						}

						if (props.UserTag11Ref != null)
						{
							if (props.UserTag11Ref.IsResolvedOrNull)
							{
								job.OptJobStatusTagUID = props.UserTag11Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag11Ref.ParentPropertyName, props.UserTag11Ref.Description())
								);
							}
						}

						if (props.UserTag12Ref != null)
						{
							if (props.UserTag12Ref.IsResolvedOrNull)
							{
								job.OptNew2TagUID = props.UserTag12Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag12Ref.ParentPropertyName, props.UserTag12Ref.Description())
								);
							}
						}

						if (props.UserTag13Ref != null)
						{
							if (props.UserTag13Ref.IsResolvedOrNull)
							{
								job.OptBidTypeTagUID = props.UserTag13Ref.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UserTag13Ref.ParentPropertyName, props.UserTag13Ref.Description())
								);
							}
						}
						#endregion User Tags

						#region Contact References
						if (props.RFQContactRef != null)
						{
							// Contact references follow the same rule as the user tags: assign the
							// UID when resolved or null, otherwise warn.
							if (props.RFQContactRef.IsResolvedOrNull)
							{
								job.RFQContactUID = props.RFQContactRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.RFQContactRef.ParentPropertyName, props.RFQContactRef.Description())
								);
							}
						}

						if (props.EngineerRef != null)
						{
							if (props.EngineerRef.IsResolvedOrNull)
							{
								job.EngineerUID = props.EngineerRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.EngineerRef.ParentPropertyName, props.EngineerRef.Description())
								);
							}
						}

						if (props.ArchitectRef != null)
						{
							if (props.ArchitectRef.IsResolvedOrNull)
							{
								job.ArchitectUID = props.ArchitectRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.ArchitectRef.ParentPropertyName, props.ArchitectRef.Description())
								);
							}
						}

						if (props.OwnerRef != null)
						{
							if (props.OwnerRef.IsResolvedOrNull)
							{
								job.OwnerUID = props.OwnerRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.OwnerRef.ParentPropertyName, props.OwnerRef.Description())
								);
							}
						}

						if (props.EstimatorRef != null)
						{
							if (props.EstimatorRef.IsResolvedOrNull)
							{
								job.EstimatorUID = props.EstimatorRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.EstimatorRef.ParentPropertyName, props.EstimatorRef.Description())
								);
							}
						}

						if (props.CertificationAuthorityRef != null)
						{
							if (props.CertificationAuthorityRef.IsResolvedOrNull)
							{
								job.CertificationAuthorityUID = props.CertificationAuthorityRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.CertificationAuthorityRef.ParentPropertyName, props.CertificationAuthorityRef.Description())
								);
							}
						}
						#endregion Contact References

						#region Unit of Measure Reference
						if (props.UnitOfMeasureRef != null)
						{
							// Same rule for the unit of measure: assign when resolved or null,
							// otherwise warn and keep the job's current unit.
							if (props.UnitOfMeasureRef.IsResolvedOrNull)
							{
								job.UMUID = props.UnitOfMeasureRef.UID;
							}
							else
							{
								// Unresolved Reference.
								mCompleteStatus.JobStatus.AddWarning(
									String.Format(UIContent.ApiErrorUnresolvedRef, props.UnitOfMeasureRef.ParentPropertyName, props.UnitOfMeasureRef.Description())
								);
							}
						}
						#endregion Unit of Measure Reference
					}
				}
			}
			catch (ApiException ex)
			{
				// Errors such as a Currencies table that cannot be loaded end here; UpdateJob adds
				// the returned message to JobStatus as an error.
				ret = ex.Message;
				LogManager.Log(ex);
			}

			return ret;
		}

		/// <summary>
		/// Picks the object whose currency CurrencyValue.GetStoredValue uses: the job itself when
		/// loaded, otherwise a DummyBusinessObjectWithCurrency built from a currency name and rate.
		/// </summary>
		private double GetCurrencyValue(double value, Job job)
		{
			BusinessObject currencyBearer;
			if (job.IsLoaded)
			{
				currencyBearer = job;
			}
			else
			{
				// The default Job's currency name and conversion rate may not be stored yet. In this case, check
				// against the currency settings in the database. Else, use the stored default currency settings.
				if (!mCompleteStatus.ExtraData.ContainsKey("DefaultCurrencyName"))
				{
					// With no currency recorded by the job pass, the job's Currencies table is
					// read and the first row with IsJobDefault true is used. First throws
					// InvalidOperationException when no row has it, and that is not an
					// ApiException.
					DataTable currencyTable = DataAccessManager.LoadTable(job.Code, "Currencies");
					if (currencyTable == null)
					{
						throw new ApiException("Could not load Currencies table to set Job Properties currency value.");
					}

					DataRow defaultCurrency = currencyTable.Rows.Cast<DataRow>().First(row => (bool)row["IsJobDefault"]);
					currencyBearer = new DummyBusinessObjectWithCurrency(new CurrencyInfo
					{
						Name = (string)defaultCurrency["Name"],
						ConversionRate = (double)defaultCurrency["ConversionRate"]
					});
				}
				else
				{
					// Uses the name and rate text recorded by the job pass, with the rate parsed
					// back to a double.
					currencyBearer = new DummyBusinessObjectWithCurrency(new CurrencyInfo
					{
						Name = mCompleteStatus.ExtraData["DefaultCurrencyName"],
						ConversionRate = Double.Parse(mCompleteStatus.ExtraData["DefaultCurrencyConversionRate"])
					});
				}
			}

			return CurrencyValue.GetStoredValue(value, currencyBearer, ViewDependentValueType.Internal);
		}

		protected override bool CanCreateRecordOnSuccess(Operation operation)
		{
			// A record on success is written only for the job's update in the first pass (the
			// library pass), so later passes over the same job do not record it again.
			return
				operation == Operation.Update
				&& (WorkType & UnitOfWorkType.FirstPass) == UnitOfWorkType.FirstPass;
		}

		protected override string RecordType
		{
			// Record type this worker reports to the base class for its records.
			get { return "JobProperties"; }
		}
		#endregion ApiWorker

		#region IUnitOfWork

		public void DoJobWork()
		{
			if (Validate())
			{
				// The single-job work runs inside the batch returned by CreateBatchHelper, which
				// is disposed when it finishes or throws.
				using (CreateBatchHelper())
				{
					DoJobWork(mJobData);
				}
			}
			else
			{
				throw new ApiException(new UnitOfWorkException());
			}
		}

		private void DoJobWork(JobData boData)
		{
			Operation operation = boData.ActionType;
			try
			{
				Job job = JobFactory.GetFactory().GetJob(boData.Code);
				JobRef refObj = new JobRef();
				// The reference identifies the job by its Code key, the same code used to load it.
				refObj.Keys.Add(new BusinessObjectRefKey() { Name = "Code", Value = job.Code });

				UpdateJob(job, boData);

				// Reached even when the pass reported errors, because UpdateJob handles its own
				// ApiExceptions and only puts them on JobStatus.
				AddRecord(operation, CreateRecord(job, boData, refObj));
			}
			catch (ApiException ex)
			{
				// An inner UnitOfWorkException marks an abort already signalled; it is rethrown
				// only under AbortOnError and otherwise dropped without adding a record.
				if (ex.InnerException is UnitOfWorkException)
				{
					if (DocumentData.GetBooleanSetting("AbortOnError"))
					{
						throw;
					}
				}
				else
				{
					// Any other ApiException becomes an error record with no job and no reference.
					// With AbortOnError set, the work then stops by throwing an ApiException that
					// wraps a UnitOfWorkException.
					Record record = CreateRecord(null, boData, null);
					record.Error = UnitOfWork.GetExceptionText(ex);
					AddRecord(operation, record);
					if (DocumentData.GetBooleanSetting("AbortOnError"))
					{
						throw new ApiException(new UnitOfWorkException());
					}
				}
			}
		}

		private bool Validate()
		{
			return true;
		}

		#endregion IUnitOfWork
	}
}
