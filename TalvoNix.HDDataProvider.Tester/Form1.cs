using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using JALRINIX.Lasso.XmlSerialization.WorkOrder;

namespace TalvoNix.HDDataProvider.Tester;

public partial class Form1 : Form
{
    /// <summary>
    /// The preferences are kept as UserPreferences XML in a plain file of the user's application data folder.
    /// </summary>
    private static readonly string DefaultPreferencesFilePath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TalvoNix", "HDDataProvider.Tester", "UserPreferences.xml");

    private readonly string mPreferencesFilePath;

    public Form1() : this(DefaultPreferencesFilePath)
    {
    }

    public Form1(string preferencesFilePath)
    {
        // The controls must exist before the Preferences setter writes to them.
        InitializeComponent();

        mPreferencesFilePath = preferencesFilePath;
        if (File.Exists(mPreferencesFilePath))
        {
            Preferences = File.ReadAllText(mPreferencesFilePath).DeserializeFromUTF8<UserPreferences>();
        }
    }

    /// <summary>
    /// The preferences as the controls show them; one entity a line.
    /// </summary>
    public UserPreferences Preferences
    {
        get
        {
            return new UserPreferences
            {
                IsCustomProtocol = chkIsCustomProtocol.Checked,
                Host = txtHost.Text,
                Port = (int)numPort.Value,
                DefaultSaveDirectory = txtDefaultSaveDirectory.Text,
                UseXslt = chkUseXslt.Checked,
                XsltFilePath = txtXsltFilePath.Text,
                JobCode = txtJobCode.Text,
                RequestType = txtRequestType.Text,
                Entities = txtEntities.Lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray()
            };
        }
        set
        {
            chkIsCustomProtocol.Checked = value.IsCustomProtocol;
            txtHost.Text = value.Host;
            // This throws if Port is outside 0..65535, the spin box range.
            numPort.Value = value.Port;
            txtDefaultSaveDirectory.Text = value.DefaultSaveDirectory;
            chkUseXslt.Checked = value.UseXslt;
            txtXsltFilePath.Text = value.XsltFilePath;
            txtJobCode.Text = value.JobCode;
            txtRequestType.Text = value.RequestType;
            // Null entities show as an empty box.
            txtEntities.Lines = value.Entities ?? new string[0];
        }
    }

    public void SavePreferences()
    {
        // The folder is created first, since WriteAllText does not create folders.
        Directory.CreateDirectory(Path.GetDirectoryName(mPreferencesFilePath));
        File.WriteAllText(mPreferencesFilePath, Preferences.SerializeToUTF8());
    }

    /// <summary>
    /// Sends one work order for each entity, shows the replies (transformed by the XSLT file when that is on) and saves
    /// each one as Entity.xml in the default save folder.
    /// </summary>
    public void SendWorkOrders()
    {
        // One snapshot serves every entity, and it is saved before sending so the settings are
        // kept even when a send fails.
        UserPreferences preferences = Preferences;
        SavePreferences();

        // A failure stops at that entity. Only the exception is shown, while files already written
        // stay.
        try
        {
            var replies = new List<string>();
            using (new UserInterface.WaitCursor())
            {
                foreach (string entity in preferences.Entities)
                {
                    var workOrder = new IntegrationWorkOrder
                    {
                        RequestType = preferences.RequestType,
                        EntityName = entity,
                        EntityParameters = new List<EntityParameter> { new EntityParameter { Name = "JobCode", Value = preferences.JobCode } }
                    };

                    string reply = Send(preferences, workOrder.SerializeToByteArray());
                    if (preferences.UseXslt)
                    {
                        reply = Transform(reply, preferences.XsltFilePath);
                    }

                    replies.Add(reply);
                    // Saving is skipped without a folder. The entity name is the file name, so a
                    // repeated entity overwrites its earlier file.
                    if (!string.IsNullOrEmpty(preferences.DefaultSaveDirectory))
                    {
                        Directory.CreateDirectory(preferences.DefaultSaveDirectory);
                        File.WriteAllText(Path.Combine(preferences.DefaultSaveDirectory, entity + ".xml"), reply);
                    }
                }
            }

            // Replies are separated by a blank line.
            txtReply.Text = string.Join(Environment.NewLine + Environment.NewLine, replies);
        }
        catch (Exception ex)
        {
            txtReply.Text = ex.ToString();
        }
    }

    /// <summary>
    /// Plain HTTP posts the work order to http://host:port/ and reads the reply's body. The custom protocol is a raw TCP
    /// exchange, one a connection: each side sends a 4-byte little-endian length and then that many bytes of XML.
    /// </summary>
    private static string Send(UserPreferences preferences, byte[] request)
    {
        byte[] reply;
        if (preferences.IsCustomProtocol)
        {
            using (var client = new TcpClient(preferences.Host, preferences.Port))
            using (var stream = client.GetStream())
            {
                // The writer and reader are not disposed, because disposing them would close the
                // stream. The using block closes it.
                var writer = new BinaryWriter(stream);
                // BinaryWriter writes the Int32 length little-endian: the request's byte count.
                writer.Write(request.Length);
                writer.Write(request);
                writer.Flush();

                var reader = new BinaryReader(stream);
                // ReadInt32 throws if the connection ends before 4 bytes. ReadBytes returns fewer
                // bytes, without an error, if it ends early, and throws on a negative length.
                reply = reader.ReadBytes(reader.ReadInt32());
            }
        }
        else
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // UploadData sends the bytes as a POST.
                reply = client.UploadData(new UriBuilder("http", preferences.Host, preferences.Port).Uri, request);
            }
        }

        // StreamReader reads UTF-8 unless the reply starts with a byte order mark naming another
        // encoding.
        using (var reader = new StreamReader(new MemoryStream(reply)))
        {
            return reader.ReadToEnd();
        }
    }

    private static string Transform(string reply, string xsltFilePath)
    {
        var transform = new XslCompiledTransform();
        // The XSLT file is loaded again for every reply.
        transform.Load(xsltFilePath);

        var result = new XDocument();
        using (var reader = XmlReader.Create(new StringReader(reply)))
        using (var writer = result.CreateWriter())
        {
            transform.Transform(reader, writer);
        }

        return result.ToUTF8();
    }

    private void btnSend_Click(object sender, EventArgs e)
    {
        SendWorkOrders();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Preferences are saved on every close, before the FormClosing event reaches its handlers.
        SavePreferences();
        base.OnFormClosing(e);
    }
}
