/*
 * Builds, once in the static constructor, two lookup tables per API object type: property mappings
 * keyed by XML name, and reference-column mappings keyed by element name. Property mappings come
 * from writable public instance properties carrying XmlPropertyMappingAttribute, and those flagged
 * as complex are flattened recursively into the root type's table under dotted XML names.
 * Reference mappings come from BusinessObjectRef-typed properties carrying HDRefColumnAttribute,
 * including those on nested types reached through properties that use custom parsing. Property
 * mappings are loaded for every type before any references are registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;

using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    /// Maps the mHD target class property to the mXML class.
    /// </summary>
    public static class HDPropertyMappings
    {
        /// <summary>
        /// Outer key is the API type; inner key is the XML name, dotted for properties flattened
        /// from nested complex types.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, HDPropertyMapping>> mMappings =
                new Dictionary<Type, Dictionary<string, HDPropertyMapping>>();
        /// <summary>
        /// Inner key is the XmlElementAttribute element name when present, otherwise the property
        /// name.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, HDRefColumnMapping>> mRefColumnsByApiType =
                new Dictionary<Type, Dictionary<string, HDRefColumnMapping>>();

        static HDPropertyMappings()
        {
            // Two separate passes over the types; every type gets its property mappings before any
            // reference registration starts.
            ApiTypeMappings.GetAllApiObjectTypes().ForEach((Type type) => LoadMappings(type));
            ApiTypeMappings.GetAllApiObjectTypes().ForEach((Type type) => RegisterReferencesForApiObjectType(type));
        }

        private static void LoadMappings(Type type)
        {
            var mappings = GetDeclaredPropertyMappingsForType(type);
            RegisterType(type, mappings);
        }

        public static void RegisterType(Type type, HDPropertyMapping[] mappings)
        {
            var complexMappings = mappings.Where((mapping) => mapping.ComplexMapping).ToArray();
#pragma warning disable CA1854 // Prefer the 'IDictionary.TryAdd(TKey, TValue)' method
            // Add throws if the type is already registered, and ToDictionary throws on two
            // mappings sharing an XmlName. The root entry must exist before the complex mappings
            // below append into it.
            mMappings.Add(type, mappings.Except(complexMappings).ToDictionary((entry) => entry.XmlName));
#pragma warning restore CA1854 // Prefer the 'IDictionary.TryAdd(TKey, TValue)' method

            complexMappings.ForEach((HDPropertyMapping mapping) => AddComplexMapping(type, mapping.PropertyName, mapping.PropertyType));
        }

        public static HDPropertyMapping[] GetDeclaredPropertyMappingsForType(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where((PropertyInfo prop) => prop.CanWrite)
                .Select((PropertyInfo prop) => new { prop = prop, attrib = Attribute.GetCustomAttribute(prop, typeof(XmlPropertyMappingAttribute)) as XmlPropertyMappingAttribute })
                .Where(e => e.attrib != null)
                .Select(e => new HDPropertyMapping(e.prop, e.attrib.GetXmlName(e.prop), e.attrib.GetTalvoNixName(e.prop), e.attrib.UseCustomParsing, !string.IsNullOrEmpty(e.attrib.TalvoNixName)))
                .ToArray();
        }

        public static void RegisterReferencesForApiObjectType(Type apiType)
        {
            RegisterReferencesForApiObjectType(apiTypeToRegister: apiType, typeToInspect: apiType);
        }

        private static void RegisterReferencesForApiObjectType(Type apiTypeToRegister, Type typeToInspect)
        {
            var properties = typeToInspect.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where((PropertyInfo prop) => prop.CanWrite).ToList();
            // A property named ObjectRef is left out even when its type is a BusinessObjectRef.
            var refProperties = properties.Where((PropertyInfo prop) => typeof(BusinessObjectRef).IsAssignableFrom(prop.PropertyType) && prop.Name != "ObjectRef").ToList();
            var refMappings = refProperties.Select((PropertyInfo refProp) => new { refProp = refProp, colAttrib = Attribute.GetCustomAttribute(refProp, typeof(HDRefColumnAttribute)) as HDRefColumnAttribute })
                .Select((e) => new { e = e, elementAttrib = Attribute.GetCustomAttribute(e.refProp, typeof(XmlElementAttribute)) as XmlElementAttribute })
                .Select((e) => new { e = e, elementName = e.elementAttrib != null ? e.elementAttrib.ElementName : e.e.refProp.Name })
                .Where((e) => e.e.e.colAttrib != null)
                .Select((e) => new HDRefColumnMapping(e.elementName, e.e.e.refProp.PropertyType, e.e.e.colAttrib.ColumnName))
                .ToDictionary((HDRefColumnMapping entry) => entry.ElementName);

            // Only properties carrying HDRefColumnAttribute survive the Where above, so a smaller
            // dictionary means at least one Ref property lacks it.
            if (refProperties.Count > refMappings.Count)
            {
                throw new Exception($"{typeToInspect.FullName} is missing the HDRefColumn attribute on one or more Ref properties.");
            }

            // The top-level call creates the type's entry; nested calls merge into that entry, and
            // Add throws if a nested element name repeats one already present.
            if (apiTypeToRegister == typeToInspect)
            {
                mRefColumnsByApiType.Add(apiTypeToRegister, refMappings);
            }
            else
            {
                refMappings.ForEach((mapping) => mRefColumnsByApiType[apiTypeToRegister].Add(mapping.Key, mapping.Value));
            }

            // Recurses into the type of each custom-parsed property, still registering under the
            // root API type, so nested reference names join the root table without any prefix.
            properties.Select((PropertyInfo prop) => new { prop = prop, attrib = Attribute.GetCustomAttribute(prop, typeof(XmlPropertyMappingAttribute)) as XmlPropertyMappingAttribute })
                   .Where(e => e.attrib != null && e.attrib.UseCustomParsing)
                   .Select(e => e.prop)
                   .ForEach((PropertyInfo prop) => RegisterReferencesForApiObjectType(apiTypeToRegister, prop.PropertyType));
        }

        public static HDRefColumnMapping GetColumnMappingForReference(Type parentObjectType, string refName)
        {
            // Returns null both for an unregistered type and for an unknown reference name.
            if (!mRefColumnsByApiType.TryGetValue(parentObjectType, out var refMappings)) { return null; }

            _ = refMappings.TryGetValue(refName, out var mapping);
            return mapping;
        }

        private static void AddComplexMapping(Type rootType, string parentName, Type complexPropertyType)
        {
            HDPropertyMapping[] mappings = GetDeclaredPropertyMappingsForType(complexPropertyType);
            foreach (HDPropertyMapping mapping in mappings)
            {
                // For example, parentName "Address" with a nested property whose TalvoNixName is
                // "City" yields "AddressCity", while its XmlName becomes "Address.City".
                if (!mapping.IsCustomTalvoNixName)
                {
                    mapping.TalvoNixName = parentName + mapping.TalvoNixName;
                }
                mapping.XmlName = parentName + "." + mapping.XmlName;
            }
            var complexMappings = mappings.Where((HDPropertyMapping mapping) => mapping.ComplexMapping).ToArray();

            // Add a root mapping for this property:
            var rootTypeMappings = GetPropertyMappings(rootType);
            // Appends into the root type's dictionary, so a flattened XML name that collides with
            // an existing key throws.
            mappings.Except(complexMappings).ForEach((HDPropertyMapping mapping) => rootTypeMappings.Add(mapping.XmlName, mapping));

            // Deeper levels extend the prefix with a dot, e.g. "Address.Geo", so XML names become
            // "Address.Geo.Lat".
            complexMappings.ForEach((HDPropertyMapping mapping) => AddComplexMapping(rootType, parentName + "." + mapping.PropertyName, mapping.PropertyType));
        }

        public static Dictionary<string, HDPropertyMapping> GetPropertyMappings(Type type)
        {
            // Indexing throws KeyNotFoundException for an unregistered type, unlike
            // GetColumnMappingForReference, which returns null.
            return mMappings[type];
        }

        public static Dictionary<string, HDRefColumnMapping> GetReferenceColumnMappings(Type type)
        {
            // Throws for a type never passed through RegisterReferencesForApiObjectType.
            return mRefColumnsByApiType[type];
        }
    }

}
