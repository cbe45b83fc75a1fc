/*
 * Turns objects into UTF-8 XML with XmlSerializer and back, as a string or a byte array, and
 * renders LINQ to XML trees as UTF-8 text. The serializers write the XML declaration without
 * indentation and without xsi or xsd namespace declarations on the root. The XElement and
 * XStreamingElement overloads wrap their root in a document and reuse the XDocument overload.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace TalvoNix.HDDataProvider.Tester;

public static class Extensions
{
    /// <summary>
    /// Returns null for a null object; otherwise the text starts with an XML declaration whose
    /// encoding is utf-8, even though the result is a .NET string.
    /// </summary>
    public static string SerializeToUTF8<T>(this T obj)
    {
        if (obj == null)
        {
            return null;
        }

        var serializer = new XmlSerializer(typeof(T));

        var namespaces = new XmlSerializerNamespaces();
        // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
        // xmlns:xsi and xmlns:xsd to the root element.
        namespaces.Add("", "");

        using (var memoryStream = new MemoryStream())
        {
            // CloseOutput false keeps memoryStream open when the writer is disposed, so it can
            // still be read afterwards.
            var settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                CloseOutput = false,
                OmitXmlDeclaration = false
            };
            using (var writer = XmlWriter.Create(memoryStream, settings))
            {
                serializer.Serialize(writer!, obj, namespaces);
                writer.Flush();
                // Rewinds the stream so the reader below starts at the first byte.
                memoryStream.Seek(0, SeekOrigin.Begin);
            }

            // StreamReader detects and skips the UTF-8 byte order mark that Encoding.UTF8 makes
            // the writer emit.
            using (var sr = new StreamReader(memoryStream))
            {
                return sr.ReadToEnd();
            }
        }
    }

    /// <summary>
    /// Returns null for null or empty text; malformed XML, or a root the serializer does not
    /// expect, throws InvalidOperationException.
    /// </summary>
    public static T DeserializeFromUTF8<T>(this string xml) where T : class
    {
        if (string.IsNullOrEmpty(xml))
        {
            return default(T);
        }

        var serializer = new XmlSerializer(typeof(T), "");
        using (var strreader = new StringReader(xml))
        {
            var val = serializer.Deserialize(strreader) as T;

            return val;
        }
    }

    /// <summary>
    /// Unlike SerializeToUTF8, a null object gives an empty array, not null.
    /// </summary>
    public static byte[] SerializeToByteArray<T>(this T obj)
    {
        byte[] xmlBuffer;

        if (obj != null)
        {
            var serializer = new XmlSerializer(typeof(T));

            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");

            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings
                {
                    Encoding = Encoding.UTF8,
                    Indent = false,
                    CloseOutput = false,
                    OmitXmlDeclaration = false
                };
                using (var writer = XmlWriter.Create(memoryStream, settings))
                {
                    serializer.Serialize(writer!, obj, namespaces);
                    writer.Flush();
                    memoryStream.Seek(0, SeekOrigin.Begin);
                }

                // ToArray copies the whole stream regardless of position, so the bytes begin with
                // the UTF-8 byte order mark.
                xmlBuffer = memoryStream.ToArray();
            }
        }
        else
        {
            return new byte[0];
        }

        return xmlBuffer;
    }

    /// <summary>
    /// Returns null for a null or empty buffer; the reader takes the encoding from the byte order
    /// mark or the declaration, so SerializeToByteArray output reads back directly.
    /// </summary>
    public static T DeserializeFromByteArray<T>(this byte[] buffer) where T : class
    {
        if (buffer == null || buffer.Length == 0)
        {
            return default(T);
        }

        var serializer = new XmlSerializer(typeof(T), "");
        {
            using (var memoryStream = new MemoryStream(buffer))
            {
                // IgnoreWhitespace drops whitespace-only text between elements before the
                // serializer sees it.
                var settings = new XmlReaderSettings
                {
                    CloseInput = false,
                    IgnoreWhitespace = true
                };
                using (var reader = XmlReader.Create(memoryStream, settings))
                {
                    return serializer.Deserialize(reader) as T;
                }
            }
        }
    }

    /// <summary>
    /// Saves the whole document, including its declaration, as UTF-8 and returns it as a string.
    /// </summary>
    public static string ToUTF8(this XDocument doc)
    {
        using (var memoryStream = new MemoryStream())
        {
            using (var writer = new XmlTextWriter(memoryStream, Encoding.UTF8))
            {
                doc.Save(writer);
                writer.Flush();

                memoryStream.Seek(0, SeekOrigin.Begin);
            }

            // Disposing the XmlTextWriter also closes memoryStream, but ToArray still works on a
            // closed MemoryStream, so its bytes are copied into a fresh stream for reading.
            using (var sr = new StreamReader(new MemoryStream(memoryStream.ToArray())))
            {
                return sr.ReadToEnd();
            }
        }
    }

    /// <summary>
    /// A root that already has a parent is copied into the new document, not moved, so the caller's
    /// tree is left unchanged.
    /// </summary>
    public static string ToUTF8(this XElement root)
    {
        var document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root);
        return document.ToUTF8();
    }

    /// <summary>
    /// The streaming element's content is enumerated into an ordinary element when the document is
    /// built, not while it is saved.
    /// </summary>
    public static string ToUTF8(this XStreamingElement root)
    {
        var document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root);
        return document.ToUTF8();
    }
}
