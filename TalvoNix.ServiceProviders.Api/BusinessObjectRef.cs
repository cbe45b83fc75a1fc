using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Key")]
    public class BusinessObjectRefKey
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
        [XmlAttribute]
        public string Ref { get; set; }
    }

    /// <summary>
    /// Implements IXmlSerializable itself so a reference reads as optional attributes followed by a
    /// flat list of Key elements.
    /// </summary>
    public abstract class BusinessObjectRef : IXmlSerializable
    {
        protected BusinessObjectRef()
            : base()
        {
            IsMultiple = false;
            // The collections start empty rather than null, so Description, UID and ReadXml can
            // use them without null checks.
            Keys = new List<BusinessObjectRefKey>();
            UIDList = new List<Guid>();
            // A SortedDictionary keeps nested references ordered by name, so Description lists
            // them in a stable order.
            NestedObjectRefs = new SortedDictionary<string, BusinessObjectRef>();
            IsNullReference = false;
        }

        [XmlAttribute]
        public string XmlID
        { get; set; }

        [XmlAttribute]
        public bool IsMultiple
        { get; set; }

        /// <summary>
        /// When saving a costitem, you can use this switch to specify that the costitem should
        /// be marked as "IsStockItem"
        /// </summary>
        [XmlAttribute]
        public bool? UseLibrary
        { get; set; }

        public List<BusinessObjectRefKey> Keys { get; set; }

        /// <summary>
        /// Get the Nested Ref's XML Column Name
        /// </summary>
        public string NestedRefColumnName { get; set; }

        /// <summary>
        /// If we have UIDs, this will be populated. If we have Keys, we'll have to do some queries to 
        /// find the UIDs they represent.
        /// </summary>
        public List<Guid> UIDList { get; set; }

        /// <summary>
        /// If this reference's object type is nested inside of some other object type, it will be named at the 
        /// property of that other object type. For example, a UnitOfMeasureRef will be named in the <see cref="NestedObjectRefs"/>
        /// KeyValuePair as UnitOfMeasureRef.
        /// </summary>
        public SortedDictionary<string, BusinessObjectRef> NestedObjectRefs { get; set; }

        /// <summary>
        /// Are we sure that this Reference was resolved by the HDLibrary... 
        /// </summary>
        public bool IsResolvedByLibrary { get; set; }

        public BusinessObjectData Parent { get; set; }

        /// <summary>
        /// The UID by which the system will attempt to find the object being represented in this reference. If the
        /// Reference has other queries to run, they will be run after this query, which is assumed to be the most
        /// efficient method of locating the object from a pure API data perspective.
        /// </summary>
        public Guid UID
        {
            get
            {
                // Only the first UID counts; an empty list yields Guid.Empty, which IsResolved
                // treats as unresolved.
                if (this.UIDList.Count == 0)
                {
                    return Guid.Empty;
                }

                return this.UIDList[0];
            }
        }

        /// <summary>
        /// Is there a UID populated on this object?
        /// </summary>
        public bool IsResolved
        {
            get
            {
                return this.UID != Guid.Empty;
            }
        }

        /// <summary>
        /// Sometimes it's valid to specify a null reference in our Api and we want to pass validation
        /// we start with this as false
        /// </summary>
        public bool IsNullReference
        { get; set; }

        /// <summary>
        /// Is there a UID populated on this object or are we a null reference?
        /// </summary>
        public bool IsResolvedOrNull
        {
            get
            {
                return this.IsNullReference || this.UID != Guid.Empty;
            }
        }

        [XmlIgnore]
        public string ParentPropertyName
        { get; internal set; }

        /// <summary>
        /// May not be necessary, but perhaps it will be.
        /// </summary>
        public string Description()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            Action<string, object> appendProperty = delegate(string propertyName, object propertyValue)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }

                sb.AppendFormat("{0}: {1}", propertyName, propertyValue);
            };

            if (!string.IsNullOrEmpty(this.XmlID))
            {
                appendProperty("XmlID", this.XmlID);
            }

            foreach (BusinessObjectRefKey key in this.Keys)
            {
                appendProperty(key.Name, key.Value);
            }

            foreach (string keyName in this.NestedObjectRefs.Keys)
            {
                BusinessObjectRef reference = this.NestedObjectRefs[keyName];
                // Relies on the nested reference's ToString, which is not overridden here, so the
                // output shows the type name rather than its keys.
                appendProperty(keyName, reference.ToString());
            }

            return sb.ToString();
        }        

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Missing or empty attributes leave the defaults set in the constructor unchanged.
            if (reader.HasAttributes)
            {
                string xmlID = reader.GetAttribute("XmlID");
                if (!string.IsNullOrEmpty(xmlID))
                {
                    this.XmlID = xmlID;
                }

                string isMultiple = reader.GetAttribute("IsMultiple");
                if (!string.IsNullOrEmpty(isMultiple))
                {
                    // Convert.ToBoolean accepts only "true" or "false" in any case and throws
                    // FormatException for other text.
                    this.IsMultiple = Convert.ToBoolean(isMultiple);
                }

                string useLibrary = reader.GetAttribute("UseLibrary");
                if (!string.IsNullOrEmpty(useLibrary))
                {
                    this.UseLibrary = Convert.ToBoolean(useLibrary);
                }
            }

            // if we're not at the end of a valid xml element, get a list of keys
            if (!reader.IsEmptyElement)
            {
                // Read the ObjectRef element
                reader.ReadStartElement();
                XmlSerializer serializer = new XmlSerializer(typeof(BusinessObjectRefKey));
                // Add keys until we're done
                while (reader.NodeType == XmlNodeType.Element)
                {
                    // Any child element other than Key rejects the whole reference.
                    if (reader.Name != "Key")
                    {
                        throw new XmlException(string.Format(UIContent.ApiErrorUnrecognizedObjectReference, reader.Name));
                    }

                    this.Keys.Add(serializer.Deserialize(reader) as BusinessObjectRefKey);
                }
                reader.ReadEndElement(); // This advances us to the next element                
            }
            else
            {
                // A self-closing element has no end tag, so a single Read moves past it.
                reader.Read();
            }

            // A reference with no keys and no XmlID reads as an explicit null reference, which
            // lets validation accept it as resolved.
            this.IsNullReference = this.Keys.Count == 0 && string.IsNullOrEmpty(this.XmlID);
        }

        public void WriteXml(XmlWriter writer)
        {
            if (!string.IsNullOrEmpty(this.XmlID))
            {
                writer.WriteAttributeString("XmlID", this.XmlID);
            }

            if (this.IsMultiple)
            {
                writer.WriteAttributeString("IsMultiple", "true");
            }

            if (this.UseLibrary.HasValue)
            {
                // bool.ToString writes "True" or "False"; ReadXml reads either case back
                // correctly.
                writer.WriteAttributeString("UseLibrary", this.UseLibrary.Value.ToString());
            }

            // Only attributes and keys are written; UIDs and nested references are not serialized.
            XmlSerializer serializer = new XmlSerializer(typeof(BusinessObjectRefKey));
            foreach (BusinessObjectRefKey serializeKey in Keys)
            {
                serializer.Serialize(writer, serializeKey);
            }
        }

        #endregion

        public string GetQualifiedValidationName()
        {
            string result = this.GetType().Name;

            if (this.Parent != null)
            {
                // The name recurses through the owning object, for example "CostItemRef reference
                // on Insert CostItem in <job name>".
                result += " reference on " + this.Parent.GetQualifiedValidationName();
            }

            return result;            
        }
    }
}
