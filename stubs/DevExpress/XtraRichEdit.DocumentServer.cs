// Stand-in for DevExpress.XtraRichEdit's document server (RichEditDocumentServer, DocumentFormat) and
// DevExpress.XtraRichEdit.API.Native (DevExpress WinForms): a document without a window, loaded from and
// saved to Word files through DocumentFormat.OpenXml. A template (.dotx) opens as a document. Text goes in
// at the start of a table cell's first paragraph, with the formatting found there; rows are added as copies
// of a row without its text; paragraphs take alignment and keep-lines, runs a font, size and bold.
// HtmlText gives the document as HTML (paragraphs, tables, bold, font).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit
{
	public enum DocumentFormat { Undefined, OpenXml }

	/// <summary>A document without a window (see the file header).</summary>
	public class RichEditDocumentServer : IDisposable
	{
		private MemoryStream mStream;
		private WordprocessingDocument mPackage;
		private Document mDocument;

		public RichEditDocumentServer()
		{
			mStream = new MemoryStream();
			mPackage = WordprocessingDocument.Create(mStream, WordprocessingDocumentType.Document);
			mPackage.AddMainDocumentPart().Document = new W.Document(new W.Body());
			mDocument = new Document(mPackage.MainDocumentPart.Document.Body);
		}

		public Document Document
		{
			get { return mDocument; }
		}

		/// <summary>Loads a Word document or template (OpenXml is the one format there is).</summary>
		public void LoadDocument(string fileName, DocumentFormat format)
		{
			MemoryStream stream = new MemoryStream();
			using (FileStream file = File.OpenRead(fileName))
				file.CopyTo(stream);
			WordprocessingDocument package = WordprocessingDocument.Open(stream, true);
			if (package.DocumentType == WordprocessingDocumentType.Template)
				package.ChangeDocumentType(WordprocessingDocumentType.Document);
			Dispose();
			mStream = stream;
			mPackage = package;
			mDocument = new Document(mPackage.MainDocumentPart.Document.Body);
		}

		public void SaveDocument(string fileName, DocumentFormat format)
		{
			mPackage.Clone(fileName).Dispose();
		}

		// The server lays nothing out, so updates need no batching.
		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		/// <summary>The document as HTML.</summary>
		public string HtmlText
		{
			get
			{
				StringBuilder html = new StringBuilder("<html><body>");
				AppendHtml(html, mPackage.MainDocumentPart.Document.Body);
				return html.Append("</body></html>").ToString();
			}
		}

		private static void AppendHtml(StringBuilder html, OpenXmlElement container)
		{
			foreach (OpenXmlElement element in container.ChildElements)
			{
				if (element is W.Paragraph paragraph)
				{
					W.Justification justification = paragraph.ParagraphProperties?.Justification;
					html.Append(justification == null ? "<p>" : "<p style=\"text-align:" + (justification.Val == W.JustificationValues.Both ? "justify" : justification.Val.ToString()) + "\">");
					foreach (W.Run run in paragraph.Descendants<W.Run>())
						AppendHtml(html, run);
					html.Append("</p>");
				}
				else if (element is W.Table table)
				{
					html.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
					foreach (W.TableRow row in table.Elements<W.TableRow>())
					{
						html.Append("<tr>");
						foreach (W.TableCell cell in row.Elements<W.TableCell>())
						{
							W.TableCellVerticalAlignment alignment = cell.TableCellProperties?.TableCellVerticalAlignment;
							html.Append(alignment == null ? "<td>" : "<td valign=\"" + (alignment.Val == W.TableVerticalAlignmentValues.Center ? "middle" : alignment.Val.ToString()) + "\">");
							AppendHtml(html, cell);
							html.Append("</td>");
						}
						html.Append("</tr>");
					}
					html.Append("</table>");
				}
			}
		}

		private static void AppendHtml(StringBuilder html, W.Run run)
		{
			W.RunProperties properties = run.RunProperties;
			StringBuilder style = new StringBuilder();
			if (properties?.RunFonts?.Ascii != null)
				style.Append("font-family:").Append(properties.RunFonts.Ascii.Value).Append(';');
			if (properties?.FontSize?.Val != null)
				style.Append("font-size:").Append((int.Parse(properties.FontSize.Val.Value) / 2f).ToString(CultureInfo.InvariantCulture)).Append("pt;");
			if (properties?.Bold != null && (properties.Bold.Val == null || properties.Bold.Val.Value))
				style.Append("font-weight:bold;");
			html.Append(style.Length == 0 ? "<span>" : "<span style=\"" + style + "\">");
			foreach (OpenXmlElement child in run.ChildElements)
			{
				if (child is W.Text text)
					html.Append(WebUtility.HtmlEncode(text.Text));
				else if (child is W.Break)
					html.Append("<br/>");
				else if (child is W.TabChar)
					html.Append("&emsp;");
			}
			html.Append("</span>");
		}

		public void Dispose()
		{
			mPackage.Dispose();
			mStream.Dispose();
		}
	}
}

namespace DevExpress.XtraRichEdit.API.Native
{
	public enum ParagraphAlignment { Left, Right, Center, Justify }

	public enum TableCellVerticalAlignment { Top, Center, Bottom }

	/// <summary>The body of a document: its tables, and text and formatting put into them.</summary>
	public class Document
	{
		private readonly W.Body mBody;

		internal Document(W.Body body)
		{
			mBody = body;
		}

		/// <summary>All tables, nested ones too, in the order they stand in the document.</summary>
		public TableCollection Tables
		{
			get { return new TableCollection(mBody); }
		}

		/// <summary>
		/// Puts the text in at the position, with the formatting of the run that follows it (or of the paragraph
		/// mark when none does). Line breaks in the text become line breaks; null or empty text puts nothing in.
		/// </summary>
		public void InsertText(DocumentPosition pos, string text)
		{
			if (string.IsNullOrEmpty(text))
				return;
			W.Paragraph paragraph = pos.Paragraph;
			W.Run run = new W.Run();
			OpenXmlElement format = (OpenXmlElement)paragraph.Elements<W.Run>().FirstOrDefault()?.RunProperties ?? paragraph.ParagraphProperties?.ParagraphMarkRunProperties;
			if (format != null)
				run.Append(new W.RunProperties(format.OuterXml));
			string[] lines = text.Replace("\r\n", "\n").Split('\n', '\r');
			for (int i = 0; i < lines.Length; i++)
			{
				if (i > 0)
					run.Append(new W.Break());
				run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
			}
			if (paragraph.ParagraphProperties != null)
				paragraph.ParagraphProperties.InsertAfterSelf(run);
			else
				paragraph.PrependChild(run);
		}

		public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
		{
			return new ParagraphProperties(range);
		}

		/// <summary>Gives each paragraph of the range the properties that were set.</summary>
		public void EndUpdateParagraphs(ParagraphProperties properties)
		{
			foreach (W.Paragraph paragraph in properties.Range.Element.Descendants<W.Paragraph>())
			{
				W.ParagraphProperties target = paragraph.ParagraphProperties ?? paragraph.PrependChild(new W.ParagraphProperties());
				if (properties.Alignment != null)
					target.Justification = new W.Justification { Val = properties.Alignment == ParagraphAlignment.Right ? W.JustificationValues.Right : properties.Alignment == ParagraphAlignment.Center ? W.JustificationValues.Center : properties.Alignment == ParagraphAlignment.Justify ? W.JustificationValues.Both : W.JustificationValues.Left };
				if (properties.KeepLinesTogether != null)
					target.KeepLines = new W.KeepLines { Val = properties.KeepLinesTogether.Value };
			}
		}

		public CharacterProperties BeginUpdateCharacters(DocumentRange range)
		{
			return new CharacterProperties(range);
		}

		/// <summary>Gives each run of text in the range the properties that were set.</summary>
		public void EndUpdateCharacters(CharacterProperties properties)
		{
			foreach (W.Run run in properties.Range.Element.Descendants<W.Run>())
			{
				W.RunProperties target = run.RunProperties ?? run.PrependChild(new W.RunProperties());
				if (properties.FontName != null)
					target.RunFonts = new W.RunFonts { Ascii = properties.FontName, HighAnsi = properties.FontName, ComplexScript = properties.FontName };
				if (properties.FontSize != null)
					target.FontSize = new W.FontSize { Val = ((int)Math.Round(properties.FontSize.Value * 2)).ToString(CultureInfo.InvariantCulture) };
				if (properties.Bold != null)
					target.Bold = new W.Bold { Val = properties.Bold.Value };
			}
		}
	}

	public class TableCollection
	{
		private readonly W.Body mBody;

		internal TableCollection(W.Body body)
		{
			mBody = body;
		}

		public int Count
		{
			get { return mBody.Descendants<W.Table>().Count(); }
		}

		public Table this[int index]
		{
			get { return new Table(mBody.Descendants<W.Table>().ElementAt(index)); }
		}
	}

	public class Table
	{
		private readonly W.Table mTable;

		internal Table(W.Table table)
		{
			mTable = table;
		}

		public TableRowCollection Rows
		{
			get { return new TableRowCollection(mTable); }
		}

		public TableCell this[int row, int column]
		{
			get { return new TableCell(Rows[row].Element.Elements<W.TableCell>().ElementAt(column)); }
		}

		// As the document server's: nothing is laid out.
		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}
	}

	public class TableRowCollection
	{
		private readonly W.Table mTable;

		internal TableRowCollection(W.Table table)
		{
			mTable = table;
		}

		public int Count
		{
			get { return mTable.Elements<W.TableRow>().Count(); }
		}

		public TableRow this[int index]
		{
			get { return new TableRow(mTable.Elements<W.TableRow>().ElementAt(index)); }
		}

		/// <summary>Adds a row after the one at the index, with its cells and formatting and no text.</summary>
		public TableRow InsertAfter(int rowIndex)
		{
			W.TableRow row = this[rowIndex].Element;
			W.TableRow copy = (W.TableRow)row.CloneNode(true);
			foreach (W.TableCell cell in copy.Elements<W.TableCell>())
			{
				W.Paragraph[] paragraphs = cell.Elements<W.Paragraph>().ToArray();
				foreach (OpenXmlElement content in cell.ChildElements.Where(child => !(child is W.TableCellProperties) && child != paragraphs[0]).ToArray())
					content.Remove();
				foreach (OpenXmlElement content in paragraphs[0].ChildElements.Where(child => !(child is W.ParagraphProperties)).ToArray())
					content.Remove();
			}
			row.InsertAfterSelf(copy);
			return new TableRow(copy);
		}
	}

	public class TableRow
	{
		internal TableRow(W.TableRow row)
		{
			Element = row;
		}

		internal W.TableRow Element { get; }

		public DocumentRange Range
		{
			get { return new DocumentRange(Element); }
		}
	}

	public class TableCell
	{
		private readonly W.TableCell mCell;

		internal TableCell(W.TableCell cell)
		{
			mCell = cell;
		}

		public DocumentRange Range
		{
			get { return new DocumentRange(mCell); }
		}

		public TableCellVerticalAlignment VerticalAlignment
		{
			set
			{
				W.TableCellProperties properties = mCell.TableCellProperties ?? mCell.PrependChild(new W.TableCellProperties());
				properties.TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = value == TableCellVerticalAlignment.Center ? W.TableVerticalAlignmentValues.Center : value == TableCellVerticalAlignment.Bottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top };
			}
		}
	}

	/// <summary>The content of a table row or cell.</summary>
	public class DocumentRange
	{
		internal DocumentRange(OpenXmlElement element)
		{
			Element = element;
		}

		internal OpenXmlElement Element { get; }

		/// <summary>The start of the range's first paragraph.</summary>
		public DocumentPosition Start
		{
			get { return new DocumentPosition(Element.Descendants<W.Paragraph>().First()); }
		}
	}

	/// <summary>The start of a paragraph.</summary>
	public class DocumentPosition
	{
		internal DocumentPosition(W.Paragraph paragraph)
		{
			Paragraph = paragraph;
		}

		internal W.Paragraph Paragraph { get; }
	}

	public class ParagraphProperties
	{
		internal ParagraphProperties(DocumentRange range)
		{
			Range = range;
		}

		internal DocumentRange Range { get; }
		public ParagraphAlignment? Alignment { get; set; }
		public bool? KeepLinesTogether { get; set; }
	}

	public class CharacterProperties
	{
		internal CharacterProperties(DocumentRange range)
		{
			Range = range;
		}

		internal DocumentRange Range { get; }
		public string FontName { get; set; }
		public float? FontSize { get; set; }
		public bool? Bold { get; set; }
	}
}
