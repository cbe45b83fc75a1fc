/*
 * Describes a contact as the XML element Contact. It has flat string fields, references to a
 * currency and three user tags, and nested groups for the address, license, bond, insurance and
 * certifications. The nested groups are marked UseCustomParsing. Inside those groups, the nullable
 * flags and fields use TalvoNixName where the stored name differs from the XML name.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Contact")]
    public class ContactData : BusinessObjectData<ContactRef>
    {
        /// <summary>
        /// HDRefColumn ties this reference to the stored CurrencyUID column, so the column name
        /// differs from the property name.
        /// </summary>
        [HDRefColumn("CurrencyUID")]
        public CurrencyRef CurrencyRef { get; set; }

        /// <summary>
        /// UserTag1Ref to UserTag3Ref map to Tag1UID to Tag3UID, so the number in the XML name
        /// matches the column but the rest of the name does not.
        /// </summary>
        [HDRefColumn("Tag1UID")]
        public UserTagRef UserTag1Ref { get; set; }
        
        [HDRefColumn("Tag2UID")]
        public UserTagRef UserTag2Ref { get; set; }

        [HDRefColumn("Tag3UID")]
        public UserTagRef UserTag3Ref { get; set; }

        /// <summary>
        /// Each of the five groups below has its own mapped properties. Certification nests five
        /// further groups one level deeper.
        /// </summary>
        [XmlPropertyMapping(UseCustomParsing=true)]
        public BusinessAddress BusinessAddress { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public ContactLicense License { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public ContactBond Bond { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public ContactInsurance Insurance { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public ContactCertification Certification { get; set; }

        [XmlPropertyMapping]
        public string CompanyName { get; set; }

        [XmlPropertyMapping]
        public string FirstName { get; set; }
        
        [XmlPropertyMapping]
        public string LastName { get; set; }
        
        [XmlPropertyMapping]
        public string BusinessPhoneNumber { get; set; }
        
        [XmlPropertyMapping]
        public string BusinessFaxNumber { get; set; }
        
        [XmlPropertyMapping]
        public string MobilePhoneNumber { get; set; }
        
        [XmlPropertyMapping]
        public string Email { get; set; }

        /// <summary>
        /// HDRefColumn, not XmlPropertyMapping, names the stored column WebSiteURL. The property
        /// itself is called WebSite.
        /// </summary>
        [HDRefColumn("WebSiteURL")]
        public string WebSite { get; set; }

        [XmlPropertyMapping]
        public string Notes { get; set; }

        [XmlPropertyMapping]
        public string ReferenceNumber { get; set; }
    }

    /// <summary>
    /// Nested under Contact through its BusinessAddress property. Every field maps under its own
    /// name.
    /// </summary>
    public class BusinessAddress
    {
        [XmlPropertyMapping]
        public string Street { get; set; }

        [XmlPropertyMapping]
        public string City { get; set; }

        [XmlPropertyMapping]
        public string State { get; set; }

        [XmlPropertyMapping]
        public string PostalCode { get; set; }

        [XmlPropertyMapping]
        public string Country { get; set; }
    }

    public class ContactLicense
    {
        /// <summary>
        /// The nullable flags leave the stored value unchanged when omitted, and TalvoNixName maps
        /// them to the differently named stored field.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName="IsLicensed")]
        public bool? Licensed { get; set; }

        /// <summary>
        /// TalvoNixName here equals the property name, so the mapping is explicit but does not
        /// rename anything.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName = "Licensor")]
        public string Licensor { get; set; }

        [XmlPropertyMapping]
        public string Class { get; set; }

        [XmlPropertyMapping]
        public string ID { get; set; }
    }

    public class ContactBond
    {
        /// <summary>
        /// Bonded maps to IsBonded. Rate is also nullable, so an omitted rate can be told apart
        /// from a supplied zero.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName = "IsBonded")]
        public bool? Bonded { get; set; }

        [XmlPropertyMapping]
        public string Company { get; set; }

        [XmlPropertyMapping]
        public string Agent { get; set; }

        [XmlPropertyMapping]
        public string PhoneNumber { get; set; }

        [XmlPropertyMapping]
        public double? Rate { get; set; }
    }

    public class ContactInsurance
    {
        /// <summary>
        /// Insured maps to IsInsured; Company, Agent and PhoneNumber keep their own names.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName = "IsInsured")]
        public bool? Insured { get; set; }

        [XmlPropertyMapping]
        public string Company { get; set; }

        [XmlPropertyMapping]
        public string Agent { get; set; }

        [XmlPropertyMapping]
        public string PhoneNumber { get; set; }
    }

    /// <summary>
    /// Groups five certifications of the same shape, each a nullable Meets flag plus a Number, and
    /// adds a free-text Comment.
    /// </summary>
    public class ContactCertification
    {
        [XmlPropertyMapping(UseCustomParsing=true)]
        public ContactDBE DBE { get; set; }

        [XmlPropertyMapping(UseCustomParsing=true)]
        public ContactMBE MBE { get; set; }

        [XmlPropertyMapping(UseCustomParsing=true)]
        public ContactWBE WBE { get; set; }

        [XmlPropertyMapping(UseCustomParsing=true)]
        public ContactOCE1 OCE1 { get; set; }

        [XmlPropertyMapping(UseCustomParsing=true)]
        public ContactOCE2 OCE2 { get; set; }

        [XmlPropertyMapping]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Meets maps to IsDBE and Number maps to DBENumber. The MBE and WBE groups below follow the
    /// same pattern with their own prefix.
    /// </summary>
    public class ContactDBE
    {
        [XmlPropertyMapping(TalvoNixName="IsDBE")]
        public bool? Meets { get; set; }

        [XmlPropertyMapping(TalvoNixName = "DBENumber")]
        public string Number { get; set; }
    }

    public class ContactMBE
    {
        [XmlPropertyMapping(TalvoNixName = "IsMBE")]
        public bool? Meets { get; set; }

        [XmlPropertyMapping(TalvoNixName = "MBENumber")]
        public string Number { get; set; }
    }

    public class ContactWBE
    {
        [XmlPropertyMapping(TalvoNixName = "IsWBE")]
        public bool? Meets { get; set; }

        [XmlPropertyMapping(TalvoNixName = "WBENumber")]
        public string Number { get; set; }
    }

    /// <summary>
    /// Numbered other certifications map to IsOtherCertification1 and OtherCertification1Number.
    /// ContactOCE2 uses the same names with 2.
    /// </summary>
    public class ContactOCE1
    {
        [XmlPropertyMapping(TalvoNixName = "IsOtherCertification1")]
        public bool? Meets { get; set; }

        [XmlPropertyMapping(TalvoNixName = "OtherCertification1Number")]
        public string Number { get; set; }
    }

    public class ContactOCE2
    {
        [XmlPropertyMapping(TalvoNixName = "IsOtherCertification2")]
        public bool? Meets { get; set; }

        [XmlPropertyMapping(TalvoNixName = "OtherCertification2Number")]
        public string Number { get; set; }
    }
}
