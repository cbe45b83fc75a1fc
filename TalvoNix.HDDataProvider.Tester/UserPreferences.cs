/*
 * Tester settings serialized under a UserPreferences root, each property as a child element;
 * Entities has no wrapper and writes one Entity element per array item.
 */
using System.Xml.Serialization;

namespace TalvoNix.HDDataProvider.Tester;

[XmlRoot]
public class UserPreferences
{
    public bool IsCustomProtocol { get; set; }

    public string Host { get; set; }

    public int Port { get; set; }

    public string DefaultSaveDirectory { get; set; }

    public bool UseXslt { get; set; }

    public string XsltFilePath { get; set; }

    public string JobCode { get; set; }

    public string RequestType { get; set; }

    [XmlElement(ElementName = "Entity")]
    public string[] Entities { get; set; }
}
