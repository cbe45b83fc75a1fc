/*
 * Validates, creates and updates progress item detail expenses received through the API for the
 * job held in mJob. IsValidData runs first for create, update and upsert: it finds the parent
 * progress item detail through TrackingDetailRef or through the existing expense named by
 * ObjectRef, checks any commitment, and clears or rejects fields that do not suit the expense
 * type, reporting problems through JobStatusManager. CreateObjectInternal gets or creates the
 * parent detail, creates the expense, then passes it to UpdateObjectInternal. UpdateObjectInternal
 * copies each supplied field and then applies type-specific rules. For "Employee / Machine"
 * expenses it computes costs, charge rates and hour totals from the resource instead of taking
 * them from the request.
 */
using System;
using System.Linq;
using System.Xml.Schema;

using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

using Level = TalvoNix.UtilityServices.Configuration.Level;


namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// API worker that maps TrackingDetailExpenseData requests onto ProgressItemDetailExpense
	/// business objects, with TrackingDetailExpenseRef as the reference type.
	/// </summary>
	public class JobTrackingExpenseWorker : ApiWorker<TrackingDetailExpenseData, ProgressItemDetailExpense, TrackingDetailExpenseRef>
	{
		/// <summary>
		/// Combines the base result with expense-specific checks. Errors are recorded rather than
		/// thrown, and most checks keep running after isValid turns false, so one pass reports
		/// every problem in the request. It also edits apiObject: fields that do not suit the
		/// expense type are nulled with a warning, so UpdateObjectInternal never applies them.
		/// </summary>
		protected override bool IsValidData(TrackingDetailExpenseData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			ProgressItemDetail item = null;
			ProgressItemDetailExpense itemExpense = null;

			// Delete and any other operation get only the base checks.
			if (actionType != Operation.Create && actionType != Operation.Update && actionType != Operation.Upsert)
			{
				return isValid;
			}

			// When both references are null, item stays null and the request fails with the
			// "Record Not Found" error further down.
			if (apiObject.TrackingDetailRef != null || apiObject.ObjectRef != null)
			{
				// A resolved TrackingDetailRef takes priority; an unresolved one falls back to
				// ObjectRef, the existing expense, whose parent detail is used instead.
				if (apiObject.TrackingDetailRef != null && apiObject.TrackingDetailRef.IsResolved)
				{
					item = ProgressItemDetailFactory.GetFactory().GetProgressItemDetail(mJob, apiObject.TrackingDetailRef.UID);
				}
				else if (apiObject.ObjectRef != null)
				{
					itemExpense = ProgressItemDetailExpenseFactory.GetFactory().GetProgressItemDetailExpense(mJob, apiObject.ObjectRef.UID);
					if (itemExpense != null)
					{
						// itemExpense is kept because the commitment check below falls back to its
						// stored resource and expense type.
						item = itemExpense.ProgressItemDetail;
					}
					else
					{
						isValid = false;
						JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiProgressItemDetailExpenseRecordNotFound, RecordType, apiObject.Description));
					}
				}
				else
				{
					// Reached only when TrackingDetailRef is present but unresolved and ObjectRef
					// is null.
					isValid = false;
					JobStatusManager.AddError(mJob.Code, actionType, apiObject.TrackingDetailRef != null && !string.IsNullOrEmpty(apiObject.TrackingDetailRef.XmlID) ?
						string.Format("Unable to resolve or create Progress Item Detail Expense: [{0}].", apiObject.TrackingDetailRef.Description()) : "Unable to resolve or create Progress Item Detail Expense.");
				}
			}

			if (item != null)
			{
				bool commitmentValid = false;
				// A null XmlID means the referenced detail was not defined in this request; per
				// the error text, Timesheet-entry details accept expenses only when defined in the
				// same request.
				if (apiObject.TrackingDetailRef != null && apiObject.TrackingDetailRef.XmlID == null && item.Entry == "Timesheet")
				{
					isValid = false;
					JobStatusManager.AddError(apiObject.JobData.Code, apiObject.ActionType, string.Format("Progress Item Detail Expense: [{0}] cannot be added to a Progress Item Detail of Entry type: Timesheet that are not defined in the same API Request.", apiObject.TrackingDetailRef.Description()));
				}

				// commitmentValid starts false and becomes true only with no CommitmentRef, or
				// with a committed commitment that passes the factory check. The commitment errors
				// below do not touch isValid directly; they take effect through commitmentValid at
				// the level check.
				if (apiObject.CommitmentRef != null)
				{
					Commitment commitment = CommitmentFactory.GetFactory().GetCommitment(mJob, apiObject.CommitmentRef.UID);

					if (commitment != null)
					{
						if (commitment.IsCommitted)
						{
							// Each value falls back from the request to the stored expense; the
							// resource falls back further to Guid.Empty when neither has one.
							var resourceUID = apiObject.ResourceRef != null ? apiObject.ResourceRef.UID : itemExpense != null ? itemExpense.ResourceUID : Guid.Empty;
							var expenseType = apiObject.ExpenseType ?? itemExpense?.ExpenseType;
							commitmentValid = ProgressItemDetailExpenseFactory.GetFactory().IsCommitmentValidForExpense(commitment, item.ProgressItem, resourceUID, expenseType);

							if (!commitmentValid)
							{
								JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorCommitmentNotAllowedOnThisProgressItemExpense, RecordType, item.ProgressItem.WbsCode));
							}
						}
						else
						{
							JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiCommitmentHasNotBeenCommited, RecordType, commitment.Code));
						}
					}
					else
					{
						JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiCommitmentNotFound, RecordType, apiObject.CommitmentRef));
					}
				}
				else
				{
					commitmentValid = true;
				}

				// On an already invalid request the level check still runs so its error message is
				// recorded, but its result is not needed.
				if (isValid)
				{
					isValid = commitmentValid && ExpensesAreAllowedAtThisLevel(item);
				}
				else
				{
					ExpensesAreAllowedAtThisLevel(item);
				}
			}
			else
			{
				isValid = false;
				JobStatusManager.AddError(mJob.Code, actionType, apiObject.TrackingDetailRef != null && !string.IsNullOrEmpty(apiObject.TrackingDetailRef.XmlID) ?
					string.Format("Progress Item Detail Record Not Found for Detail Expense: [{0}].", apiObject.TrackingDetailRef.Description()) : "Progress Item Detail Record Not Found for Detail Expense.");
			}

			// A missing expense type fails validation but is only logged at debug level, with no
			// JobStatusManager error.
			if (apiObject.ExpenseType == null)
			{
				isValid = false;
				LogManager.Log(Level.Debug, "API attempted to Insert an Progress Item Detail Expense with no Expense Type. The API will reject this transaction.");
			}

			// Only "Resource" and "Employee / Machine" keep a ResourceRef; a null ExpenseType also
			// falls into this branch, so its ResourceRef is dropped.
			if (apiObject.ExpenseType != "Resource" && apiObject.ExpenseType != "Employee / Machine" && apiObject.ResourceRef != null)
			{
				JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("ResourceRef cannot be set for Expense type: [{0}]. ResourceRef will be ignored.", apiObject.ExpenseType));
				apiObject.ResourceRef = null;
			}

			// Only "Ad-hoc" expenses keep a unit of measure from the request.
			if (apiObject.ExpenseType != "Ad-hoc" && apiObject.UnitOfMeasureRef != null)
			{
				JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("Unit of Measure cannot be set for Expense of type {0}. Unit of Measure will be ignored.", apiObject.ExpenseType));
				apiObject.UnitOfMeasureRef = null;
			}

			// Runs after the clearing above, so for other types ResourceRef is already null and
			// this error can only fire for the two resource-based types.
			if (apiObject.ResourceRef == null || !apiObject.ResourceRef.IsResolved)
			{
				if (apiObject.ExpenseType == "Resource" || apiObject.ExpenseType == "Employee / Machine")
				{
					isValid = false;
					JobStatusManager.AddError(mJob.Code, actionType, apiObject.ResourceRef != null && !string.IsNullOrEmpty(apiObject.ResourceRef.XmlID) ?
						string.Format("Unable to resolve Resource: [{0}].", apiObject.ResourceRef.Description()) : "Unable to resolve Resource.");
				}
			}

			// "Employee / Machine" expenses may only be created, must sit on a Timesheet-entry
			// detail, and take no quantity because quantity is forced to 1 during update.
			if (apiObject.ExpenseType == "Employee / Machine")
			{
				if (apiObject.ActionType == Operation.Update || apiObject.ActionType == Operation.Upsert)
				{
					isValid = false;
					JobStatusManager.AddError(apiObject.JobData.Code, apiObject.ActionType, string.Format("The operation: [{0}], is not allowed on Expense of type: [{1}]", apiObject.ActionType, apiObject.ExpenseType));
				}

				if (apiObject.TrackingDetailRef != null && apiObject.TrackingDetailRef.IsResolved)
				{
					item = ProgressItemDetailFactory.GetFactory().GetProgressItemDetail(mJob, apiObject.TrackingDetailRef.UID);
					if (item.Entry != "Timesheet")
					{
						isValid = false;
						JobStatusManager.AddError(apiObject.JobData.Code, apiObject.ActionType, string.Format("Expense Type: [{0}] can only be added to Progress Item Detail of Timesheet Entry.", apiObject.ExpenseType));
					}
				}

				if (apiObject.Costs != null && apiObject.Costs.Count < 1)
				{
					JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("Cost(s) cannot be specified for Expense Type: [{0}]. The specified values will be ignored.", apiObject.ExpenseType));
					apiObject.Costs = null;
				}

				if (apiObject.Quantity != null)
				{
					JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("Quantity cannot be specified for Expense Type: [{0}]. The specified values will be ignored.", apiObject.ExpenseType));
					apiObject.Quantity = null;
				}
			}
			else
			{
				// Hours and EmployeeMachine are dropped for other types; the cost calculation that
				// reads the hours runs only for "Employee / Machine".
				if (apiObject.Hours != null || apiObject.Hours2 != null || apiObject.Hours3 != null)
				{
					JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("Hour(s) can not be specified for Expense Type: [{0}]. The specified value(s) will be ignored.", apiObject.ExpenseType));
					apiObject.Hours = apiObject.Hours2 = apiObject.Hours3 = null;
				}

				if (apiObject.EmployeeMachine != null)
				{
					JobStatusManager.AddWarning(apiObject.JobData.Code, apiObject.ActionType, string.Format("EmployeeMachine can not be specified for Expense Type: [{0}]. The specified value(s) will be ignored.", apiObject.ExpenseType));
					apiObject.EmployeeMachine = null;
				}
			}

			return isValid;
		}

		/// <summary>
		/// Used by both IsValidData and CreateObjectInternal; the error is always recorded under
		/// Operation.Create whatever the actual operation is.
		/// </summary>
		private bool ExpensesAreAllowedAtThisLevel(ProgressItemDetail busObject)
		{
			if (busObject.ProgressItem.CanCreateExpenses)
			{
				return true;
			}

			JobStatusManager.AddError(mJob.Code, Operation.Create, string.Format(UIContent.ApiErrorExpensesNotAllowedAtLevel, RecordType, busObject.ProgressItem.WbsCode));

			return false;
		}

		protected override bool CanUseLibraryForReferences
		{
			get { return false; }
		}

		/// <summary>
		/// Returns null when there is no TrackingDetailRef, the parent detail cannot be obtained,
		/// or its progress item does not allow expenses. GetOrCreateObjectMatchingRef lets a parent
		/// defined in the same request be created here. The new expense is filled through
		/// UpdateObjectInternal with wasCreated true.
		/// </summary>
		protected override ProgressItemDetailExpense CreateObjectInternal(TrackingDetailExpenseData apiObject)
		{
			if (apiObject.TrackingDetailRef != null)
			{
				ProgressItemDetail busObject = GetWorkerForRef(apiObject.TrackingDetailRef).GetOrCreateObjectMatchingRef(apiObject.TrackingDetailRef) as ProgressItemDetail;

				if (busObject != null && ExpensesAreAllowedAtThisLevel(busObject))
				{
					ProgressItemDetailExpense progressItemDetailExpense = ProgressItemDetailExpenseFactory.GetFactory().CreateProgressItemDetailExpense(mJob, busObject, apiObject.ExpenseType);
					UpdateObjectInternal(apiObject, progressItemDetailExpense, true);
					return progressItemDetailExpense;
				}
			}

			return null;
		}

		protected override void UpdateObjectInternal(TrackingDetailExpenseData apiObject, ProgressItemDetailExpense busObject, bool wasCreated)
		{
			// All changes below, including the hours added to the parent detail, happen inside the
			// BatchHelper scope over the expense, detail and progress item factories.
			using (new BatchHelper(mJob, ProgressItemDetailExpenseFactory.GetFactory(), ProgressItemDetailFactory.GetFactory(), ProgressItemFactory.GetFactory()))
			{
				#region Set general values

				// A null field means "leave unchanged", so an update need only send the values it
				// changes.
				if (apiObject.ExpenseType != null)
				{
					busObject.ExpenseType = apiObject.ExpenseType;
				}

				if (apiObject.Billable != null)
				{
					busObject.IsBillable = apiObject.Billable.Value;
				}

				if (apiObject.IgnoreAccrual != null)
				{
					busObject.IgnoreAccrual = apiObject.IgnoreAccrual.Value;
				}

				if (apiObject.EmployeeMachine != null)
				{
					if (apiObject.EmployeeMachine.Name != null)
					{
						busObject.EmployeeMachineName = apiObject.EmployeeMachine.Name;
					}
					if (apiObject.EmployeeMachine.ID != null)
					{
						busObject.EmployeeMachineID = apiObject.EmployeeMachine.ID;
					}
				}

				if (apiObject.Hours != null)
				{
					busObject.Hours = apiObject.Hours.Value;
				}

				if (apiObject.Hours2 != null)
				{
					busObject.Hours2 = apiObject.Hours2.Value;
				}

				if (apiObject.Hours3 != null)
				{
					busObject.Hours3 = apiObject.Hours3.Value;
				}

				if (apiObject.Description != null)
				{
					busObject.Description = apiObject.Description;
				}

				if (apiObject.Note != null)
				{
					busObject.Note = apiObject.Note;
				}

				// Called even when UnitOfMeasureRef is null; IsValidData has already nulled it for
				// every type except "Ad-hoc".
				SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);

				if (apiObject.ContactRef != null)
				{
					Contact contact = GetWorkerForRef(apiObject.ContactRef).GetOrCreateObjectMatchingRef(apiObject.ContactRef) as Contact;

					// A contact reference that yields no Contact clears ContactUID to Guid.Empty
					// rather than keeping the old value.
					busObject.ContactUID = contact != null ? contact.UID : Guid.Empty;
				}

				// Tests the stored ExpenseType, so an update that omits ExpenseType still uses the
				// type already on the expense.
				if (busObject.ExpenseType == "Resource" || busObject.ExpenseType == "Employee / Machine")
				{
					if (apiObject.ResourceRef != null)
					{
						Resource busResource = GetWorkerForRef(apiObject.ResourceRef).GetOrCreateObjectMatchingRef(apiObject.ResourceRef) as Resource;

						busObject.ResourceUID = busResource?.UID ?? Guid.Empty;
					}
				}

				if (apiObject.UserTag1Ref != null)
				{
					busObject.UserTag1UID = apiObject.UserTag1Ref.UID;
				}

				if (apiObject.UserTag2Ref != null)
				{
					busObject.UserTag2UID = apiObject.UserTag2Ref.UID;
				}

				if (apiObject.UserTag3Ref != null)
				{
					busObject.UserTag3UID = apiObject.UserTag3Ref.UID;
				}

				if (apiObject.CurrencyRef != null)
				{
					busObject.CurrencyUID = apiObject.CurrencyRef.UID;
				}

				if (apiObject.CommitmentRef != null)
				{
					busObject.CommitmentUID = apiObject.CommitmentRef.UID;
				}

				if (apiObject.Quantity.HasValue)
				{
					busObject.Quantity = (Quantity)busObject.CreateViewDependentValue("Quantity", apiObject.Quantity.Value, ViewDependentValueType.DefaultValue);
				}

				if (apiObject.AddOnTotal.HasValue)
				{
					busObject.AddOnTotal = CurrencyValue.GetStoredValue(apiObject.AddOnTotal.Value, busObject, ViewDependentValueType.DefaultValue);
				}
				#endregion

				#region set specific values
				// Runs after the general values because the "Resource" branch reads the resource
				// set from ResourceUID above, and the "Employee / Machine" branch reads the hours
				// set above. Explicit Costs from the request are applied afterwards and override
				// the defaults per category.
				switch (busObject.ExpenseType)
				{
					case "Resource":
						busObject.IsResourceExpense = true;
						busObject.SetCosts(busObject.Resource);
						busObject.SetUnitOfMeasure(busObject.Resource);
						break;
					case "Subcontract":
						busObject.IsCostItemOrAccountExpense = true;
						busObject.SetCosts(busObject.ProgressItem);
						busObject.SetUnitOfMeasure(busObject.ProgressItem);
						break;
					case "Ad-hoc":
						busObject.IsAdHocExpense = true;
						break;
					case "Employee / Machine":
						busObject.IsEmployeeMachineExpense = true;
						// Costs and hour totals are computed before the quantity and unit are
						// forced.
						CalculateCostsChargeRateAndHoursForEmployeeMachineExpense(apiObject, busObject);
						SetUnitOfMeasureForEmployeeMachineExpense(apiObject, busObject);
						break;
				}
				#endregion

				// Skipped for "Employee / Machine" so the computed costs stand. Parse must run
				// before filtering; entries that are not IsValid are skipped without a warning.
				if (busObject.ExpenseType != "Employee / Machine" && apiObject.Costs != null)
				{
					apiObject.Costs.Parse();
					apiObject.Costs.Where(cost => cost.IsValid).ForEach(cost =>
					{
						busObject.SetCostAmountInternal(cost.CategoryIndex, CurrencyValue.GetStoredValue(cost.CostValue, busObject, ViewDependentValueType.DefaultValue));
					});
				}

				// Requested last, once every value has been set.
				busObject.RequestRecalculation();
			}
		}

		/// <summary>
		/// Job-independent check: a non-empty Costs string that fails CostsValidator throws
		/// XmlSchemaValidationException instead of adding a job error.
		/// </summary>
		protected override void ValidateWithoutJob(TrackingDetailExpenseData apiObject)
		{
			base.ValidateWithoutJob(apiObject);

			if (apiObject.Costs != null && !string.IsNullOrEmpty(apiObject.Costs.Value) && !CostsValidator.Instance.Validate(apiObject.Costs.Value))
			{
				throw new XmlSchemaValidationException(string.Format(BusinessObjectData.InvalidObjectMessage, apiObject.GetQualifiedValidationName(), CostsValidator.Instance.ErrorText));
			}
		}

		/// <summary>
		/// Overrides any quantity or unit set earlier in the update: quantity becomes 1 and the
		/// unit becomes the job's "each" unit.
		/// </summary>
		private void SetUnitOfMeasureForEmployeeMachineExpense(TrackingDetailExpenseData apiObject, ProgressItemDetailExpense busObject)
		{
			if (apiObject.ExpenseType != "Employee / Machine")
			{
				return;
			}

			// Always 1 quantity for Emac Expense
			busObject.Quantity = (Quantity)busObject.CreateViewDependentValue("Quantity", 1.0, ViewDependentValueType.DefaultValue);

			// Always "EA" for Emac Expense
			busObject.UnitOfMeasureUID = UnitOfMeasureFactory.GetFactory().GetEachUM(busObject.JobAttachedTo).UID;
		}

		/// <summary>
		/// Copies the three charge rates from the resource, then multiplies the three hour values
		/// by the resource's unit costs to get a total and per-category amounts. The amounts are
		/// written through SetCostValue, and the total goes to TotalCost. Resource type IDs other
		/// than 1, 2 and 7 leave totalCost at 0 and write the array exactly as CreateCostsArray
		/// returned it.
		/// </summary>
		private void CalculateCostsChargeRateAndHoursForEmployeeMachineExpense(TrackingDetailExpenseData apiObject, ProgressItemDetailExpense busObject)
		{
			if (apiObject.ExpenseType != "Employee / Machine")
			{
				return;
			}

			Resource resource = busObject.Resource;

			busObject.ChargeRate1 = CurrencyValue.GetDisplayValue(resource.ChargeRate1.StoredValue, busObject, ViewDependentValueType.Reference);
			busObject.ChargeRate2 = CurrencyValue.GetDisplayValue(resource.ChargeRate2.StoredValue, busObject, ViewDependentValueType.Reference);
			busObject.ChargeRate3 = CurrencyValue.GetDisplayValue(resource.ChargeRate3.StoredValue, busObject, ViewDependentValueType.Reference);

			// Read from busObject, so these are the request's hours or, when omitted, the values
			// already stored.
			double h1 = busObject.Hours;
			double h2 = busObject.Hours2;
			double h3 = busObject.Hours3;
			double totalHours = h1 + h2 + h3;
			double totalCost = 0;

			double[] costsArray = CostCategoryManager.CreateCostsArray();

			switch (resource.GetResourceTypeID())
			{
				case 1:
					// Each hour value pairs with its own unit cost set; for example hours 8, 2, 1
					// at unit costs 40, 60, 80 give 320 + 120 + 80 = 520.
					totalCost = h1 * resource.GetUnitCost(1, 0).StoredValue +
						h2 * resource.GetUnitCost(2, 0).StoredValue +
						h3 * resource.GetUnitCost(3, 0).StoredValue;

					UnitQuantity[] h1CostSetCost = resource.GetUnitCosts(1, false);
					UnitQuantity[] h2CostSetCost = resource.GetUnitCosts(2, false);
					UnitQuantity[] h3CostSetCost = resource.GetUnitCosts(3, false);

					foreach (CostCategory category in resource.GetCostCategoriesContributedTo())
					{
						// Only categories without children receive amounts; parent categories are
						// never written here.
						if (!category.HasChildren)
						{
							double costForThisCostCategory = h1 * h1CostSetCost[category.Index].StoredValue +
															 h2 * h2CostSetCost[category.Index].StoredValue +
															 h3 * h3CostSetCost[category.Index].StoredValue;
							costsArray[category.Index] += costForThisCostCategory;
						}
					}

					// Added rather than assigned, so the parent detail's ManHours grows by the
					// total each time this runs.
					busObject.ProgressItemDetail.ManHours += totalHours;
					break;

				case 2:
					int reOperationCostIndex = CostCategoryManager.GetCostCategoryIndex("OE Operation");
					double regularRate = resource.GetUnitCost(1, 0).StoredValue;
					double regularRateExcludingOE = resource.GetUnitCost(1, reOperationCostIndex).StoredValue;

					// With regularRate 100, regularRateExcludingOE 30 and hours 8, 2, 1 the total
					// is 800 + 2 × 70 + 1 × 30 = 970.
					totalCost = h1 * regularRate + h2 * (regularRate - regularRateExcludingOE) + h3 * regularRateExcludingOE;

					UnitQuantity[] regularCostSetCost = resource.GetUnitCosts(1, false);
					foreach (CostCategory category in resource.GetCostCategoriesContributedTo())
					{
						if (!category.HasChildren)
						{
							double costForThisCostCategory = h1 * regularCostSetCost[category.Index].StoredValue;
							// h1 counts in every category, h2 only in idle equipment categories,
							// and h3 only in the rest.
							if (category.IsIdleEquipmentCategory)
							{
								costForThisCostCategory += h2 * regularCostSetCost[category.Index].StoredValue;
							}
							else
							{
								costForThisCostCategory += h3 * regularCostSetCost[category.Index].StoredValue;
							}

							costsArray[category.Index] += costForThisCostCategory;
						}
					}

					// Types 2 and 7 add to EquipHours instead of ManHours, again cumulatively.
					busObject.ProgressItemDetail.EquipHours += totalHours;

					break;

				// Same calculation as type 2, but it looks up the "RE Operation" category index
				// instead of "OE Operation".
				case 7:

					int reOperationIndex = CostCategoryManager.GetCostCategoryIndex("RE Operation");

					double regularCost = resource.GetUnitCost(1, 0).StoredValue;
					double regularCostExcludingRE = resource.GetUnitCost(1, reOperationIndex).StoredValue;

					totalCost = h1 * regularCost + h2 * (regularCost - regularCostExcludingRE) + h3 * regularCostExcludingRE;

					UnitQuantity[] reRegularCostSetCost = resource.GetUnitCosts(1, false);

					foreach (CostCategory category in resource.GetCostCategoriesContributedTo())
					{
						if (!category.HasChildren)
						{
							double costForThisCostCategory = h1 * reRegularCostSetCost[category.Index].StoredValue;
							if (category.IsIdleEquipmentCategory)
							{
								costForThisCostCategory += h2 * reRegularCostSetCost[category.Index].StoredValue;
							}
							else
							{
								costForThisCostCategory += h3 * reRegularCostSetCost[category.Index].StoredValue;
							}

							costsArray[category.Index] += costForThisCostCategory;
						}
					}

					busObject.ProgressItemDetail.EquipHours += totalHours;

					break;
			}


			if (costsArray != null)
			{
				for (int i = 0; i < costsArray.Length; i++)
				{
					busObject.SetCostValue(i, costsArray[i]);
				}
			}

			// TotalCost comes from the rate formula above and is not summed from costsArray, so
			// the two are computed separately.
			busObject.TotalCost = totalCost;

		}
	}
}
