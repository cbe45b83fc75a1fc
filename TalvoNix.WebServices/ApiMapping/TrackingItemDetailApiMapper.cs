using System.Collections.Generic;
using System.Linq;

using AutoMapper;

using APIOperations = TalvoNix.ServiceProviders.Api.Operations;

namespace TalvoNix.WebServices.ApiMapping
{
    /// <summary>
    /// Maps tracking item details to API detail records; details carrying expenses are split so
    /// each expense becomes its own insert operation linked back by inline ID.
    /// </summary>
    public class TrackingItemDetailApiMapper : ContractToApiMapper<TrackingItemDetailData, ServiceProviders.Api.TrackingDetailData>
    {
        ///<see cref="IContractToApiObjectMapper.RegisterMapping"/>
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // Contract names the period fields PeriodStart and PeriodEnd while the API uses Start
            // and End, so these are mapped explicitly.
            ContractToApiMapper<TrackingItemDetailData, ServiceProviders.Api.TrackingDetailData>.mMapper
                .ForMember(dest => dest.Start, opt => opt.MapFrom(src => src.PeriodStart));

            ContractToApiMapper<TrackingItemDetailData, ServiceProviders.Api.TrackingDetailData>.mMapper
                .ForMember(dest => dest.End, opt => opt.MapFrom(src => src.PeriodEnd));

            Mapper.CreateMap<TrackingDetailQuantityCompleted, TalvoNix.ServiceProviders.Api.TrackingDetailQuantityCompleted>();
        }

        /// <see cref="IContractToApiObjectMapper.FormatAsInsertApiRequestXml"/>
        public override string FormatAsInsertApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData)
        {
            // Any details on the insert that have an expense will require managing the expenses separately from the details.
            // This is because we need to be able to set the reference to the detail before the expense is inserted, and
            // because we will need to rely on the api to insert financial transactions at the expense level.
            TrackingItemDetailData[] trackingDetails = contractObjects.Cast<TrackingItemDetailData>().ToArray();
            // A null Expenses list counts as empty, so details without expenses never trigger the
            // separate expense handling.
            bool weNeedToManagedNestedExpenses = trackingDetails.SelectMany(detail => detail.Expenses ?? new List<TrackingItemDetailExpenseData>()).Any();

            // Runs before mapping so the renamed keys are what reach the API detail records.
            EnsureTrackingItemRefsAreFormattedForApi(trackingDetails);

            IEnumerable<ServiceProviders.Api.TrackingDetailExpenseData> mappedExpenseData = null;

            if (weNeedToManagedNestedExpenses)
            {
                // Inline IDs must exist before expenses are extracted, because each expense copies
                // its parent's InlineID at that point.
                EnsureAllDetailsHaveInlineIdSet(trackingDetails);

                // The Select is deferred, but the extraction runs now and clears Expenses on the
                // details before they are mapped below.
                mappedExpenseData = ExtractExpensesFromDetails(trackingDetails)
                    .Select(expense => Mapper.Map<TrackingItemDetailExpenseData, ServiceProviders.Api.TrackingDetailExpenseData>((TrackingItemDetailExpenseData)expense));
            }

            // Maps after extraction, so details with expenses reach the API without nested
            // expenses.
            IEnumerable<ServiceProviders.Api.TrackingDetailData> mappedTrackingData = contractObjects.Select(contractObject => Mapper.Map<TrackingItemDetailData, ServiceProviders.Api.TrackingDetailData>((TrackingItemDetailData)contractObject));

            List<ServiceProviders.Api.BusinessObjectData> mappedReferencedData = ContractToApiMapper<TrackingItemDetailData, ServiceProviders.Api.TrackingDetailData>.ConstructApiReferencedData(referencedData);

            ServiceProviders.Api.Operations operations = new ServiceProviders.Api.Operations();
            operations.AddRange(mappedTrackingData.Cast<ServiceProviders.Api.BusinessObjectData>());

            if (weNeedToManagedNestedExpenses)
            {
                // Expenses are appended after all details so every parent detail is in the
                // operations ahead of the expenses that reference it.
                operations.AddRange(mappedExpenseData.Cast<ServiceProviders.Api.BusinessObjectData>());
            }

            ServiceProviders.Api.DocumentData request = CreateApiRequestDocument(jobCode, mappedReferencedData);
            // Only the first job in the request document receives the operations.
            request.Jobs[0].InsertOperations = operations;

            return SerializeDocument(request);
        }

        ///<summary>
        ///Look for these ref names and remove the 'Code' from them.
        ///</summary>
        private void EnsureTrackingItemRefsAreFormattedForApi(IEnumerable<TrackingItemDetailData> trackingDetails)
        {
            // remove the code on the PhaseCode, WbsCode and AccountCode reference because that is what the API wants.
            List<ObjectReferenceKey> matchingKeys = trackingDetails.Where(detail => detail.TrackingItemRef != null && detail.TrackingItemRef.Keys != null)
                .Select(detail => detail.TrackingItemRef)
                .SelectMany(item => item.Keys)
                .ToList();

            // Keys are renamed in place, so the caller's contract objects are changed as well.
            foreach (ObjectReferenceKey matchingKey in matchingKeys)
            {
                if (matchingKey.Name == "PhaseCode" || matchingKey.Name == "WbsCode" || matchingKey.Name == "AccountCode")
                {
                    matchingKey.Name = "Code";
                }
            }
        }

        private void EnsureAllDetailsHaveInlineIdSet(TrackingItemDetailData[] details)
        {
            // The array index gives a distinct suffix, e.g. the third detail becomes
            // ParentTrackingItemDetailWithExpense2; an existing InlineID is kept as is.
            for (int i = 0; i < details.Length; i++)
            {
                TrackingItemDetailData detail = details[i];

                if (string.IsNullOrEmpty(detail.InlineID))
                {
                    // Important to use the same name in both the detail and expense ref section since that is how the api will establish the relationship
                    detail.InlineID = "ParentTrackingItemDetailWithExpense" + i;
                }
            }
        }

        // Non expense details are ignored since there will be no expense address to set
        private List<DataContractObject> ExtractExpensesFromDetails(TrackingItemDetailData[] details)
        {
            // Details with an empty but non-null Expenses list pass this filter; they yield no
            // expenses and simply get their list cleared.
            List<TrackingItemDetailData> detailsWithExpenses = details.Where(detail => detail.Expenses != null)
                .ToList();

            foreach (TrackingItemDetailData detail in detailsWithExpenses)
            {
                SetRefIdOnExpenses(detail);
            }

            List<DataContractObject> expenses = detailsWithExpenses.SelectMany(detail => detail.Expenses)
                .Cast<DataContractObject>()
                .ToList();

            // Clearing happens only after the expenses are collected, so the returned list still
            // holds them while the details no longer do.
            foreach (TrackingItemDetailData detail in detailsWithExpenses)
            {
                detail.Expenses = null;
            }

            return expenses;
        }

        private void SetRefIdOnExpenses(TrackingItemDetailData detail)
        {
            foreach (TrackingItemDetailExpenseData expense in detail.Expenses)
            {
                // Any existing detail reference on the expense is replaced by one holding only the
                // parent's InlineID.
                expense.TrackingItemDetailRef = new ObjectReference();
                expense.TrackingItemDetailRef.InlineID = detail.InlineID;
            }
        }
    }
}
