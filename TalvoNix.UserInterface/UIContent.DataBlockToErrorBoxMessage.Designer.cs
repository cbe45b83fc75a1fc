namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {
        public static string CostItemDeleteJobItem
        {
            get
            {
                return ResourceManager.GetString("CostItemDeleteJobItem", resourceCulture);
            }
        }

        public static string DataBlockItemRecapTitle
        {
            get
            {
                return ResourceManager.GetString("DataBlockItemRecapTitle", resourceCulture);
            }
        }

        public static string DataBlockProposalRecapTitle
        {
            get
            {
                return ResourceManager.GetString("DataBlockProposalRecapTitle", resourceCulture);
            }
        }

        public static string DefaultFormOptionNone
        {
            get
            {
                return ResourceManager.GetString("DefaultFormOptionNone", resourceCulture);
            }
        }

        public static string DefaultRFQSellerEmailSubject
        {
            get
            {
                return ResourceManager.GetString("DefaultRFQSellerEmailSubject", resourceCulture);
            }
        }

        public static string DefaultRFQSellerFileName
        {
            get
            {
                return ResourceManager.GetString("DefaultRFQSellerFileName", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleAllocation
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleAllocation", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleCostBreakdown
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleCostBreakdown", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleCostBreakdownBilling
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleCostBreakdownBilling", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleCostCategorization
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleCostCategorization", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleCostItemSetup
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleCostItemSetup", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleDependency
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleDependency", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleDescription
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleDescription", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleDetails
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleDetails", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleNotes
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleNotes", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleRateTable
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleRateTable", resourceCulture);
            }
        }

        public static string DependentCostItemRecordTabTitleSchedule
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemRecordTabTitleSchedule", resourceCulture);
            }
        }

        public static string Detail
        {
            get
            {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }

        public static string Equip
        {
            get
            {
                return ResourceManager.GetString("Equip", resourceCulture);
            }
        }

        public static string Error
        {
            get
            {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        public static string ErrorBoxMessage
        {
            get
            {
                return ResourceManager.GetString("ErrorBoxMessage", resourceCulture);
            }
        }

        public static string PendingCommitmentRegisterSelectionCaption
        {
            get
            {
                return ResourceManager.GetString("PendingCommitmentRegisterSelectionCaption", resourceCulture);
            }
        }

        public static string RFQSellerRegisterSelectionCaption
        {
            get
            {
                return ResourceManager.GetString("RFQSellerRegisterSelectionCaption", resourceCulture);
            }
        }

        public static string StandardRegisterSelectionCaption
        {
            get
            {
                return ResourceManager.GetString("StandardRegisterSelectionCaption", resourceCulture);
            }
        }
    }
}
