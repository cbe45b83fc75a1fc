namespace TalvoNix.UserInterface
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DefaultColumnCaptions
    {
        
        public static string RFQCostItems_MinorityGoalAllowance
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_MinorityGoalAllowance", resourceCulture);
            }
        }
        
        public static string RFQCostItems_Note
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_Note", resourceCulture);
            }
        }
        
        public static string RFQCostItems_PayItemDescription
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_PayItemDescription", resourceCulture);
            }
        }
        
        public static string RFQCostItems_PayItemID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_PayItemID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_PayItemLineNumber
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_PayItemLineNumber", resourceCulture);
            }
        }
        
        public static string RFQCostItems_Quantity
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_Quantity", resourceCulture);
            }
        }
        
        public static string RFQCostItems_QuoteGroupUID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_UnitOfMeasureUID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_UnitPrice
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_UnitPrice", resourceCulture);
            }
        }
        
        public static string RFQCostItems_UserTag1UID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_UserTag1UID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_UserTag2UID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_UserTag2UID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_UserTag3UID
        {
            get
            {
                return ResourceManager.GetString("RFQCostItems_UserTag3UID", resourceCulture);
            }
        }
        
        public static string RFQNotes_Text
        {
            get
            {
                return ResourceManager.GetString("RFQNotes_Text", resourceCulture);
            }
        }
        
        public static string RFQResources_Code
        {
            get
            {
                return ResourceManager.GetString("RFQResources_Code", resourceCulture);
            }
        }
        
        public static string RFQResources_CurrencyUID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_CurrencyUID", resourceCulture);
            }
        }
        
        public static string RFQResources_DefaultTaxRate
        {
            get
            {
                return ResourceManager.GetString("RFQResources_DefaultTaxRate", resourceCulture);
            }
        }
        
        public static string RFQResources_Description
        {
            get
            {
                return ResourceManager.GetString("RFQResources_Description", resourceCulture);
            }
        }
        
        public static string RFQResources_ItemUID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_ItemUID", resourceCulture);
            }
        }
        
        public static string RFQResources_LineID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_LineID", resourceCulture);
            }
        }
        
        public static string RFQResources_MinorityGoalAllowance
        {
            get
            {
                return ResourceManager.GetString("RFQResources_MinorityGoalAllowance", resourceCulture);
            }
        }
        
        public static string RFQResources_Note
        {
            get
            {
                return ResourceManager.GetString("RFQResources_Note", resourceCulture);
            }
        }
        
        public static string RFQResources_Quantity
        {
            get
            {
                return ResourceManager.GetString("RFQResources_Quantity", resourceCulture);
            }
        }
        
        public static string RFQResources_QuoteGroupUID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string RFQResources_UnitOfMeasureUID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string RFQResources_UnitPrice
        {
            get
            {
                return ResourceManager.GetString("RFQResources_UnitPrice", resourceCulture);
            }
        }
        
        public static string RFQResources_UserTag1UID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_UserTag1UID", resourceCulture);
            }
        }
        
        public static string RFQResources_UserTag2UID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_UserTag2UID", resourceCulture);
            }
        }
        
        public static string RFQResources_UserTag3UID
        {
            get
            {
                return ResourceManager.GetString("RFQResources_UserTag3UID", resourceCulture);
            }
        }
        
        public static string RFQs_AttachmentsCount
        {
            get
            {
                return ResourceManager.GetString("RFQs_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string RFQs_AwardedTotal
        {
            get
            {
                return ResourceManager.GetString("RFQs_AwardedTotal", resourceCulture);
            }
        }
        
        public static string RFQs_BuyerTCs
        {
            get
            {
                return ResourceManager.GetString("RFQs_BuyerTCs", resourceCulture);
            }
        }
        
        public static string RFQs_Deadline
        {
            get
            {
                return ResourceManager.GetString("RFQs_Deadline", resourceCulture);
            }
        }
        
        public static string RFQs_DeadlineDateTime
        {
            get
            {
                return ResourceManager.GetString("RFQs_DeadlineDateTime", resourceCulture);
            }
        }
        
        public static string RFQs_Description
        {
            get
            {
                return ResourceManager.GetString("RFQs_Description", resourceCulture);
            }
        }
        
        public static string RFQs_IncludeBuyerTCs
        {
            get
            {
                return ResourceManager.GetString("RFQs_IncludeBuyerTCs", resourceCulture);
            }
        }
        
        public static string RFQs_IncludeNotes
        {
            get
            {
                return ResourceManager.GetString("RFQs_IncludeNotes", resourceCulture);
            }
        }
        
        public static string RFQs_IncludeRFQInstructions
        {
            get
            {
                return ResourceManager.GetString("RFQs_IncludeRFQInstructions", resourceCulture);
            }
        }
        
        public static string RFQs_LastChanged
        {
            get
            {
                return ResourceManager.GetString("RFQs_LastChanged", resourceCulture);
            }
        }
        
        public static string RFQs_LineID
        {
            get
            {
                return ResourceManager.GetString("RFQs_LineID", resourceCulture);
            }
        }
        
        public static string RFQs_Notes
        {
            get
            {
                return ResourceManager.GetString("RFQs_Notes", resourceCulture);
            }
        }
        
        public static string RFQs_PlugPrice
        {
            get
            {
                return ResourceManager.GetString("RFQs_PlugPrice", resourceCulture);
            }
        }
        
        public static string RFQs_PublishDate
        {
            get
            {
                return ResourceManager.GetString("RFQs_PublishDate", resourceCulture);
            }
        }
        
        public static string RFQs_RFQInstructions
        {
            get
            {
                return ResourceManager.GetString("RFQs_RFQInstructions", resourceCulture);
            }
        }
        
        public static string RFQs_RFQStatus
        {
            get
            {
                return ResourceManager.GetString("RFQs_RFQStatus", resourceCulture);
            }
        }
        
        public static string RFQs_Tag1UID
        {
            get
            {
                return ResourceManager.GetString("RFQs_Tag1UID", resourceCulture);
            }
        }
        
        public static string RFQs_Tag2UID
        {
            get
            {
                return ResourceManager.GetString("RFQs_Tag2UID", resourceCulture);
            }
        }
        
        public static string RFQs_Tag3UID
        {
            get
            {
                return ResourceManager.GetString("RFQs_Tag3UID", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_BuyerStatus
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_BuyerStatus", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_ContactName
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_ContactName", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_Email
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_Email", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_FAX
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_FAX", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_IncludeBuyerTC
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_IncludeBuyerTC", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_IncludeItemNote
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_IncludeItemNote", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_IncludeRFQInstructions
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_IncludeRFQInstructions", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_IncludeSellerTC
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_IncludeSellerTC", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_LineID
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_LineID", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_Note
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_Note", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_PublicationDate
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_PublicationDate", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_Seller
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_Seller", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_SellerStatus
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_SellerStatus", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_UseEmail
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_UseEmail", resourceCulture);
            }
        }
        
        public static string RFQSellerOptions_UseFax
        {
            get
            {
                return ResourceManager.GetString("RFQSellerOptions_UseFax", resourceCulture);
            }
        }
        
        public static string RFQSellers_CompanyName
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_CompanyName", resourceCulture);
            }
        }
        
        public static string RFQSellers_ContactUID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_ContactUID", resourceCulture);
            }
        }
        
        public static string RFQSellers_CurrencyUID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_CurrencyUID", resourceCulture);
            }
        }
        
        public static string RFQSellers_DocFileName
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_DocFileName", resourceCulture);
            }
        }
        
        public static string RFQSellers_Email
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Email", resourceCulture);
            }
        }
        
        public static string RFQSellers_EmailSubject
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_EmailSubject", resourceCulture);
            }
        }
        
        public static string RFQSellers_FaxNumber
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_FaxNumber", resourceCulture);
            }
        }
        
        public static string RFQSellers_FirstName
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_FirstName", resourceCulture);
            }
        }
        
        public static string RFQSellers_IncludeAttachments
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_IncludeAttachments", resourceCulture);
            }
        }
        
        public static string RFQSellers_IncludeItemQuantities
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_IncludeItemQuantities", resourceCulture);
            }
        }
        
        public static string RFQSellers_IsBonded
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_IsBonded", resourceCulture);
            }
        }
        
        public static string RFQSellers_IsInsured
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_IsInsured", resourceCulture);
            }
        }
        
        public static string RFQSellers_IsLicensed
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_IsLicensed", resourceCulture);
            }
        }
        
        public static string RFQSellers_LastName
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_LastName", resourceCulture);
            }
        }
        
        public static string RFQSellers_LineID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_LineID", resourceCulture);
            }
        }
        
        public static string RFQSellers_MobilePhone
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_MobilePhone", resourceCulture);
            }
        }
        
        public static string RFQSellers_Note
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Note", resourceCulture);
            }
        }
        
        public static string RFQSellers_Phone
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Phone", resourceCulture);
            }
        }
        
        public static string RFQSellers_PublicationDate
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_PublicationDate", resourceCulture);
            }
        }
        
        public static string RFQSellers_PublishByEmail
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_PublishByEmail", resourceCulture);
            }
        }
        
        public static string RFQSellers_PublishToFile
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_PublishToFile", resourceCulture);
            }
        }
        
        public static string RFQSellers_RFQDescription
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_RFQDescription", resourceCulture);
            }
        }
        
        public static string RFQSellers_Status
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Status", resourceCulture);
            }
        }
        
        public static string RFQSellers_Tag1UID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Tag1UID", resourceCulture);
            }
        }
        
        public static string RFQSellers_Tag2UID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Tag2UID", resourceCulture);
            }
        }
        
        public static string RFQSellers_Tag3UID
        {
            get
            {
                return ResourceManager.GetString("RFQSellers_Tag3UID", resourceCulture);
            }
        }
        
        public static string RoleAccessibleObjectAssignments_AccessibleObjectName
        {
            get
            {
                return ResourceManager.GetString("RoleAccessibleObjectAssignments_AccessibleObjectName", resourceCulture);
            }
        }
        
        public static string RoleAccessibleObjectAssignments_RoleUID
        {
            get
            {
                return ResourceManager.GetString("RoleAccessibleObjectAssignments_RoleUID", resourceCulture);
            }
        }
        
        public static string Roles_Description
        {
            get
            {
                return ResourceManager.GetString("Roles_Description", resourceCulture);
            }
        }
        
        public static string Roles_RoleName
        {
            get
            {
                return ResourceManager.GetString("Roles_RoleName", resourceCulture);
            }
        }
        
        public static string ScheduleLogins_Comment
        {
            get
            {
                return ResourceManager.GetString("ScheduleLogins_Comment", resourceCulture);
            }
        }
        
        public static string ScheduleLogins_DatabaseName
        {
            get
            {
                return ResourceManager.GetString("ScheduleLogins_DatabaseName", resourceCulture);
            }
        }
        
        public static string ScheduleLogins_Password
        {
            get
            {
                return ResourceManager.GetString("ScheduleLogins_Password", resourceCulture);
            }
        }
        
        public static string ScheduleLogins_ScheduleServerInstanceName
        {
            get
            {
                return ResourceManager.GetString("ScheduleLogins_ScheduleServerInstanceName", resourceCulture);
            }
        }
        
        public static string ScheduleLogins_UserName
        {
            get
            {
                return ResourceManager.GetString("ScheduleLogins_UserName", resourceCulture);
            }
        }
        
        public static string ScheduleRelationComponents_LagDays
        {
            get
            {
                return ResourceManager.GetString("ScheduleRelationComponents_LagDays", resourceCulture);
            }
        }
        
        public static string ScheduleRelationComponents_RelatedCostItemRelationText
        {
            get
            {
                return ResourceManager.GetString("ScheduleRelationComponents_RelatedCostItemRelationText", resourceCulture);
            }
        }
        
        public static string ScheduleRelationComponents_RelatedCostItemUID
        {
            get
            {
                return ResourceManager.GetString("ScheduleRelationComponents_RelatedCostItemUID", resourceCulture);
            }
        }
        
        public static string ScheduleRelationComponents_RelationTypeText
        {
            get
            {
                return ResourceManager.GetString("ScheduleRelationComponents_RelationTypeText", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_Comments
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_Comments", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_DaysPerWeek
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_DaysPerWeek", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_LastChanged
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_LastChanged", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_LastChangedBy
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_LastChangedBy", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_Name
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_Name", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_PayHoursPerShift
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_PayHoursPerShift", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_Scale1
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_Scale1", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_Scale2
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_Scale2", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_Scale3
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_Scale3", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_ShiftsPerDay
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_ShiftsPerDay", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_UserTag1UID
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_UserTag2UID
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_UserTag3UID
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_UserTag3UID", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculators_WorkHoursPerShift
        {
            get
            {
                return ResourceManager.GetString("ShiftRateCalculators_WorkHoursPerShift", resourceCulture);
            }
        }
        
        public static string TaxAddOns_AccountUID
        {
            get
            {
                return ResourceManager.GetString("TaxAddOns_AccountUID", resourceCulture);
            }
        }
        
        public static string TaxAddOns_Description
        {
            get
            {
                return ResourceManager.GetString("TaxAddOns_Description", resourceCulture);
            }
        }
        
        public static string TaxAddOns_Rate
        {
            get
            {
                return ResourceManager.GetString("TaxAddOns_Rate", resourceCulture);
            }
        }
        
        public static string Timesheet_Approved
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Approved", resourceCulture);
            }
        }
        
        public static string Timesheet_ApprovedBy
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ApprovedBy", resourceCulture);
            }
        }
        
        public static string Timesheet_ApprovedByUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ApprovedByUID", resourceCulture);
            }
        }
        
        public static string Timesheet_AttachmentsCount
        {
            get
            {
                return ResourceManager.GetString("Timesheet_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string Timesheet_Comment
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Comment", resourceCulture);
            }
        }
        
        public static string Timesheet_CurrencyUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Timesheet_DataSource
        {
            get
            {
                return ResourceManager.GetString("Timesheet_DataSource", resourceCulture);
            }
        }
        
        public static string Timesheet_DataSourceID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_DataSourceID", resourceCulture);
            }
        }
        
        public static string Timesheet_DateSubmitted
        {
            get
            {
                return ResourceManager.GetString("Timesheet_DateSubmitted", resourceCulture);
            }
        }
        
        public static string Timesheet_FilterableJobCodes
        {
            get
            {
                return ResourceManager.GetString("Timesheet_FilterableJobCodes", resourceCulture);
            }
        }
        
        public static string Timesheet_ForemanUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ForemanUID", resourceCulture);
            }
        }
        
        public static string Timesheet_LastChanged
        {
            get
            {
                return ResourceManager.GetString("Timesheet_LastChanged", resourceCulture);
            }
        }
        
        public static string Timesheet_LastChangedBy
        {
            get
            {
                return ResourceManager.GetString("Timesheet_LastChangedBy", resourceCulture);
            }
        }
        
        public static string Timesheet_LatestRevision
        {
            get
            {
                return ResourceManager.GetString("Timesheet_LatestRevision", resourceCulture);
            }
        }
        
        public static string Timesheet_LatestRevisionStatus
        {
            get
            {
                return ResourceManager.GetString("Timesheet_LatestRevisionStatus", resourceCulture);
            }
        }
        
        public static string Timesheet_PeriodEnd
        {
            get
            {
                return ResourceManager.GetString("Timesheet_PeriodEnd", resourceCulture);
            }
        }
        
        public static string Timesheet_PeriodStart
        {
            get
            {
                return ResourceManager.GetString("Timesheet_PeriodStart", resourceCulture);
            }
        }
        
        public static string Timesheet_PreparedByUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_PreparedByUID", resourceCulture);
            }
        }
        
        public static string Timesheet_PreparedByUser
        {
            get
            {
                return ResourceManager.GetString("Timesheet_PreparedByUser", resourceCulture);
            }
        }
        
        public static string Timesheet_PublishedTime
        {
            get
            {
                return ResourceManager.GetString("Timesheet_PublishedTime", resourceCulture);
            }
        }
        
        public static string Timesheet_ReadyToSubmit
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ReadyToSubmit", resourceCulture);
            }
        }
        
        public static string Timesheet_ReferenceJobCode
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ReferenceJobCode", resourceCulture);
            }
        }
        
        public static string Timesheet_ReferenceNumber
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ReferenceNumber", resourceCulture);
            }
        }
        
        public static string Timesheet_Revised
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Revised", resourceCulture);
            }
        }
        
        public static string Timesheet_Revision
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Revision", resourceCulture);
            }
        }
        
        public static string Timesheet_SequenceNumber
        {
            get
            {
                return ResourceManager.GetString("Timesheet_SequenceNumber", resourceCulture);
            }
        }
        
        public static string Timesheet_ShiftEnd
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ShiftEnd", resourceCulture);
            }
        }
        
        public static string Timesheet_ShiftStart
        {
            get
            {
                return ResourceManager.GetString("Timesheet_ShiftStart", resourceCulture);
            }
        }
        
        public static string Timesheet_StatusNotes
        {
            get
            {
                return ResourceManager.GetString("Timesheet_StatusNotes", resourceCulture);
            }
        }
        
        public static string Timesheet_Temperature
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Temperature", resourceCulture);
            }
        }
        
        public static string Timesheet_TimesheetNumber
        {
            get
            {
                return ResourceManager.GetString("Timesheet_TimesheetNumber", resourceCulture);
            }
        }
        
        public static string Timesheet_TimesheetStatusUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_TimesheetStatusUID", resourceCulture);
            }
        }
        
        public static string Timesheet_TotalCost
        {
            get
            {
                return ResourceManager.GetString("Timesheet_TotalCost", resourceCulture);
            }
        }
        
        public static string Timesheet_TotalEquipHours
        {
            get
            {
                return ResourceManager.GetString("Timesheet_TotalEquipHours", resourceCulture);
            }
        }
        
        public static string Timesheet_TotalManHours
        {
            get
            {
                return ResourceManager.GetString("Timesheet_TotalManHours", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag10UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag10UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag11UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag11UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag12UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag12UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag13UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag13UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag14UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag14UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag15UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag15UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag1UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag1UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag2UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag2UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag3UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag3UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag4UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag4UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag5UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag5UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag6UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag6UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag7UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag7UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag8UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag8UID", resourceCulture);
            }
        }
        
        public static string Timesheet_UserTag9UID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_UserTag9UID", resourceCulture);
            }
        }
        
        public static string Timesheet_Weather
        {
            get
            {
                return ResourceManager.GetString("Timesheet_Weather", resourceCulture);
            }
        }
        
        public static string Timesheet_WeatherTagUID
        {
            get
            {
                return ResourceManager.GetString("Timesheet_WeatherTagUID", resourceCulture);
            }
        }
        
        public static string Timesheet_YearWeek
        {
            get
            {
                return ResourceManager.GetString("Timesheet_YearWeek", resourceCulture);
            }
        }
        
        public static string TimesheetAddOns_AccountUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetAddOns_AccountUID", resourceCulture);
            }
        }
        
        public static string TimesheetAddOns_Amount
        {
            get
            {
                return ResourceManager.GetString("TimesheetAddOns_Amount", resourceCulture);
            }
        }
        
        public static string TimesheetAddOns_Billable
        {
            get
            {
                return ResourceManager.GetString("TimesheetAddOns_Billable", resourceCulture);
            }
        }
        
        public static string TimesheetAddOns_CurrencyUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetAddOns_CurrencyUID", resourceCulture);
            }
        }
        
        public static string TimesheetAddOns_Description
        {
            get
            {
                return ResourceManager.GetString("TimesheetAddOns_Description", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_ActualResource1UID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_ActualResource1UID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_ActualResourceUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_ActualResourceUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_AddOnTotal
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_AddOnTotal", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_Approved
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_Approved", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_ApprovedByUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_ApprovedByUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_CurrencyUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_CurrencyUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_DetailType
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_DetailType", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_DTHours
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_DTHours", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_ForemanUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_ForemanUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_GroupCode
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_GroupCode", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_Lunch
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_Lunch", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_Note
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_Note", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_OTHours
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_OTHours", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_PayrollCodeUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_PayrollCodeUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_PeriodEnd
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_PeriodEnd", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_PeriodStart
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_PeriodStart", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_PreparedByUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_PreparedByUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_PublishedTime
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_PublishedTime", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_ResourceUID
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_ResourceUID", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_Rest1
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_Rest1", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_Rest2
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_Rest2", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_RowNumber
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_RowNumber", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_StartTime
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_StartTime", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_STHours
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_STHours", resourceCulture);
            }
        }
        
        public static string TimesheetDetail_StopTime
        {
            get
            {
                return ResourceManager.GetString("TimesheetDetail_StopTime", resourceCulture);
            }
        }
    }
}
