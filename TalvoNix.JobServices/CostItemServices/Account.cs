using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>An account of the job's chart of accounts, which costs are tracked by; its code places it in the tree.</summary>
	[Serializable]
	public class Account : BusinessObject
	{
		/// <summary>
		/// The parameterless form serves AccountFactory.Initialize as the prototype passed to Init.
		/// </summary>
		protected internal Account()
		{
		}

		protected internal Account(Job job, AccountFactory factory)
			: base(job, factory)
		{
		}

		protected internal Account(Job job, object[] columnValues, AccountFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>The account's code; its parent is the account whose code is this code without its last part ("100" for "100.20").</summary>
		[DatabaseColumn("Code", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set
			{
				// Code is stored first and the parent is then found from it. The parent link is
				// reset on every set, so the parent account must exist before a child's code is
				// set, or ParentUID becomes Guid.Empty.
				SetColumnValueDirect("Code", value);
				Account parent = AccountFactory.GetFactory().GetParentAccount(mJob, value);
				// Guid.Empty marks a top-level account, including any code with no '.' in it.
				SetColumnValueDirect("ParentUID", parent == null ? Guid.Empty : parent.UID);
			}
		}

		/// <summary>
		/// The Code setter keeps this in step with Code; setting it directly can make the two
		/// disagree until Code is set again.
		/// </summary>
		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory", IsMainRelation = true)]
		public Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 1)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		[DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public override Guid AlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("SecondaryUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public Guid SecondaryUnitOfMeasureUID
		{
			get { return GetColumnGuid("SecondaryUnitOfMeasureUID"); }
			set { SetColumnValueDirect("SecondaryUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("SecondaryAlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public Guid SecondaryAlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("SecondaryAlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("SecondaryAlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		[DatabaseColumn("Quantity", SqlDbType.Float, 8, HumanReadableIndex = 2)]
		public Quantity Quantity
		{
			get { return GetColumnQuantity("Quantity"); }
			set { SetColumnValueDirect("Quantity", value); }
		}

		[DatabaseColumn("SecondaryQuantity", SqlDbType.Float, 8)]
		public Quantity SecondaryQuantity
		{
			get { return GetColumnQuantity("SecondaryQuantity"); }
			set { SetColumnValueDirect("SecondaryQuantity", value); }
		}

		/// <summary>Whether the quantity is the sum of the contributing subordinates' quantities.</summary>
		[DatabaseColumn("IsQuantityCalculated", SqlDbType.Bit, 1)]
		public bool IsQuantityCalculated
		{
			get { return GetColumnBool("IsQuantityCalculated"); }
			set { SetColumnValueDirect("IsQuantityCalculated", value); }
		}

		[DatabaseColumn("IsSecondaryQuantityCalculated", SqlDbType.Bit, 1)]
		public bool IsSecondaryQuantityCalculated
		{
			get { return GetColumnBool("IsSecondaryQuantityCalculated"); }
			set { SetColumnValueDirect("IsSecondaryQuantityCalculated", value); }
		}

		/// <summary>Whether the quantity adds to the parent's quantity.</summary>
		[DatabaseColumn("IsQuantityContributorPrimary", SqlDbType.Bit, 1)]
		public bool IsQuantityContributorPrimary
		{
			get { return GetColumnBool("IsQuantityContributorPrimary"); }
			set { SetColumnValueDirect("IsQuantityContributorPrimary", value); }
		}

		/// <summary>Whether the quantity adds to the parent's secondary quantity.</summary>
		[DatabaseColumn("IsQuantityContributorPrimaryToSecondary", SqlDbType.Bit, 1)]
		public bool IsQuantityContributorPrimaryToSecondary
		{
			get { return GetColumnBool("IsQuantityContributorPrimaryToSecondary"); }
			set { SetColumnValueDirect("IsQuantityContributorPrimaryToSecondary", value); }
		}

		/// <summary>Whether the secondary quantity adds to the parent's secondary quantity.</summary>
		[DatabaseColumn("IsQuantityContributorSecondary", SqlDbType.Bit, 1)]
		public bool IsQuantityContributorSecondary
		{
			get { return GetColumnBool("IsQuantityContributorSecondary"); }
			set { SetColumnValueDirect("IsQuantityContributorSecondary", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		/// <summary>The account's current budget, once the job's budget is established.</summary>
		[DatabaseColumn("CurrentBudget", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double CurrentBudget
		{
			get { return GetColumnDouble("CurrentBudget"); }
			set { SetColumnValueDirect("CurrentBudget", value); }
		}

		public UnitOfMeasure SecondaryUnitOfMeasure
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, SecondaryUnitOfMeasureUID); }
		}

		/// <summary>The secondary unit of measure, as SetUnitOfMeasure-style callers change a unit.</summary>
		public SecondaryUnit SecondaryUmProvider
		{
			// Each read makes a new wrapper over the secondary unit, secondary alternate unit and
			// secondary quantity columns, so changes through it go to the secondary columns, not
			// the primary ones.
			get { return new SecondaryUnit(this, "SecondaryUnitOfMeasureUID", "SecondaryAlternateUnitOfMeasureUID", "SecondaryQuantity"); }
		}

		/// <summary>Whether the account has a current budget, which fixes its currency.</summary>
		public bool HasCurrentBudget
		{
			// Until the job's original budget is established, no account counts as budgeted,
			// whatever CurrentBudget holds. A zero budget also counts as none.
			get { return mJob != null && mJob.IsOriginalBudgetEstablished && !IsZero(CurrentBudget); }
		}

		/// <summary>
		/// Whether a quantity in the unit can add to a quantity in the parent's unit: both units
		/// must be given and have the same base unit of measure.
		/// </summary>
		public static bool CanContributeQuantity(UnitOfMeasure parentUnitOfMeasure, UnitOfMeasure unitOfMeasure)
		{
			// The static Equals handles null base units, and two null base units compare equal.
			return parentUnitOfMeasure != null && unitOfMeasure != null && Equals(parentUnitOfMeasure.BaseUnitOfMeasure, unitOfMeasure.BaseUnitOfMeasure);
		}

		public override string ToString()
		{
			// An empty description gives just the code, for example "100.20"; otherwise "100.20
			// Concrete".
			return string.IsNullOrEmpty(Description) ? Code : Code + " " + Description;
		}
	}
}
