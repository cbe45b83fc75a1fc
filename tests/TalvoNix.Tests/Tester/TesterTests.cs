using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TalvoNix.HDDataProvider.Tester;
using Xunit;

namespace TalvoNix.Tests.Tester
{
    public class TesterTests : IClassFixture<DataProviderFixture>, IDisposable
    {
        /// <summary>
        /// Turns each EntityDescriptor into an Entity that carries its name and the name of its
        /// parameter.
        /// </summary>
        const string Xslt =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:template match='/'><Entities><xsl:for-each select='//EntityDescriptor'>" +
            "<Entity Name='{@Name}' Parameter='{ExecutionParameters/ParameterMetadata/@Name}'/>" +
            "</xsl:for-each></Entities></xsl:template></xsl:stylesheet>";

        readonly DataProviderFixture mDataProvider;
        /// <summary>
        /// xUnit makes one instance per test, so each test gets its own folder. Dispose deletes the
        /// folder with everything in it.
        /// </summary>
        readonly string mFolder = Path.Combine(Path.GetTempPath(), "tester-" + Guid.NewGuid().ToString("N"));

        public TesterTests(DataProviderFixture dataProvider)
        {
            mDataProvider = dataProvider;
            Directory.CreateDirectory(mFolder);
        }

        public void Dispose()
        {
            Directory.Delete(mFolder, true);
        }

        static T Control<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single fails if the name is missing or appears more
            // than once.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs once over the HTTP port and once over the custom protocol's TCP port.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SendShowsAndSavesTheDataProvidersReplyAndTransformsItWhenXsltIsOn(bool isCustomProtocol)
        {
            string saveFolder = Path.Combine(mFolder, "replies");
            string xsltFile = Path.Combine(mFolder, "entities.xslt");
            File.WriteAllText(xsltFile, Xslt);
            using (var form = new Form1(Path.Combine(mFolder, "UserPreferences.xml")))
            {
                form.Preferences = new UserPreferences
                {
                    IsCustomProtocol = isCustomProtocol,
                    Host = "localhost",
                    Port = isCustomProtocol ? mDataProvider.TcpPort : mDataProvider.HttpPort,
                    DefaultSaveDirectory = saveFolder,
                    XsltFilePath = xsltFile,
                    JobCode = "J-100",
                    RequestType = "GetEntitySchema",
                    Entities = new[] { "CostItems", "Resources" }
                };
                var reply = Control<TextBox>(form, "txtReply");

                form.SendWorkOrders();

                // The shown reply holds both entities requested.
                Assert.Contains("<EntityDescriptor Name=\"CostItems\"", reply.Text);
                Assert.Contains("<EntityDescriptor Name=\"Resources\"", reply.Text);
                // Each entity's reply is saved as its name plus .xml in the save folder. The next
                // send overwrites it, as the read at 801 shows.
                var saved = XDocument.Load(Path.Combine(saveFolder, "Resources.xml"));
                Assert.Equal("Resources", (string)saved.Root.Element("EntityDescriptors").Element("EntityDescriptor").Attribute("Name"));
                Assert.Equal("JobCode", (string)saved.Descendants("ParameterMetadata").Single().Attribute("Name"));

                // With XSLT on, both the shown reply and the saved file are transformed.
                Control<CheckBox>(form, "chkUseXslt").Checked = true;
                form.SendWorkOrders();

                // Each entity's reply is transformed on its own, so an Entities element holds one
                // Entity.
                Assert.Contains("<Entities><Entity Name=\"CostItems\" Parameter=\"JobCode\" /></Entities>", reply.Text);
                Assert.DoesNotContain("EntityDescriptor", reply.Text);
                var transformed = XDocument.Load(Path.Combine(saveFolder, "Resources.xml"));
                Assert.Equal("Resources", (string)transformed.Root.Element("Entity").Attribute("Name"));
            }
        }

        [Fact]
        public void PreferencesAreWrittenAsTheirXmlAndReadBackByTheNextForm()
        {
            // The settings folder does not exist yet, so saving has to create it.
            string file = Path.Combine(mFolder, "settings", "UserPreferences.xml");
            using (var form = new Form1(file))
            {
                Control<CheckBox>(form, "chkIsCustomProtocol").Checked = true;
                Control<TextBox>(form, "txtHost").Text = "provider";
                Control<NumericUpDown>(form, "numPort").Value = 9123;
                Control<TextBox>(form, "txtDefaultSaveDirectory").Text = "/tmp/replies";
                Control<CheckBox>(form, "chkUseXslt").Checked = true;
                Control<TextBox>(form, "txtXsltFilePath").Text = "/tmp/view.xslt";
                Control<TextBox>(form, "txtJobCode").Text = "J-7";
                Control<TextBox>(form, "txtRequestType").Text = "GetData";
                // The blank line is dropped on save: only two entities come back.
                Control<TextBox>(form, "txtEntities").Lines = new[] { "CostItems", "", "Resources" };
                form.SavePreferences();
            }

            // The file is read after the form is disposed.
            var root = XDocument.Load(file).Root;
            Assert.Equal("UserPreferences", root.Name.LocalName);
            Assert.Equal(new[] { "CostItems", "Resources" }, root.Elements("Entity").Select(e => e.Value));
            Assert.Equal("9123", (string)root.Element("Port"));

            using (var form = new Form1(file))
            {
                var back = form.Preferences;
                Assert.True(back.IsCustomProtocol);
                Assert.Equal("provider", back.Host);
                Assert.Equal(9123, back.Port);
                Assert.Equal("/tmp/replies", back.DefaultSaveDirectory);
                Assert.True(back.UseXslt);
                Assert.Equal("/tmp/view.xslt", back.XsltFilePath);
                Assert.Equal("J-7", back.JobCode);
                Assert.Equal("GetData", back.RequestType);
                Assert.Equal(new[] { "CostItems", "Resources" }, back.Entities);
            }
        }

        [Fact]
        public void ToUTF8WritesADocumentAsUtf8XmlText()
        {
            var document = new XDocument(new XElement("Entities", new XElement("Entity", new XAttribute("Name", "Café"))));

            // The declaration says utf-8, no whitespace is added between elements, and é stays a
            // character.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><Entities><Entity Name=\"Café\" /></Entities>", document.ToUTF8());
        }
    }
}
