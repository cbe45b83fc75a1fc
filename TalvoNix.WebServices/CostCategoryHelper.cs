/*
 * Maps contract-facing category names back to CostCategory values, built once from each enum
 * member's EnumMember attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;

namespace TalvoNix.WebServices
{
    public static class CostCategoryHelper
    {
        private static readonly Dictionary<string, CostCategory>  mCategoryMap;

        static CostCategoryHelper()
        {
            Type enumType = typeof(CostCategory);
            // Fields without the attribute, including the enum's underlying value field, are
            // skipped. Names are HTML-decoded, so "A &amp; B" becomes key "A & B". Duplicate
            // decoded names make type initialization fail.
            mCategoryMap = (from enumField in enumType.GetFields()
                            let attrib = Attribute.GetCustomAttribute(enumField, typeof(EnumMemberAttribute)) as EnumMemberAttribute
                            where attrib != null
                            select new { Name = HttpUtility.HtmlDecode(attrib.Value), Category = (CostCategory)Enum.Parse(enumType, enumField.Name) }).ToDictionary(
                    item => item.Name,
                    item => item.Category);
        }

        public static CostCategory GetEnumValueByContractName(string contractName)
        {
            // The lookup is exact and case-sensitive, and an unknown name throws
            // KeyNotFoundException.
            return mCategoryMap[contractName];
        }
    }
}
