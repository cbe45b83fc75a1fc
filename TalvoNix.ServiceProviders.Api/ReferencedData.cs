using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// The Referenced element of a job: objects that are not operations themselves but are inserted
	/// when a reference names them (by XmlID or by keys) and nothing in the job matches. Its children
	/// are read like the elements of an operation list.
	/// </summary>
	public class ReferencedData : IXmlSerializable
	{
		public ReferencedData()
		{
			ReferencedItems = new Operations();
		}

		public Operations ReferencedItems { get; set; }

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			ReferencedItems.ReadXml(reader);
		}

		public void WriteXml(XmlWriter writer)
		{
			ReferencedItems.WriteXml(writer);
		}
	}
}
