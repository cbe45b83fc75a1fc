using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    /// Represents an instance of Xml that is part of the API. 
    /// </summary>
    public abstract class BusinessObjectData
    {
        /// <summary>
        /// Constant used for validation error messages if this instance has an invalid ActionType
        /// </summary>
        public static string InvalidObjectMessage
        {
            get
            {
                return UIContent.ApiErrorInvalidObject;
            }
        }

        /// <summary>
        /// The defaults mark a new object as having no action, no identifiers and valid until
        /// validation says otherwise.
        /// </summary>
        protected BusinessObjectData() : base()
        {
            this.ActionType = Common.Operation.None;
            this.XmlID = string.Empty;
            this.OrigKey = string.Empty;
            this.BusinessObjectUID = Guid.Empty;
            this.IsValid = true;
        }

        /// <summary>
        /// This is filled in for us when we call ValidateAllReferences
        /// </summary>
        [XmlIgnore]
        [XmlPropertyMapping]
        public Guid UID
        { get; set; }

        /// <summary>
        /// the operation we're performing on the object: getting, updating, etc.
        /// </summary>
        [XmlIgnore]
        public Operation ActionType
        { get; set; }

        /// <summary>
        /// For use inside of the xml job. This is required to reference an object
        /// that doesn't yet have a UID, usually because the Api caller was trying to insert
        /// it.
        /// </summary>
        [XmlAttribute]
        [XmlPropertyMapping]
        public string XmlID
        { get; set; }

        /// <summary>
        /// needed for xml serialization
        /// </summary>
        public bool ShouldSerializeXmlID()
        {
            // Omits the XmlID attribute when it is null or empty, so only objects referenced
            // within the document carry it.
            return !string.IsNullOrEmpty(this.XmlID);
        }

        [XmlAttribute]
        [XmlPropertyMapping]
        public string OrigKey
        { get; set; }

        /// <summary>
        /// needed for xml serialization
        /// </summary>
        public bool ShouldSerializeOrigKey()
        {
            return !string.IsNullOrEmpty(this.OrigKey);
        }

        /// <summary>
        /// this object's UID
        /// </summary>
        [XmlIgnore]
        public Guid BusinessObjectUID
        { get; set; }

		/// <summary>
		/// Used when cache is refreshed to determine if the item is current and needs to be removed.
		/// The IsDeletedOrNotActive is not used for actual deletes.
		/// </summary>
		[XmlIgnore]
        public virtual bool? IsDeletedOrNotActive { get; set; }

        [XmlIgnore]
        public bool IsValid
        { get; set; }


        [XmlIgnore]
        public JobData JobData
        { get; set; } 

        /// <summary>
        /// Not marked XmlIgnore, so the default serializer includes child references.
        /// </summary>
        public List<BusinessObjectRef> ChildRefs { get; set; }

        [XmlIgnore]
        public BusinessObjectData Parent { get; set; }

        public virtual string GetUnqualifiedValidationName()
        {
            return ApiTypeMappings.GetXmlNameForType(this.GetType());
        }

        public virtual string GetQualifiedValidationName()
        {
            string result = this.GetUnqualifiedValidationName();
            // Requires JobData to be set; with a null JobData this line throws.
            result += " in " + this.JobData.GetUnqualifiedValidationName();

            string operationKind = this.JobData.FindOperationKindForObject(this);
            if (!string.IsNullOrEmpty(operationKind))
            {
                // Example: an operation kind of "Insert" gives "Insert Contact in <job name>".
                result = operationKind + " " + result;
            }

            return result;
        }
    }

    /// <summary>
    /// This is the base class of all Api Objects. It contains a <see cref="ObjectRef"/> which will usually contain
    /// additional nested reference objects rooted at <see cref="BusinessObjectRef.NestedObjectRefs"/>. Think of this object as
    /// a container class.
    /// </summary>
    /// <typeparam name="TObjectRef"><seealso cref="CostItemRef">CostItemRef</seealso> is an example of a TObjectRef type.</typeparam>
    public abstract class BusinessObjectData<TObjectRef> : BusinessObjectData
        where TObjectRef : BusinessObjectRef
    {
        /// <summary>
        /// This is the root reference object. It should always represent the basic primary key(s) required to uniquely identify
        /// this object within whatever context we're in.
        /// </summary>
        public TObjectRef ObjectRef 
        { get; set; }
    }
}
