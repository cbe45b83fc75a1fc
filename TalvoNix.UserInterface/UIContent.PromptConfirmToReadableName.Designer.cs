namespace TalvoNix.UserInterface {
    using System;
    
    public partial class UIContent {

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptConfirmFillDown {
            get {
                return ResourceManager.GetString("PromptConfirmFillDown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptImportFileTitle {
            get {
                return ResourceManager.GetString("PromptImportFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptSaveJob {
            get {
                return ResourceManager.GetString("PromptSaveJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptSelectFileTitle {
            get {
                return ResourceManager.GetString("PromptSelectFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptSelectSourceJob {
            get {
                return ResourceManager.GetString("PromptSelectSourceJob", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptSetZeroQuantity {
            get {
                return ResourceManager.GetString("PromptSetZeroQuantity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptTitleOverwrite {
            get {
                return ResourceManager.GetString("PromptTitleOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptToContinue {
            get {
                return ResourceManager.GetString("PromptToContinue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptToExplodeBeforeMerge {
            get {
                return ResourceManager.GetString("PromptToExplodeBeforeMerge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptToProceed {
            get {
                return ResourceManager.GetString("PromptToProceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PromptUpgradeJobs {
            get {
                return ResourceManager.GetString("PromptUpgradeJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedCostItemRegisterDialogAllJobs {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialogAllJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedCostItemRegisterDialogPromptAllJobsText {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialogPromptAllJobsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedCostItemRegisterDialogPromptAllJobsTitle {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialogPromptAllJobsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedCostItemRegisterDialogSelectJob {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialogSelectJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedCostItemToString {
            get {
                return ResourceManager.GetString("PublishedCostItemToString", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishedJobFactoryErrorAlreadyExists {
            get {
                return ResourceManager.GetString("PublishedJobFactoryErrorAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string PublishMultipleJobs {
            get {
                return ResourceManager.GetString("PublishMultipleJobs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuantityDriverDescriptionFixed {
            get {
                return ResourceManager.GetString("QuantityDriverDescriptionFixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuantityDriverDescriptionPayItem {
            get {
                return ResourceManager.GetString("QuantityDriverDescriptionPayItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuantityDriverDescriptionRollUp {
            get {
                return ResourceManager.GetString("QuantityDriverDescriptionRollUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuantityDriverDescriptionSuperiorCostItem {
            get {
                return ResourceManager.GetString("QuantityDriverDescriptionSuperiorCostItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsAwardeeQuoteFromCompany {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsAwardeeQuoteFromCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsCommitmentError {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsCommitmentError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsPromptDelete {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsPromptDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsPromptDeleteAwarded {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsPromptDeleteAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsQuotes {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsQuotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsQuotesAndRFQs {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsQuotesAndRFQs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteableObjectUtilsRFQs {
            get {
                return ResourceManager.GetString("QuoteableObjectUtilsRFQs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAmount {
            get {
                return ResourceManager.GetString("QuoteAmount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAutoAwardedToLowestUnitPrice {
            get {
                return ResourceManager.GetString("QuoteAutoAwardedToLowestUnitPrice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAutoAwardLockedItemsFound {
            get {
                return ResourceManager.GetString("QuoteAutoAwardLockedItemsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAutoAwardNoChange {
            get {
                return ResourceManager.GetString("QuoteAutoAwardNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAutoAwardNoMinorityQuotes {
            get {
                return ResourceManager.GetString("QuoteAutoAwardNoMinorityQuotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAutoAwardNoQuotes {
            get {
                return ResourceManager.GetString("QuoteAutoAwardNoQuotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardAlreadyLocked {
            get {
                return ResourceManager.GetString("QuoteAwardAlreadyLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardedStatusMessage {
            get {
                return ResourceManager.GetString("QuoteAwardedStatusMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardee {
            get {
                return ResourceManager.GetString("QuoteAwardee", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardFilterAllItems {
            get {
                return ResourceManager.GetString("QuoteAwardFilterAllItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardNeedSubs {
            get {
                return ResourceManager.GetString("QuoteAwardNeedSubs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardNoSubs {
            get {
                return ResourceManager.GetString("QuoteAwardNoSubs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardOutOfCompliance {
            get {
                return ResourceManager.GetString("QuoteAwardOutOfCompliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardPackagePriceEvenDistributionCostItems {
            get {
                return ResourceManager.GetString("QuoteAwardPackagePriceEvenDistributionCostItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardPackagePriceEvenDistributionResources {
            get {
                return ResourceManager.GetString("QuoteAwardPackagePriceEvenDistributionResources", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardPackagePriceSuspendingCostItem {
            get {
                return ResourceManager.GetString("QuoteAwardPackagePriceSuspendingCostItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardPackagePriceZeroQuantity {
            get {
                return ResourceManager.GetString("QuoteAwardPackagePriceZeroQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardProhibited {
            get {
                return ResourceManager.GetString("QuoteAwardProhibited", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardResourceQuantityOutOfCompliance {
            get {
                return ResourceManager.GetString("QuoteAwardResourceQuantityOutOfCompliance", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardStatusAll {
            get {
                return ResourceManager.GetString("QuoteAwardStatusAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardStatusNone {
            get {
                return ResourceManager.GetString("QuoteAwardStatusNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardStatusPartial {
            get {
                return ResourceManager.GetString("QuoteAwardStatusPartial", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardSuspendedByUser {
            get {
                return ResourceManager.GetString("QuoteAwardSuspendedByUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardUnlockToAward {
            get {
                return ResourceManager.GetString("QuoteAwardUnlockToAward", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardWithAwardedParent {
            get {
                return ResourceManager.GetString("QuoteAwardWithAwardedParent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteAwardWithPluggedParent {
            get {
                return ResourceManager.GetString("QuoteAwardWithPluggedParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescDBE {
            get {
                return ResourceManager.GetString("QuoteBEDescDBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescMBE {
            get {
                return ResourceManager.GetString("QuoteBEDescMBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescNone {
            get {
                return ResourceManager.GetString("QuoteBEDescNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE1 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE2 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE3 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE4 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE5 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE6 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescOBE7 {
            get {
                return ResourceManager.GetString("QuoteBEDescOBE7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteBEDescWBE {
            get {
                return ResourceManager.GetString("QuoteBEDescWBE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCopyAwarded {
            get {
                return ResourceManager.GetString("QuoteCopyAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogCreateFromQuoteGroupCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogCreateFromQuoteGroupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogCreateFromRFQCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogCreateFromRFQCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogCreateFromScratchCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogCreateFromScratchCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogDefaultSellerCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogDefaultSellerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogDefaultSellerEachQuoteGroupCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogDefaultSellerEachQuoteGroupCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogDefaultSellerHelpCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogDefaultSellerHelpCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogDefaultSellerHelpCaptionQuote {
            get {
                return ResourceManager.GetString("QuoteCreationDialogDefaultSellerHelpCaptionQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogDefaultSellerHelpCaptionRFQ {
            get {
                return ResourceManager.GetString("QuoteCreationDialogDefaultSellerHelpCaptionRFQ", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteCreationDialogNonZeroUtilizationCaption {
            get {
                return ResourceManager.GetString("QuoteCreationDialogNonZeroUtilizationCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDeleteAwardedItem {
            get {
                return ResourceManager.GetString("QuoteDeleteAwardedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDeleteAwardedQuote {
            get {
                return ResourceManager.GetString("QuoteDeleteAwardedQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDeleteCommitmentExists {
            get {
                return ResourceManager.GetString("QuoteDeleteCommitmentExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDescriptionDetail {
            get {
                return ResourceManager.GetString("QuoteDescriptionDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDescriptionNoQuoteGroup {
            get {
                return ResourceManager.GetString("QuoteDescriptionNoQuoteGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDescriptionPlug {
            get {
                return ResourceManager.GetString("QuoteDescriptionPlug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDescriptionSellerDefault {
            get {
                return ResourceManager.GetString("QuoteDescriptionSellerDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDialogMessageNoQuotesCreated {
            get {
                return ResourceManager.GetString("QuoteDialogMessageNoQuotesCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDialogMessageQuotesCreated {
            get {
                return ResourceManager.GetString("QuoteDialogMessageQuotesCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteDupItem {
            get {
                return ResourceManager.GetString("QuoteDupItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteEditLineItem {
            get {
                return ResourceManager.GetString("QuoteEditLineItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteErrorNoAssignedItemsFound {
            get {
                return ResourceManager.GetString("QuoteErrorNoAssignedItemsFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteFactoryPromptChangeCurrency {
            get {
                return ResourceManager.GetString("QuoteFactoryPromptChangeCurrency", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_AwardStatus_Complete {
            get {
                return ResourceManager.GetString("QuoteGroupTag_AwardStatus_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_AwardStatus_Incomplete {
            get {
                return ResourceManager.GetString("QuoteGroupTag_AwardStatus_Incomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_ReviewStatus_Complete {
            get {
                return ResourceManager.GetString("QuoteGroupTag_ReviewStatus_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_ReviewStatus_Incomplete {
            get {
                return ResourceManager.GetString("QuoteGroupTag_ReviewStatus_Incomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_ReviewStatus_No {
            get {
                return ResourceManager.GetString("QuoteGroupTag_ReviewStatus_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTag_ReviewStatus_Yes {
            get {
                return ResourceManager.GetString("QuoteGroupTag_ReviewStatus_Yes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTagSetCheckedtoNotReviewed {
            get {
                return ResourceManager.GetString("QuoteGroupTagSetCheckedtoNotReviewed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteGroupTagSetCheckedtoReviewed {
            get {
                return ResourceManager.GetString("QuoteGroupTagSetCheckedtoReviewed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteIgnoreReasonDoNotUse {
            get {
                return ResourceManager.GetString("QuoteIgnoreReasonDoNotUse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteIgnoreReasonNonCompliant {
            get {
                return ResourceManager.GetString("QuoteIgnoreReasonNonCompliant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemFactoryErrorCannotRestoreDeleted {
            get {
                return ResourceManager.GetString("QuoteItemFactoryErrorCannotRestoreDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemFactoryPromptAddUtilizedResources {
            get {
                return ResourceManager.GetString("QuoteItemFactoryPromptAddUtilizedResources", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemFreeMessage {
            get {
                return ResourceManager.GetString("QuoteItemFreeMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemNegativeQuantity1 {
            get {
                return ResourceManager.GetString("QuoteItemNegativeQuantity1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemNegativeQuantity2 {
            get {
                return ResourceManager.GetString("QuoteItemNegativeQuantity2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemPackagePriceText {
            get {
                return ResourceManager.GetString("QuoteItemPackagePriceText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemValidationZeroAwarded {
            get {
                return ResourceManager.GetString("QuoteItemValidationZeroAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemZeroUnitPrice {
            get {
                return ResourceManager.GetString("QuoteItemZeroUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteItemZeroUnitPriceAwarded {
            get {
                return ResourceManager.GetString("QuoteItemZeroUnitPriceAwarded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageAllErrorNoQuoteItems {
            get {
                return ResourceManager.GetString("QuotePackageAllErrorNoQuoteItems", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageAllPromptAddToPackage {
            get {
                return ResourceManager.GetString("QuotePackageAllPromptAddToPackage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageAllPromptOverwritePackages {
            get {
                return ResourceManager.GetString("QuotePackageAllPromptOverwritePackages", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageAllPromptOverwritePackagesCaption {
            get {
                return ResourceManager.GetString("QuotePackageAllPromptOverwritePackagesCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageAssignToAwarded {
            get {
                return ResourceManager.GetString("QuotePackageAssignToAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageChangeAwarded {
            get {
                return ResourceManager.GetString("QuotePackageChangeAwarded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageMutualExclusiveDetailed {
            get {
                return ResourceManager.GetString("QuotePackageMutualExclusiveDetailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePackageMutualExclusiveShort {
            get {
                return ResourceManager.GetString("QuotePackageMutualExclusiveShort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuotePlural {
            get {
                return ResourceManager.GetString("QuotePlural", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordDialogBond {
            get {
                return ResourceManager.GetString("QuoteRecordDialogBond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleGeneralTerms {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleGeneralTerms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleMinority {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleMinority", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitlePackages {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitlePackages", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleSellerProfile {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleSellerProfile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleSetup {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleSetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleSpecialTerms {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleSpecialTerms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRecordTabTitleTaxes {
            get {
                return ResourceManager.GetString("QuoteRecordTabTitleTaxes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRefreshDialogRefreshAll {
            get {
                return ResourceManager.GetString("QuoteRefreshDialogRefreshAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRefreshDialogRefreshAllPrompt {
            get {
                return ResourceManager.GetString("QuoteRefreshDialogRefreshAllPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRefreshDialogRefreshSelected {
            get {
                return ResourceManager.GetString("QuoteRefreshDialogRefreshSelected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRefreshDialogRefreshSelectedPrompt {
            get {
                return ResourceManager.GetString("QuoteRefreshDialogRefreshSelectedPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteRefreshUnitPriceChecked {
            get {
                return ResourceManager.GetString("QuoteRefreshUnitPriceChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSingular {
            get {
                return ResourceManager.GetString("QuoteSingular", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSourceEnums_Email {
            get {
                return ResourceManager.GetString("QuoteSourceEnums_Email", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSourceEnums_Fax {
            get {
                return ResourceManager.GetString("QuoteSourceEnums_Fax", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSourceEnums_HardCopy {
            get {
                return ResourceManager.GetString("QuoteSourceEnums_HardCopy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSourceEnums_Other {
            get {
                return ResourceManager.GetString("QuoteSourceEnums_Other", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSourceEnums_Phone {
            get {
                return ResourceManager.GetString("QuoteSourceEnums_Phone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSpecialTerms {
            get {
                return ResourceManager.GetString("QuoteSpecialTerms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusCommitted {
            get {
                return ResourceManager.GetString("QuoteStatusCommitted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusCommittedPending {
            get {
                return ResourceManager.GetString("QuoteStatusCommittedPending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusIgnored {
            get {
                return ResourceManager.GetString("QuoteStatusIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusIncomplete {
            get {
                return ResourceManager.GetString("QuoteStatusIncomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusInvalid {
            get {
                return ResourceManager.GetString("QuoteStatusInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteStatusReceived {
            get {
                return ResourceManager.GetString("QuoteStatusReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSuperiorAndSubordinatesCopy {
            get {
                return ResourceManager.GetString("QuoteSuperiorAndSubordinatesCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSuperiorAndSubordinatesNotAllowed {
            get {
                return ResourceManager.GetString("QuoteSuperiorAndSubordinatesNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteSuperiorAndSubordinatesWarning {
            get {
                return ResourceManager.GetString("QuoteSuperiorAndSubordinatesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteValidateAwarded {
            get {
                return ResourceManager.GetString("QuoteValidateAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteValidateNoItems {
            get {
                return ResourceManager.GetString("QuoteValidateNoItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string QuoteWithCommitmentReadOnly {
            get {
                return ResourceManager.GetString("QuoteWithCommitmentReadOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateMasterReservedTableName {
            get {
                return ResourceManager.GetString("RateMasterReservedTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateRangeErrorDeleteLastRow {
            get {
                return ResourceManager.GetString("RateRangeErrorDeleteLastRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateRangeValidateEndRangeDifference {
            get {
                return ResourceManager.GetString("RateRangeValidateEndRangeDifference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateTableControllerGridColumnBeginRange {
            get {
                return ResourceManager.GetString("RateTableControllerGridColumnBeginRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateTableControllerGridColumnEndRange {
            get {
                return ResourceManager.GetString("RateTableControllerGridColumnEndRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string RateTableControllerGridColumnRate {
            get {
                return ResourceManager.GetString("RateTableControllerGridColumnRate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccessibleObject {
            get {
                return ResourceManager.GetString("ReadableNameAccessibleObject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccount {
            get {
                return ResourceManager.GetString("ReadableNameAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountBenchmark {
            get {
                return ResourceManager.GetString("ReadableNameAccountBenchmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountBudgetItem {
            get {
                return ResourceManager.GetString("ReadableNameAccountBudgetItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountCostItemUtilization {
            get {
                return ResourceManager.GetString("ReadableNameAccountCostItemUtilization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountEmploymentUtilization {
            get {
                return ResourceManager.GetString("ReadableNameAccountEmploymentUtilization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountProgressItem {
            get {
                return ResourceManager.GetString("ReadableNameAccountProgressItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAccountUtilization {
            get {
                return ResourceManager.GetString("ReadableNameAccountUtilization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameActualResource {
            get {
                return ResourceManager.GetString("ReadableNameActualResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAddCutLog {
            get {
                return ResourceManager.GetString("ReadableNameAddCutLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAddCutLogCost {
            get {
                return ResourceManager.GetString("ReadableNameAddCutLogCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAddOnCost {
            get {
                return ResourceManager.GetString("ReadableNameAddOnCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAllocationAssignment {
            get {
                return ResourceManager.GetString("ReadableNameAllocationAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternate {
            get {
                return ResourceManager.GetString("ReadableNameAlternate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternateOverrideCostItem {
            get {
                return ResourceManager.GetString("ReadableNameAlternateOverrideCostItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternateOverridePayItem {
            get {
                return ResourceManager.GetString("ReadableNameAlternateOverridePayItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternateScenario {
            get {
                return ResourceManager.GetString("ReadableNameAlternateScenario", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternateScenarioAssignment {
            get {
                return ResourceManager.GetString("ReadableNameAlternateScenarioAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAlternateScenarioPayItem {
            get {
                return ResourceManager.GetString("ReadableNameAlternateScenarioPayItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAssemblyEmployment {
            get {
                return ResourceManager.GetString("ReadableNameAssemblyEmployment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAttachedFile {
            get {
                return ResourceManager.GetString("ReadableNameAttachedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAttachment {
            get {
                return ResourceManager.GetString("ReadableNameAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameAutoPriceCustomPreferences {
            get {
                return ResourceManager.GetString("ReadableNameAutoPriceCustomPreferences", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBareDescription {
            get {
                return ResourceManager.GetString("ReadableNameBareDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBidMaster {
            get {
                return ResourceManager.GetString("ReadableNameBidMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBondCostItem {
            get {
                return ResourceManager.GetString("ReadableNameBondCostItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBudgetChangeDetail {
            get {
                return ResourceManager.GetString("ReadableNameBudgetChangeDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBudgetItem {
            get {
                return ResourceManager.GetString("ReadableNameBudgetItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameBusinessTaxCostItem {
            get {
                return ResourceManager.GetString("ReadableNameBusinessTaxCostItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameChange {
            get {
                return ResourceManager.GetString("ReadableNameChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameCommitment {
            get {
                return ResourceManager.GetString("ReadableNameCommitment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameCommitmentDetail {
            get {
                return ResourceManager.GetString("ReadableNameCommitmentDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameCompetitor {
            get {
                return ResourceManager.GetString("ReadableNameCompetitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameCompositeChangeDetail {
            get {
                return ResourceManager.GetString("ReadableNameCompositeChangeDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.String.
        /// </summary>
        public static string ReadableNameContact {
            get {
                return ResourceManager.GetString("ReadableNameContact", resourceCulture);
            }
        }
    }
}
