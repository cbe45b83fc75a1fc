/*
 * Holds an entity's tables, serialized as a Tables element of Table items.
 */
using System.Collections.Generic;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class EntitySchema
{
    public List<Table> Tables { get; set; }
}
