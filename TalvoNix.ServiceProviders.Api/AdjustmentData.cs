/*
 * Holds cost adjustments keyed by cost category index, alongside the raw XML attributes they are
 * read from. Two sorted dictionaries keep a value and a rate flag for each index, and SetValue and
 * CopyFrom always write both together. The serialized Category, Value and Type strings are
 * separate from them. Parse converts these strings into CostValue, IsRateNew and CategoryIndex and
 * sets IsValid, so those derived properties only mean something after Parse has run. Category
 * names resolve through CostCategoryManager, with a case-insensitive name match as the fallback.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TalvoNix.JobServices;
using System.Globalization;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Adjustment")]
    public class AdjustmentData
    {
        // maintains key-value

        private SortedDictionary<int, double> mValues;
        /// <summary>
        /// Kept in step with mValues, since every key written to one is written to the other.
        /// CopyFrom relies on this when it indexes both by the same key.
        /// </summary>
        private SortedDictionary<int, bool> mIsRates;

        public AdjustmentData()
        {
            mValues = new SortedDictionary<int, double>();
            mIsRates = new SortedDictionary<int, bool>();
        }

        /// <summary>
        /// Yields indexes in ascending order, because the backing store is a SortedDictionary.
        /// </summary>
        public ICollection<int> CostCategoryIndexes
        {
            get { return mValues.Keys; }
        }

        /// <summary>
        /// A category that was never set reads as 0 instead of throwing.
        /// </summary>
        public double GetValue(int index)
        {
            if (!mValues.ContainsKey(index))
            {
                return 0;
            }
            return mValues[index];
        }

        /// <summary>
        /// A category that was never set reads as not a rate.
        /// </summary>
        public bool IsRate(int index)
        {
            return mIsRates.ContainsKey(index) && mIsRates[index];
        }

        /// <summary>
        /// An unknown category name is ignored: index stays -1 and nothing is stored. Setting the
        /// same category again overwrites the earlier value and rate flag.
        /// </summary>
        public void SetValue(string name, double value, bool isRate)
        {
            int index = -1;
            CostCategory costCat = CostCategoryManager.GetCostCategory(name);
            if (costCat == null)
            {
                foreach (CostCategory cc in CostCategoryManager.CostCategories)
                {
                    // Case-insensitive fallback, so "abc" matches a category named "ABC" when the
                    // direct lookup fails. The first match wins.
                    if (string.Compare(name, cc.Name, true) == 0)
                    {
                        index = cc.Index;
                        break;
                    }
                }
            }
            else
            {
                index = costCat.Index;
            }

            if (index >= 0)
            {
                // update
                mValues[index] = value;
                mIsRates[index] = isRate;
            }
        }

        /// <summary>
        /// Replaces rather than merges, because existing entries are cleared first. Copying from
        /// itself is skipped, since clearing would also empty the source.
        /// </summary>
        public void CopyFrom(AdjustmentData other)
        {
            if (other != null && other != this)
            {
                mValues.Clear();
                mIsRates.Clear();

                foreach (int categoryIndex in other.CostCategoryIndexes)
                {
                    this.mValues[categoryIndex] = other.mValues[categoryIndex];
                    this.mIsRates[categoryIndex] = other.mIsRates[categoryIndex];
                }
            }
        }

        #region Xml Serializable Properties

        [XmlAttribute]
        public string Category { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public string Type { get; set; }
        #endregion

        #region Not Xml Serializable Properties

        [XmlIgnore]
        public bool IsValid { get; private set; }

        [XmlIgnore]
        public int CategoryIndex { get; private set; }

        [XmlIgnore]
        public bool IsRateNew { get; private set; }

        [XmlIgnore]
        public double CostValue { get; private set; }

        /// <summary>
        /// If Value does not parse under the invariant culture, IsValid becomes false and the
        /// method returns without setting IsRateNew or CategoryIndex. For example "1,234.5" parses
        /// as 1234.5, while "abc" fails.
        /// </summary>
        public void Parse()
        {
            double dblCostValue;
            if (double.TryParse(Value, NumberStyles.Number, NumberFormatInfo.InvariantInfo, out dblCostValue))
            {
                CostValue = dblCostValue;
            }
            else
            {
                IsValid = false;
                return;
            }

            // Any Type other than "Rate", compared without case, means not a rate, and that
            // includes null.
            IsRateNew = (string.Compare(Type, "Rate", true) == 0);

            CategoryIndex = -1;
            CostCategory costCat = CostCategoryManager.GetCostCategory(Category);
            if (costCat == null)
            {
                foreach (CostCategory cc in CostCategoryManager.CostCategories)
                {
                    if (string.Compare(Category, cc.Name, true) == 0)
                    {
                        CategoryIndex = cc.Index;
                        break;
                    }
                }
            }
            else
            {
                CategoryIndex = costCat.Index;
            }

            // Valid only when the category resolved to a non-negative index.
            IsValid = (CategoryIndex > -1);
        }
        #endregion
    }

    public class AdjustmentList : List<AdjustmentData>
    {
    }
}
