/*
 * Builds one request-for-quote document per selected seller from an OpenXml template, then opens
 * it either as an Outlook mail item or as a saved file. Publish splits the sellers into an email
 * list and a file list and asks for the output path or folder. It collects the line item values
 * once and checks that the attachment files exist. For each seller it reloads the template into
 * the shared mMainRichEdit, and CreateRfqDocument fills the template's tables by fixed index. The
 * template must be reloaded before every CreateRfqDocument call because every fill step inserts
 * text at a cell start rather than replacing it.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using TalvoNix.DataAccess;
using TalvoNix.ResourceServices;
using TalvoNix.PayItemServices;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.SecurityServices;

using Outlook=Microsoft.Office.Interop.Outlook;

namespace TalvoNix.QuoteServices
{
	public class RFQPublisher
	{
		private RFQ mRFQ;
		/// <summary>
		/// Shallow copy made by ArrayList.Clone, so adding or removing sellers in the caller's list
		/// later does not change this list, though the RFQSeller objects are shared.
		/// </summary>
		private ArrayList mSellerList;
		private Job mJob;
		private bool mPublished;
		private DateTime mPublicationDate;
		
		/// <summary>
		/// Created only when at least one seller is published by email, and set back to null in
		/// Publish's finally block.
		/// </summary>
		private Outlook.Application mOutlookApp;
		/// <summary>
		/// Created for each Publish run, reused for every seller's document and disposed when the
		/// run ends.
		/// </summary>
		private RichEditDocumentServer mMainRichEdit = null;
		/// <summary>
		/// Inserted into a section when its text is excluded or blank, and used as the deadline
		/// text when the RFQ has no deadline.
		/// </summary>
		private static readonly string NoneSpecified = UIContent.RFQPublisherNoneSpecified;

		public RFQPublisher( RFQ rfq, ArrayList sellers, DateTime publicationDate )
		{
			mRFQ = rfq;
			mSellerList = (ArrayList)sellers.Clone();
			mJob = rfq.JobAttachedTo;
			mPublished = false;
			mPublicationDate = publicationDate;
		}

		public RFQ RFQ
		{
			get{ return mRFQ; }
		}

		public ArrayList SellerList
		{
			get{ return mSellerList; }
		}	
		
		public bool IsPublished
		{
			get{ return mPublished; }
		}

		public DateTime PublicationDate
		{
			get{ return mPublicationDate; }
		}

		/// <summary>
		/// Returns without publishing if the user cancels the save dialog, the folder prompt, the
		/// overwrite prompt or the missing-attachment prompt, or if Outlook cannot be started.
		/// mPublished becomes true only when the outer try finishes. An email failure is caught
		/// inside and reported, so file output still runs and mPublished can still be set.
		/// </summary>
		public void Publish()
		{
			ArrayList emailSellerList = new ArrayList();
			ArrayList fileSellerList = new ArrayList();
			foreach( RFQSeller seller in mSellerList )
			{
				// A seller flagged for email but with no address is left out of the email list.
				// One seller can be in both lists.
				if( seller.PublishByEmail && seller.Email != null && seller.Email.Length > 0 )
					emailSellerList.Add( seller );
				if( seller.PublishToFile )
					fileSellerList.Add( seller );
			}

			string sourceExtension;
			// The template lookup also gives the extension used for the output file names and the
			// save dialog filter.
			object rfqTemplateFullPath = RFQWordDocumentUtils.GetRfqTemplateFilePath( out sourceExtension );
			string singlePublicationFullPath = null;
			string multiplePublicationFolderPath = null;
			if( fileSellerList.Count > 0 )
			{
				// With exactly one file seller the user picks a single file. The dialog is
				// prefilled from GetFullOutputPath, and for extension "docx" the filter reads
				// "DOCX files (*.docx)|*.docx".
				if( fileSellerList.Count == 1 )
				{
                    string sellerDocFileName = ((RFQSeller)fileSellerList[0]).DocFileName;
					singlePublicationFullPath = GetFullOutputPath(sellerDocFileName, sourceExtension);
					using (SaveFileDialog diag = new SaveFileDialog())
					{
						diag.FileName = singlePublicationFullPath;
						diag.Filter = string.Format("{0} files (*.{1})|*.{1}", sourceExtension.ToUpper(), sourceExtension.ToLower());
						if ( diag.ShowDialog() == DialogResult.Cancel )
							return;
						singlePublicationFullPath = diag.FileName;
					}
				}
				else
				{
					// With several file sellers the user picks one folder, and each seller's file
					// becomes folder\DocFileName.extension.
					object result = Utility.PromptFolderPath( GuiThreadInvoker.InvokingDialog, null, null );
					if(result != null)
						multiplePublicationFolderPath = (string)result;
					else
						return;

					// The user is asked only once, if any target file already exists; answering
					// Yes lets every existing file be overwritten.
					bool overwrite = false;
					foreach( RFQSeller seller in fileSellerList )
						if( File.Exists( System.IO.Path.Combine( multiplePublicationFolderPath, seller.DocFileName + "." + sourceExtension ) ) )
						{
							overwrite = true;
							break;
						}

					if( overwrite == true )
					{
						DialogResult overwriteResult = MessageBox.Show( UIContent.RFQPublisherErrorOverwriteFile, UIContent.Attention, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning );
						if( overwriteResult == DialogResult.Cancel || overwriteResult == DialogResult.No )
							return;
					}
				}
			}

			// Cost items sorted by HiddenSort come first and resources sorted by Code follow. The
			// same list is written into every seller's document, and each entry is a ValueInfo
			// array with one element per publication column.
			ArrayList costItemValues = GetLineItemValues( RFQCostItemFactory.GetFactory(), "HiddenSort" );
			costItemValues.AddRange( GetLineItemValues( RFQResourceFactory.GetFactory(), "Code" ) );

			if( (emailSellerList.Count + fileSellerList.Count) > 0 )
			{
				if( emailSellerList.Count > 0 )
				{
					// The attachment check runs only if at least one email seller wants
					// attachments.
					bool attachSelected = false;
					foreach( object o in emailSellerList )
					{
						RFQSeller seller = (RFQSeller)o;
						if( seller.IncludeAttachments )
						{
							attachSelected = true;
							break;
						}
					}

					bool include = true;
					if( attachSelected )
					{
						StringBuilder builder = new StringBuilder();
						foreach( RFQAttachment attachment in this.RFQ.RFQAttachments )
						{
							if( attachment.Attachment == null )
								continue;

							// Attachments that have no file or whose file cannot be found are
							// listed by description, followed by the path when one was resolved.
							FileReference file = attachment.Attachment.AttachedFile == null ? null : attachment.Attachment.AttachedFile.GetValidPath();
							if( file == null || file.Exists == false )
							{
								if( builder.Length > 0 )
									builder.Append( "\r\n" );

								builder.Append( attachment.Attachment.Description ).Append( ":  " );
								if(file != null)
									builder.Append( file );
							}
						}

						if( builder.Length > 0 )
						{
							string title = UIContent.RFQPublisherErrorAttachmentNotFound;
							string question = UIContent.RFQPublisherPromptAttachFoundOnly;

							// Anything but OK stops the whole publish. On OK, publishing goes on,
							// and the send loop below skips each attachment whose file is missing.
							using( var dlg = new DetailedInformationForm( UIContent.Attention, title, question, builder.ToString() ) )
							if( dlg.ShowDialog() != DialogResult.OK )
								include = false;
						}
					}

					if( include == false )
						return;

					try
					{
						// If Outlook cannot be started, the error is logged and shown, and Publish
						// returns before any progress dialog opens.
						mOutlookApp = new Outlook.ApplicationClass();
					}
					catch( Exception exc )
					{
						UtilityServices.Configuration.LogManager.Log(exc);
						ErrorHandler.Instance.ShowError(UIContent.OutlookErrorUnexpected, exc.ToString());
						return;
					}
				}

				// Email takes one "creating document" step plus one step per seller, and the file
				// branch adds 2. For example, 3 email sellers and any file sellers give 3 + 1 + 2
				// = 6.
				int progressStepsCount = 0;
				if( emailSellerList.Count > 0 )
					progressStepsCount += emailSellerList.Count + 1;
				if ( fileSellerList.Count > 0 )
					progressStepsCount += 2;

				ProgressBarDialog.Instance.Init( progressStepsCount, UIContent.RFQPublisherProgressTitle );
				try
				{
					// Default subject with the company name filled in. A seller's own non-empty
					// EmailSubject replaces it.
					string emailSubject = string.Format( UIContent.RFQPublisherEmailSubject, SecurityManager.Instance.CompanyName );

					mMainRichEdit = new RichEditDocumentServer();
					if( emailSellerList.Count > 0 )
					{
						ProgressBarDialog.Instance.Step( UIContent.RFQPublisherProgressStepCreatingDocument );
						try
						{
							foreach( RFQSeller seller in emailSellerList )
							{
								// Reloading clears the text inserted for the previous seller.
								// Without it, names and line items would pile up in the same
								// cells.
								mMainRichEdit.LoadDocument( rfqTemplateFullPath.ToString(), DocumentFormat.OpenXml );
								CreateRfqDocument( seller, costItemValues, rfqTemplateFullPath );

								ProgressBarDialog.Instance.Step( string.Format( UIContent.RFQPublisherProgressStepSendingEmail, seller.CompanyName ) );

								string usedSubject = string.IsNullOrEmpty( seller.EmailSubject ) ? emailSubject : seller.EmailSubject;
								// The item is only displayed, never sent from here, so the user
								// reviews and sends each mail.
								Outlook.MailItem item = (Outlook.MailItem)mOutlookApp.CreateItem( Outlook.OlItemType.olMailItem );
								item.Subject = usedSubject;
								item.To = seller.Email;
								item.Importance = Outlook.OlImportance.olImportanceNormal;

								// The exporter receives the filled document and the mail item it
								// writes into.
								RichEditMailMessageExporter exporter = new RichEditMailMessageExporter( mMainRichEdit, item );
								exporter.Export();

								if( seller.IncludeAttachments )
								{
									int index = 2;
									TempStorage directory = null;
									try
									{
										foreach( RFQAttachment attach in this.RFQ.RFQAttachments )
										{
											if( attach.Attachment == null || attach.Attachment.AttachedFile == null )
												continue;
							
											FileReference source = attach.Attachment.AttachedFile.GetValidPath();
											if( source != null && source.Exists == true )
											{
												string path;
												// A virtual file has no local path, so it is copied
												// into a temporary folder. The folder is created at
												// most once per seller and disposed once that
												// seller's attachments are added.
												if ( source.IsVirtual )
												{
													if( directory == null )
														directory = new TempStorage();

													path = Path.Combine( directory.GetTempPath(), source.FileName );
													source.CopyTo( new FileReferenceLocalPath( path ) );
												}
												else
												{
													path = source.PhysicalPath;
												}
										
												// olByValue embeds a copy of the file in the item,
												// so deleting the temporary copy afterwards does not
												// affect the mail.
												item.Attachments.Add( path, Outlook.OlAttachmentType.olByValue, index, source.FileName );
												index++;
											}
										}
                                    }
                                    finally
                                    {
                                        if (directory != null)
                                            directory.Dispose();
                                    }
								}
								
								item.Display( false );
							}
						}
						catch( Exception exc )
						{
							ErrorHandler.Instance.ShowError( UIContent.RFQPublisherErrorPublishEmailFailed, exc.Message );
						}
					}

					if ( fileSellerList.Count > 0 )
					{
						// The fax-mail setting only changes the progress text.
						bool isFaxMail = AppConfiguration.Instance.IsFaxMail;
						ProgressBarDialog.Instance.Step( isFaxMail ? UIContent.RFQPublisherProgressStepCreatingDocumentFax : UIContent.RFQPublisherProgressStepCreatingDocument );
						foreach( RFQSeller seller in fileSellerList )
						{
							mMainRichEdit.LoadDocument( rfqTemplateFullPath.ToString(), DocumentFormat.OpenXml );
							CreateRfqDocument( seller, costItemValues, rfqTemplateFullPath );
							// With one file seller the path from the save dialog is kept. With
							// several, the path is rebuilt for each seller from the chosen folder.
							if( fileSellerList.Count > 1 )
								singlePublicationFullPath = Path.Combine(multiplePublicationFolderPath, seller.DocFileName + "." + sourceExtension);
							mMainRichEdit.SaveDocument( singlePublicationFullPath, DocumentFormat.OpenXml );
						}
					}

					mPublished = true;
				}
				catch( Exception exc )
				{
					UtilityServices.Configuration.LogManager.Log(exc);
					ErrorHandler.Instance.ShowMessage( UIContent.RFQPublisherErrorWordTerminated );
				}
				finally
				{
					// Forcing a collection and waiting for finalizers lets the runtime release COM
					// wrappers still held for Outlook objects after the reference is dropped.
					ProgressBarDialog.Instance.WorkCompleted();
					if (mMainRichEdit != null)
						mMainRichEdit.Dispose();
					mOutlookApp = null;
					GC.Collect();
					GC.WaitForPendingFinalizers();

					// Each saved file is opened with the shell's default program for its
					// extension, using the same path rule as when it was saved.
					if (mPublished == true && fileSellerList.Count > 0)
					{
						foreach (RFQSeller seller in fileSellerList)
						{
							if (fileSellerList.Count > 1)
								singlePublicationFullPath = Path.Combine(multiplePublicationFolderPath, seller.DocFileName + "." + sourceExtension);
							
							try
							{
								Process.Start(new ProcessStartInfo(singlePublicationFullPath) { WindowStyle = ProcessWindowStyle.Normal });
							}
							catch (System.ComponentModel.Win32Exception exc)
							{
								// No program opens the document here; it stays published where it was saved.
								UtilityServices.Configuration.LogManager.Log(exc);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Relies on the template's fixed table order: 0 title, 2 seller and contact block, 3 job
		/// info, 4 publication date, 5 deadline, 6 description, 7 instructions, 8 buyer terms, 9
		/// notes, 10 seller note, 11 job title, 13 response block, 14 line items. Tables 1 and 12
		/// are left untouched. Every value is inserted at a cell start, so the template must be
		/// freshly loaded.
		/// </summary>
		private void CreateRfqDocument( RFQSeller seller, ArrayList itemValues, object rfqTemplateFullPath )
		{			
			// Fill the title
			mMainRichEdit.BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[0][0,1].Range.Start, mJob.ReadableCode + " " + mJob.Description );
			mMainRichEdit.EndUpdate();

			// In this block the seller goes in column 1 and the contact in column 3. The response
			// table at index 13 uses the opposite columns, and both fill rows 0 through 8.
			Table sellerTable = mMainRichEdit.Document.Tables[2];
			FillRowWithSeller( sellerTable, seller, false );
			FillContactTable( sellerTable, false );
			FillJobInfoTable( mMainRichEdit.Document.Tables[3] );

			mMainRichEdit.Document.Tables[4].BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[4][0,1].Range.Start, mPublicationDate.ToString( "g" ) );
			mMainRichEdit.Document.Tables[4].EndUpdate();
	
			mMainRichEdit.Document.Tables[5].BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[5][0,1].Range.Start, GetFormattedDeadlineDateTime() );
			mMainRichEdit.Document.Tables[5].EndUpdate();
			
			mMainRichEdit.Document.Tables[6].BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[6][0,1].Range.Start, mRFQ.Description ?? "" );
			mMainRichEdit.Document.Tables[6].EndUpdate();

			mMainRichEdit.Document.Tables[7].BeginUpdate();
			// The text is used only when its include flag is set and it is not null or whitespace.
			// Otherwise NoneSpecified is written.
			if( mRFQ.IncludeRFQInstructions && mRFQ.RFQInstructions != null && mRFQ.RFQInstructions.Trim().Length > 0 )
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[7][0,1].Range.Start, mRFQ.RFQInstructions );
			else
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[7][0,1].Range.Start, NoneSpecified );

			mMainRichEdit.Document.Tables[7].EndUpdate();
			
			mMainRichEdit.Document.Tables[8].BeginUpdate();
			if( mRFQ.IncludeBuyerTCs && mRFQ.BuyerTCs != null && mRFQ.BuyerTCs.Trim().Length > 0 )
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[8][0,1].Range.Start, mRFQ.BuyerTCs );
			else
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[8][0,1].Range.Start, NoneSpecified );
			
			mMainRichEdit.Document.Tables[8].EndUpdate();

			mMainRichEdit.Document.Tables[9].BeginUpdate();
			if( mRFQ.IncludeNotes && mRFQ.Notes != null && mRFQ.Notes.Trim().Length > 0 )
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[9][0,1].Range.Start, mRFQ.Notes );
			else
				mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[9][0,1].Range.Start, NoneSpecified );

			mMainRichEdit.Document.Tables[9].EndUpdate();

			mMainRichEdit.Document.Tables[10].BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[10][0,1].Range.Start, seller.Note );
			mMainRichEdit.Document.Tables[10].EndUpdate();
			

			mMainRichEdit.Document.Tables[11].BeginUpdate();
			mMainRichEdit.Document.InsertText( mMainRichEdit.Document.Tables[11][0,1].Range.Start, mJob.ReadableCode + " " + mJob.Description );
			mMainRichEdit.Document.Tables[11].EndUpdate();
			
			Table responseTable = mMainRichEdit.Document.Tables[13];

			FillContactTable( responseTable, true );
			FillRowWithSeller( responseTable, seller, true );
			
			if(itemValues.Count > 0)
			{
				Table table = mMainRichEdit.Document.Tables[14];

				// One header row plus one row per item. A template table with 2 rows and 5 items
				// needs 6 rows, so the loop appends 4 rows after the last one.
				int rowCount = itemValues.Count + 1;

				while( table.Rows.Count < rowCount )
				{
					int rowIndex = table.Rows.Count - 1;
					table.Rows.InsertAfter(rowIndex);
				}
			
				AddLineItems( table, itemValues, seller.IncludeItemQuantities );
			}
		}

		/// <summary>
		/// The install path and file name are joined with plain concatenation and no separator is
		/// added. A null name becomes "Doc1", giving InstallPath followed by "Doc1.docx" when the
		/// extension is docx.
		/// </summary>
		private string GetFullOutputPath( string sellerDocFileName, string outputExtension )
		{
			string filename = sellerDocFileName ?? "Doc1";
			return AppConfiguration.Instance.InstallPath + filename + "." + outputExtension;
		}

		/// <summary>
		/// The date comes from Deadline, and the time of day from DeadlineDateTime converted to
		/// local time. A local time of 14:30 is added to Deadline as it is, so any time already
		/// held in Deadline is summed with it. The result is formatted with "g", meaning short date
		/// plus short time.
		/// </summary>
		private string GetFormattedDeadlineDateTime()
		{
			string deadlineText = NoneSpecified;
			if( DataAccessManager.EmptyDateTime.Equals( mRFQ.Deadline ) == false )
			{
				DateTime deadline = mRFQ.Deadline;
				if( DataAccessManager.EmptyDateTime.Equals( mRFQ.DeadlineDateTime ) == false )
					deadline = deadline.Add( mRFQ.DeadlineDateTime.ToLocalTime().TimeOfDay );
				deadlineText = deadline.ToString( "g" );
			}
			return deadlineText;
		}

		/// <summary>
		/// Looks up the RFQ contact in the job loaded as "HDLibrary"; that job is loaded again on
		/// every call. If no contact is found, the nine rows keep the template's text.
		/// </summary>
		private void FillContactTable( Table table, bool isResponse )
		{
			Contact ownerContact = ContactFactory.GetFactory().GetContact( Job.LoadJob( "HDLibrary", true, false ), mJob.RFQContactUID );
			if( ownerContact != null )
			{
				FillContactRow( table, 0, ownerContact.GetFullName( true ), isResponse );
				FillContactRow( table, 1, ownerContact.CompanyName, isResponse );
				FillContactRow( table, 2, ownerContact.BusinessAddressStreet, isResponse );
				FillContactRow( table, 3, GetCityStateZip( ownerContact ), isResponse );
				FillContactRow( table, 4, ownerContact.BusinessAddressCountry, isResponse );
				FillContactRow( table, 5, ownerContact.BusinessPhoneNumber, isResponse );
				FillContactRow( table, 6, ownerContact.MobilePhoneNumber, isResponse );
				FillContactRow( table, 7, ownerContact.BusinessFaxNumber, isResponse );
				FillContactRow( table, 8, ownerContact.Email, isResponse );
			}
		}
		
		private void FillContactRow( Table table, int rowNumber, string contactData, bool isResponse )
		{
			// The column choice mirrors FillRowWithSeller, so the contact and the seller never
			// share a column in the same table.
			int cellNumber = isResponse ? 1 : 3;
			table.BeginUpdate();
			mMainRichEdit.Document.InsertText( table[rowNumber,cellNumber].Range.Start, contactData );
			table.EndUpdate();
		}
		
		/// <summary>
		/// Writes job fields into rows 0 through 11 of column 1. The owner company row gets null
		/// when the owner contact is not found.
		/// </summary>
		private void FillJobInfoTable( Table table )
		{
			GeographicName.GetCountries();

			Contact contact = ContactFactory.GetFactory().GetContact( Job.LoadJob( "HDLibrary", true, false ), mJob.OwnerUID );
			
			table.BeginUpdate();
			mMainRichEdit.Document.InsertText( table[0,1].Range.Start, mJob.ReadableCode );
			mMainRichEdit.Document.InsertText( table[1,1].Range.Start, mJob.Description );
			mMainRichEdit.Document.InsertText( table[2,1].Range.Start, contact == null ? null : contact.CompanyName );
			mMainRichEdit.Document.InsertText( table[3,1].Range.Start, mJob.Type );
			mMainRichEdit.Document.InsertText( table[4,1].Range.Start, mJob.Location );
			mMainRichEdit.Document.InsertText( table[5,1].Range.Start, mJob.City );
			mMainRichEdit.Document.InsertText( table[6,1].Range.Start, mJob.County );
			mMainRichEdit.Document.InsertText( table[7,1].Range.Start, mJob.GetColumnValueText( "State" ) );
			mMainRichEdit.Document.InsertText( table[8,1].Range.Start, mJob.GetColumnValueText( "Country" ) );
			mMainRichEdit.Document.InsertText( table[9,1].Range.Start, mJob.BidLocation );
			object dateValue = mJob.GetDisplayColumnValue( "BidDate" );
			// Assumes a non-null BidDate display value is a DateTime, and writes it in short date
			// form.
			string date = dateValue == null ? null : ((DateTime) dateValue).ToShortDateString();
			mMainRichEdit.Document.InsertText( table[10,1].Range.Start, date );
			object timeValue = mJob.GetDisplayColumnValue( "BidTime" );
			// The bid time is written only if it is a DateTime other than the empty date, so row
			// 11 keeps the template's text otherwise.
			if( timeValue is DateTime )
			{
				DateTime time = (DateTime)timeValue;
				if( time != DataAccessManager.EmptyDateTime )
					mMainRichEdit.Document.InsertText( table[11,1].Range.Start, time.ToString( "t" ) );
			}

			table.EndUpdate();
		}
		
		/// <summary>
		/// Loads the job's items whose RFQUID matches this RFQ, sorts them by the one given column
		/// and turns each into ValueInfo entries in PublicationColumns order. It returns an empty
		/// list when no items match.
		/// </summary>
		private ArrayList GetLineItemValues( RFQItemFactory factory, string sort )
		{
			ArrayList rfqItems = new ArrayList( factory.GetBusinessObjects( mJob, "RFQUID", mRFQ.UID ) );
			rfqItems.Sort( new FastBusinessObjectFieldComparer( factory, new string[]{ sort } ) );
			ArrayList itemValues = new ArrayList( rfqItems.Count );

			if( rfqItems.Count > 0 )
			{
				for( int i=0; i<rfqItems.Count; i++ )
				{
					RFQItem item = (RFQItem)rfqItems[i];
					ValueInfo[] valueInfos = new ValueInfo[factory.PublicationColumns.Length];
					for( int j=0; j<factory.PublicationColumns.Length; j++ )
					{
						ColumnInfo column = factory.PublicationColumns[j];
						string value = item.GetColumnValueText( column.mColumnName );
						// Null column text becomes an empty string, and all values are trimmed.
						if( value == null )
							value = string.Empty;
						value = value.Trim();
						// Int and Float columns are flagged numeric so that AddLineItems
						// right-aligns them.
						bool isNumeric = (column.Type == SqlDbType.Int || column.Type == SqlDbType.Float);
						valueInfos[j] = new ValueInfo( column.mColumnName, value, isNumeric );
					}
					itemValues.Add( valueInfos );
				}
			}

			return itemValues;
		}
		
		/// <summary>
		/// Writes item row r into table row r + 1, past the header, and value j into column j. The
		/// table therefore needs at least as many columns as the widest entry.
		/// </summary>
		private void AddLineItems( Table table, ArrayList itemValues, bool includeItemQuantities )
		{
			if(itemValues.Count == 0)
			{
				return;
			}

			try
			{
				// Reinitializes the shared progress dialog for the line items and completes it in
				// finally, while Publish's own progress run is still open.
				ProgressBarDialog.Instance.Init( itemValues.Count, UIContent.RFQPublisherProgressStepLineItems );

				for(int row = 0; row < itemValues.Count; row ++)
				{
					ProgressBarDialog.Instance.Step( UIContent.RFQPublisherProgressStepLineItems );

					ValueInfo[] values = (ValueInfo[])itemValues[row];

					for(int column = 0; column < values.Length; column ++)
					{
						string value = values[column].mValue;

						// When the seller excludes quantities, only the Quantity column's value is
						// replaced with the not-applicable abbreviation.
						if(values[column].mName == "Quantity" && includeItemQuantities == false)
							value = UIContent.NotApplicableAbbreviated;

						TableCell cell = table[ row + 1, column ];						
						table.BeginUpdate();
						mMainRichEdit.Document.InsertText( cell.Range.Start, value );
						table.EndUpdate();

                        if ( values[ column ].mIsNumeric )
                        {
                            ParagraphProperties paragraph = mMainRichEdit.Document.BeginUpdateParagraphs( cell.Range );
                            paragraph.Alignment = ParagraphAlignment.Right;
                            mMainRichEdit.Document.EndUpdateParagraphs( paragraph );
                        }

						cell.VerticalAlignment = TableCellVerticalAlignment.Center;
					}

					// Each item row is set to Arial 8 pt, not bold, with lines kept together so a
					// row does not split across pages.
					CharacterProperties cellProperties = mMainRichEdit.Document.BeginUpdateCharacters( table.Rows[row+1].Range );
					cellProperties.FontName = "Arial";
					cellProperties.FontSize = 8f;
					cellProperties.Bold = false;
					mMainRichEdit.Document.EndUpdateCharacters( cellProperties );					

					ParagraphProperties rowProperties = mMainRichEdit.Document.BeginUpdateParagraphs( table.Rows[row+1].Range );
					rowProperties.KeepLinesTogether = true;
					mMainRichEdit.Document.EndUpdateParagraphs( rowProperties );					
				}
			}
			finally
			{
				ProgressBarDialog.Instance.WorkCompleted();
			}
		}
		
		/// <summary>
		/// Name and address come from the seller's Contact, while phone, mobile, fax and email come
		/// from the seller's own fields.
		/// </summary>
		private void FillRowWithSeller( Table table, RFQSeller seller, bool isResponse )
		{
			int nColumn = isResponse ? 3 : 1;

			table.BeginUpdate();
			mMainRichEdit.Document.InsertText( table[0,nColumn].Range.Start, seller.Contact.GetFullName( true ) );
			mMainRichEdit.Document.InsertText( table[1,nColumn].Range.Start, seller.CompanyName );
			mMainRichEdit.Document.InsertText( table[2,nColumn].Range.Start, seller.Contact.BusinessAddressStreet );
			mMainRichEdit.Document.InsertText( table[3,nColumn].Range.Start, GetCityStateZip( seller.Contact ) );
			mMainRichEdit.Document.InsertText( table[4,nColumn].Range.Start, seller.Contact.BusinessAddressCountry );
			mMainRichEdit.Document.InsertText( table[5,nColumn].Range.Start, seller.Phone );
			mMainRichEdit.Document.InsertText( table[6,nColumn].Range.Start, seller.MobilePhone );
			mMainRichEdit.Document.InsertText( table[7,nColumn].Range.Start, seller.FaxNumber );
			mMainRichEdit.Document.InsertText( table[8,nColumn].Range.Start, seller.Email );
			table.EndUpdate();
		}
		
		private string GetCityStateZip( Contact contact )
		{
			return GetCityStateZip( contact.BusinessAddressCity, 
									contact.BusinessAddressState, 
									contact.BusinessAddressPostalCode );
		}
		
		/// <summary>
		/// Joins only the non-empty parts. "Springfield", "IL", "62701" gives "Springfield, IL
		/// 62701", a city and zip only give "Springfield 62701", a state alone gives "IL", and all
		/// empty gives "".
		/// </summary>
		private string GetCityStateZip(string city, string state, string zip)
		{
			StringBuilder csz = new StringBuilder();

			if(city != null && city.Length > 0)
			{
				csz.Append(city);

				if(state != null && state.Length > 0)
				{
					csz.Append(", ");
				}
				else if(zip != null && zip.Length > 0)
				{
					csz.Append(" ");
				}
			}

			if(state != null && state.Length > 0)
			{
				csz.Append(state);

				if(zip != null && zip.Length > 0)
				{
					csz.Append(" ");
				}
			}

			if(zip != null && zip.Length > 0)
			{
				csz.Append(zip);
			}

			return csz.ToString();
		}

		/// <summary>
		/// One line item cell: the column name, its trimmed text and whether it is right-aligned as
		/// a number.
		/// </summary>
		private class ValueInfo
		{
			public ValueInfo( string name, string value, bool isNumeric )
			{
				mName = name;
				mValue = value;
				mIsNumeric = isNumeric;
			}
			public string mName;
			public string mValue;
			public bool mIsNumeric;
		}
	}
}
