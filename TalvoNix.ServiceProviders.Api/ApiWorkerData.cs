/*
 * Declares the XML shapes for account and account-utilization API objects. AccountData uses
 * nullable properties so a request can omit any field, and the account worker copies only the
 * fields present. Scalar properties carry XmlPropertyMappingAttribute, and references carry
 * HDRefColumn with a column name. AccountUtilizationData declares inserts, updates and deletes all
 * disallowed through AllowableOperations.
 */
using System.Xml.Serialization;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.TimesheetServices;
using TalvoNix.UnitConversionServices;



namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Account")]
    public class AccountData : BusinessObjectData<AccountRef>
    {
        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public string Code { get; set; }

        /// <summary>
        /// Used by the account worker to find the parent when inserting, ahead of the parent
        /// implied by Code.
        /// </summary>
        [HDRefColumn("ParentUID")]
        public AccountRef ParentAccountRef { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public string Description { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public double? Quantity { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public double? SecondaryQuantity { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public bool? IsQuantityContributorPrimary { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public bool? IsQuantityContributorPrimaryToSecondary { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public bool? IsQuantityContributorSecondary { get; set; }

        /// <summary>
        /// Serialized as the AutoQuantity element. The account worker only warns when it is
        /// supplied and does not copy it.
        /// </summary>
        [XmlElement("AutoQuantity")]
        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute(XmlName = "AutoQuantity")]
        public bool? IsAutoQuantity { get; set; }

        /// <summary>
        /// When true, the account worker rejects a Quantity sent in the same request.
        /// </summary>
        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public bool? IsQuantityCalculated { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public bool? IsSecondaryQuantityCalculated { get; set; }

        [TalvoNix.ServiceProviders.BidBuild.XmlPropertyMappingAttribute]
        public string Notes { get; set; }

        [HDRefColumn("UnitOfMeasureUID")]
        public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

        [HDRefColumn("SecondaryUnitOfMeasureUID")]
        public UnitOfMeasureRef SecondaryUnitOfMeasureRef { get; set; }

        /// <summary>
        /// The account worker rejects this when updating an account that has a current budget.
        /// </summary>
        [HDRefColumn("CurrencyUID")]
        public CurrencyRef CurrencyRef { get; set; }

        [HDRefColumn("UserTag1UID")]
        public UserTagRef UserTag1Ref { get; set; }

        [HDRefColumn("UserTag2UID")]
        public UserTagRef UserTag2Ref { get; set; }

        [HDRefColumn("UserTag3UID")]
        public UserTagRef UserTag3Ref { get; set; }
    }

    public class AccountRef : BusinessObjectRef
    {
    }

    [XmlType("AccountUtilization")]
    [AllowableOperations(AllowInserts = false, AllowUpdates = false, AllowDeletes = false)]
    public class AccountUtilizationData : BusinessObjectData<AccountUtilizationRef>
    {
    }

    public class AccountUtilizationRef : BusinessObjectRef
    {
    }
}
