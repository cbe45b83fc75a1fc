/*
 * Root wrapper whose list serializes as an EntityDescriptors element holding EntityDescriptor
 * items.
 */
using System.Collections.Generic;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class EntityDescriptorList
{
    public List<EntityDescriptor> EntityDescriptors { get; set; }
}
