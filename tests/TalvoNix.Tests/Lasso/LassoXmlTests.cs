using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using JALRINIX.Lasso.XmlSerialization.EntitySchema;
using JALRINIX.Lasso.XmlSerialization.WorkOrder;
using Xunit;

namespace TalvoNix.Tests.Lasso
{
    public class LassoXmlTests
    {
        /// <summary>
        /// XmlSerializer takes its element and attribute names from the declared type, so the
        /// asserts below check the names that type declares.
        /// </summary>
        static string Write<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>
        /// XmlSerializer throws if the root element does not match T, so a renamed root fails here.
        /// </summary>
        static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        [Fact]
        public void WorkOrderAndEntityDescriptorsRoundTripUnderTheirDeclaredNames()
        {
            var order = new IntegrationWorkOrder
            {
                RequestType = "GetData",
                EntityName = "CostItems",
                EntityParameters = new List<EntityParameter> { new EntityParameter { Name = "JobCode", Value = "J1" } }
            };
            string orderXml = Write(order);
            var orderRoot = XElement.Parse(orderXml);
            // RequestType and EntityName are attributes of the root, while a parameter's Value is
            // a child element and its Name an attribute.
            Assert.Equal("GetData", (string)orderRoot.Attribute("RequestType"));
            Assert.Equal("CostItems", (string)orderRoot.Attribute("EntityName"));
            var parameter = orderRoot.Element("Parameters").Element("Parameter");
            Assert.Equal("JobCode", (string)parameter.Attribute("Name"));
            Assert.Equal("J1", (string)parameter.Element("Value"));
            var orderBack = Read<IntegrationWorkOrder>(orderXml);
            Assert.Equal("J1", orderBack.EntityParameters.Single().Value);
            Assert.Equal("CostItems", orderBack.EntityName);

            var list = new EntityDescriptorList
            {
                EntityDescriptors = new List<EntityDescriptor>
                {
                    new EntityDescriptor
                    {
                        Name = "CostItems", Caption = "Cost items", Description = "All cost items",
                        Schema = new EntitySchema
                        {
                            Tables = new List<Table>
                            {
                                new Table
                                {
                                    Name = "CostItem", Caption = "Cost item", IsHierarchical = true,
                                    Fields = new List<Field>
                                    {
                                        new Field { Name = "Code", DataType = "string", IsRequired = true, MaxLength = 20, MaxLengthSpecified = true,
                                                    ChildField = new Field { Name = "SubCode", DataType = "string" } },
                                        new Field { Name = "Quantity", DataType = "decimal" }
                                    }
                                }
                            }
                        },
                        ExecutionParameters = new List<ParameterMetadata>
                        {
                            new ParameterMetadata { Name = "JobCode", DataType = "string", IsRequired = true, Description = "The job" }
                        }
                    }
                }
            };
            string listXml = Write(list);
            var descriptor = XElement.Parse(listXml).Element("EntityDescriptors").Element("EntityDescriptor");
            Assert.Equal("CostItems", (string)descriptor.Attribute("Name"));
            // IsStandalone is never set here, yet it is still written, as false.
            Assert.Equal("false", (string)descriptor.Attribute("IsStandalone"));
            var table = descriptor.Element("Schema").Element("Tables").Element("Table");
            Assert.Equal("true", (string)table.Attribute("IsHierarchical"));
            var fields = table.Element("Fields").Elements("Field").ToList();
            Assert.Equal("20", (string)fields[0].Attribute("MaxLength"));
            // MaxLength is written only when MaxLengthSpecified is true, and a Field's unset
            // IsRequired is left out, while ParameterMetadata writes its IsRequired.
            Assert.Null(fields[1].Attribute("MaxLength"));
            Assert.Null(fields[1].Attribute("IsRequired"));
            Assert.Equal("SubCode", (string)fields[0].Element("ChildField").Attribute("Name"));
            var metadata = descriptor.Element("ExecutionParameters").Element("ParameterMetadata");
            Assert.Equal("true", (string)metadata.Attribute("IsRequired"));
            Assert.Equal("The job", (string)metadata.Element("Description"));

            var back = Read<EntityDescriptorList>(listXml).EntityDescriptors.Single();
            var backTable = back.Schema.Tables.Single();
            Assert.True(backTable.IsHierarchical);
            Assert.Equal(20, backTable.Fields[0].MaxLength);
            // Reading sets MaxLengthSpecified from whether the attribute is present, so the second
            // field stays unspecified.
            Assert.True(backTable.Fields[0].MaxLengthSpecified);
            Assert.False(backTable.Fields[1].MaxLengthSpecified);
            Assert.Equal("SubCode", backTable.Fields[0].ChildField.Name);
            Assert.Equal("The job", back.ExecutionParameters.Single().Description);
            // Writing the read-back list must give the same text, so nothing is lost or reworded
            // in a round trip.
            Assert.Equal(Write(list), Write(Read<EntityDescriptorList>(listXml)));
        }
    }
}
