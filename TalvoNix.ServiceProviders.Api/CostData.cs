/*
 * Holds one cost item's unit costs, keyed by cost category index, and keeps them in step with a
 * comma-separated string form used in XML. SetCostValue and CopyFrom edit the dictionary and mark
 * the string stale, and the ElementValue getter rebuilds the string on its next read. The
 * ElementValue setter parses a new string back into the dictionary through the shared
 * CostsValidator. GetStoredUnitCostValue turns a reporting-unit cost into stored units for a given
 * business object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using System.Xml.Schema;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Cost")]
    public class CostData
    {
        /// <summary>
        /// Cached string form of mCosts, current only while mIsElementValueDirty is false.
        /// </summary>
        string mElementValue;
        /// <summary>
        /// Category index to cost, sorted so indexes enumerate in ascending order; a missing index
        /// reads as zero.
        /// </summary>
        SortedDictionary<int, double> mCosts;
        /// <summary>
        /// Set by each dictionary edit so that the next ElementValue read rebuilds the string.
        /// </summary>
        bool mIsElementValueDirty;

        public CostData()
        {
            mCosts = new SortedDictionary<int, double>();
        }

        [XmlAttributeAttribute("Category")]
        public string CategoryName { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        public int CategoryIndex { get; set; }

        public double CostValue { get; set; }

        public bool IsValid { get; set; }

        [XmlPropertyMapping(XmlName = "Value")]
        public string ElementValue 
        {
            get 
            {
                if (mIsElementValueDirty)
                {
                    // One slot per cost category; slots left null join as empty text, so gaps stay
                    // as consecutive commas.
                    string[] costsArray = TalvoNix.JobServices.CostCategoryManager.CreateArray<string>();

                    int lastSetIndex = -1;

                    for (int i = 0; i < costsArray.Length; i++)
                    {
                        // Zero costs are treated like missing ones and left blank.
                        if (mCosts.ContainsKey(i) && mCosts[i] != 0)
                        {
                            costsArray[i] = mCosts[i].ToString(NumberFormatInfo.InvariantInfo);
                            lastSetIndex = i;
                        }
                    }

                    if (lastSetIndex < 0)
                    {
                        mElementValue = String.Empty;
                    }
                    else
                    {
                        // Trailing blanks are cut off. With mCosts {0: 5, 2: 1.5} and four
                        // categories the result is "5,,1.5"; all-zero costs give an empty string.
                        mElementValue = String.Join(",", costsArray, 0, lastSetIndex+1);
                    }

                    mIsElementValueDirty = false;
                }

                return mElementValue; 
            }
            set 
            {
                // reset buffer since attribute value has changed
                // if validation fails keep the last saved costs
                if (mElementValue != value)
                {
                    mElementValue = value;

                    // Parsed costs overwrite indices 0 to n-1 only, so indices past the parsed
                    // count keep their earlier values; a failed validation leaves the dictionary
                    // as it was.
                    if (CostsValidator.Instance.Validate(mElementValue))
                    {
                        double[] costs = CostsValidator.Instance.Costs;

                        for (int i = 0; i < costs.Length; i++)
                        {
                            mCosts[i] = costs[i];
                        }
                    }
                }

                mIsElementValueDirty = false;
            }
        }

        public void SetCostValue(string name, double value)
        {
            int index = -1;

            // Exact lookup first, then a case-insensitive scan of every category; an unknown name
            // leaves the costs unchanged.
            CostCategory category = CostCategoryManager.GetCostCategory(name);

            if (category == null)
            {
                foreach (CostCategory costCategory in CostCategoryManager.CostCategories)
                {
                    if (String.Compare(name, costCategory.Name, true) == 0)
                    {
                        index = costCategory.Index;
                        break;
                    }
                }
            }
            else
            {
                index = category.Index;
            }

            if (index >= 0)
            {
                mCosts[index] = value;
                mIsElementValueDirty = true;
            }
        }

        /// <summary>
        /// Live view of the dictionary keys in ascending order, not a snapshot.
        /// </summary>
        public ICollection<int> CostCategoryIndexes
        {
            get { return mCosts.Keys; }
        }

        public double GetCostValue(int index)
        {
            if (!mCosts.ContainsKey(index))
            {
                return 0.0;
            }
            return mCosts[index];
        }

        /// <summary>
        /// Replaces rather than merges, clearing existing entries first; null or this same instance
        /// is ignored, so a copy never clears its own source.
        /// </summary>
        public void CopyFrom(CostData other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                mCosts.Clear();
                foreach (int index in other.CostCategoryIndexes)
                {
                    mCosts[index] = other.mCosts[index];
                }
                mIsElementValueDirty = true;
            }
        }

        /// <summary>
        /// Quantity conversion runs before currency conversion, the same two steps CostItemWorker
        /// uses when it plugs costs.
        /// </summary>
        public double GetStoredUnitCostValue(int index, BusinessObject provider)
        {
            // get the unit cost in working units
            double newUnitCost = Quantity.GetStoredValue(GetCostValue(index), provider, true, ViewDependentValueType.ReportingUnits);
            // convert it to the standard display currency units
            return CurrencyValue.GetStoredValue(newUnitCost, provider, ViewDependentValueType.ReportingUnits);
        }
    }
}
