/*
 * One table of an entity schema; IsHierarchical is left out of the XML when false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class Table
{
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public string Caption { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool IsHierarchical { get; set; }

    /// <summary>
    /// With IsNullable false, a null list writes no Fields element at all rather than an xsi:nil
    /// one; the items appear as Field elements.
    /// </summary>
    [XmlArray(IsNullable =false)]
    public List<Field> Fields { get; set; }
}
