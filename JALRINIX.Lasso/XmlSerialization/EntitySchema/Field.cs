/*
 * XML shape of one table column, whose ChildField can nest another Field to any depth.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class Field
{
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public string Caption { get; set; }

    [XmlAttribute]
    public string DataType { get; set; }

    /// <summary>
    /// DefaultValue(false) makes XmlSerializer omit the attribute when false, and a missing
    /// attribute reads back as false.
    /// </summary>
    [XmlAttribute]
    [DefaultValue(false)]
    public bool IsRequired { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool IsCustom { get; set; }

    [XmlAttribute()]
    public int MaxLength { get; set; }

    /// <summary>
    /// XmlSerializer's Specified pattern: MaxLength is written only while this is true, and is set
    /// true on reading when the attribute is present.
    /// </summary>
    [XmlIgnore()]
    public bool MaxLengthSpecified { get; set; }

    public Field ChildField { get; set; }
}
