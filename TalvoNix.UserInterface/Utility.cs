namespace TalvoNix.UserInterface
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;

	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using Microsoft.WindowsAPICodePack.Dialogs;

	using TalvoNix.ActiveDirectoryServices;
	using static TalvoNix.CommonStrings.Tokens;
	using TalvoNix.DataAccess;
	using TalvoNix.SecurityServices;
	using TalvoNix.UtilityServices.Configuration;

	using Level = TalvoNix.UtilityServices.Configuration.Level;

	#endregion //Using Directives
	
	public static class Utility
	{
		/// <summary>
		/// Joins TableName, ControlName and ViewName into one key in GetViewKey, and LoadViewsWork
		/// splits duplicate keys on it again, so it must be a character that never occurs in those
		/// names.
		/// </summary>
		internal const char FilterDelimiter = 'Ð';
		/// <summary>
		/// Gap in pixels between neighbouring buttons in CenterButtons and RightAlignButtons; the
		/// even-count case of CenterButtons puts 6 pixels on each side of the centre, which adds up
		/// to this same gap.
		/// </summary>
		private const int ButtonSpacingPixels = 12;
        /// <summary>
        /// Prepended by ExecuteHyperlink when the target is an e-mail address, so the shell treats
        /// it as a mail link.
        /// </summary>
        private const string MailToPrefix = "mailto:";

        /// <summary>
        /// Lets the icon helpers skip palette and resource loading while a form is open in the
        /// Visual Studio designer; the check itself is in VisualStudioDesignerCheck.
        /// </summary>
        public static bool IsVisualStudioDesigner
        {
            get { return VisualStudioDesignerCheck.IsVisualStudioDesigner; }
        }

        /// <summary>
        /// True when the program runs in a user's session, where forms can be shown. Mono answers false to
        /// Environment.UserInteractive whatever the session, so there a display (DISPLAY) stands for it.
        /// </summary>
        public static bool IsUserInteractive
        {
            // Type.GetType on the Mono.Runtime type name returns non-null only when the process
            // runs on Mono.
            get { return Environment.UserInteractive || (Type.GetType("Mono.Runtime") != null && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))); }
        }

        #region RemoveLineFeedCarriageReturn
        /// <summary>
        /// Replaces every line break with one space and returns null unchanged. The two-character
        /// pairs are replaced first so that "a\r\nb" becomes "a b" rather than "a  b"; any lone \n
        /// or \r left over is then replaced on its own.
        /// </summary>
        public static string RemoveLineFeedCarriageReturn(string s)
		{
			if(s != null)
			{
				s=s.Replace("\n\r"," ");
				s=s.Replace("\r\n"," ");
				s=s.Replace("\n"," ");
				s=s.Replace("\r"," ");
		
			}
			return s;
		}
		#endregion

		#region AddEllipses
		/// <summary>
		/// Shortens a string longer than maxLength so the result, ellipsis included, is exactly
		/// maxLength characters: "Hello World" with maxLength 8 keeps "Hello" and gives "Hello...".
		/// Null and strings already short enough come back unchanged, because the null-conditional
		/// comparison is false for null.
		/// </summary>
		public static string AddEllipses(string s,int maxLength)
		{
			string strEllipses = "...";

			if(s?.Length > maxLength)
			{
				return s.Substring(0, maxLength - strEllipses.Length) + strEllipses;
			}
			return s;
		}
		#endregion

		#region CleanFileName
		/// <summary>
		/// Removes, or replaces with the given character, every character the platform rejects in
		/// file or path names. The builder is only created at the first bad character, so a clean
		/// name comes back as the same string without copying. When removing, removedChars shifts
		/// the index into the shrinking builder: "a:b?c" removes ':' at 1, then '?' at 3 - 1 = 2,
		/// giving "abc"; with replacement '_' the length is kept and the result is "a_b_c".
		/// </summary>
		public static string CleanFileName(string fileName, char? replacement)
		{
			if (fileName != null)
			{
				if (mInvalidFileNameChars == null)
				{
					// Built on first use and kept in a static field for later calls; it merges the
					// invalid file-name and invalid path character lists from Path.
					mInvalidFileNameChars = new HashSet<char>(Path.GetInvalidFileNameChars().Concat(Path.GetInvalidPathChars()));
				}

				StringBuilder newFileName = null;
				int removedChars = 0;
				for (int i = 0; i < fileName.Length; i++)
				{
					if (mInvalidFileNameChars.Contains(fileName[i]))
					{
						if (newFileName == null)
						{
							newFileName = new StringBuilder(fileName);
						}
						if (replacement.HasValue == false)
						{
							newFileName.Remove(i - removedChars, 1);
							removedChars++;
						}
						else
						{
							newFileName[i] = replacement.Value;
						}
					}
				}
				if (newFileName != null)
				{
					fileName = newFileName.ToString();
				}
			}
			return fileName;
		}
		#endregion

		#region FormatWord
		/// <summary>
		/// Turns a run-together name into spaced words by inserting a space before each capital or
		/// first digit of a run: "CustomerName" becomes "Customer Name" and "Item2" becomes "Item
		/// 2". A text that is already all uppercase with no spaces is returned as is. A null input
		/// skips that test and yields an empty string, because the builder then starts empty.
		/// </summary>
		public static string FormatWord(string inputName)
		{
			//if stand alone word, i,e,. no spaces in the whole input string, then we do not wish to format as the word maybe 3C formatted
			if(inputName != null && inputName.Equals(inputName.ToUpper()) && inputName.IndexOf(' ') < 0)
			{
				return inputName;
			}

			StringBuilder outputName = new StringBuilder(inputName);

			for(int i = 1; i < outputName.Length; i++)
			{
				//if next character is an Uppercase, add a space before it, unless it was a space or some punctuation
				if (outputName[i].ToString().Equals(outputName[i].ToString().ToUpper()) || (Char.IsNumber(outputName[i]) && i > 0 && !Char.IsNumber(outputName[i - 1])))
				{
					// No space is added after an existing space or next to punctuation, so
					// "O'Neil" and "Ready." are left alone.
					if(outputName[i -1] != ' ' && !Char.IsPunctuation(outputName[i]) && !Char.IsPunctuation(outputName[i-1]))
					{
						// "grr", dim, don't split the acronyms. Ever. Acronyms are defined when the character before an uppercase is an uppercase. Use of the test both before
						//and after allowed for dumb plural forms (XPSFile, but XPSFilesize) without upleveling to a regexp
						if (i < outputName.Length - 1 && (Char.IsNumber(outputName[i]) && Char.IsNumber(outputName[i+1]) || 
							(!Char.IsNumber(outputName[i]) && (outputName[i+1].ToString().Equals(outputName[i + 1].ToString().ToUpper())))))
						{
							continue;
						}

						// Insert puts the space at i and moves the current character to i + 1; the
						// post-increment here plus the loop's own increment step past that
						// character so it is not examined again.
						outputName.Insert(i++, ' ');
					}
				}
			}
			return outputName.ToString();
		}
		#endregion

		#region CaseWord
		/// <summary>
		/// Capitalizes the first character and every character that follows a non-letter,
		/// non-digit, and lowercases the rest, so "o'NEIL-smith jr" becomes "O'Neil-Smith Jr". A
		/// null input throws, since its length is read without a check.
		/// </summary>
		public static string CaseWord(string input)
		{
			StringBuilder caseWord = new StringBuilder();

			for (int i = 0; i < input.Length; i++)
			{
				if (i == 0 || !Char.IsLetterOrDigit(input[i-1]))
				{
					caseWord.Append(Char.ToUpper(input[i]));
				}
				else
				{
					caseWord.Append(Char.ToLower(input[i]));
				}
			}

			return caseWord.ToString();
		}
		#endregion

		#region SizeToString
		/// <summary>
		/// Writes width then height separated by a colon, so 640 by 480 gives "640:480";
		/// SizeFromString reads this exact form back.
		/// </summary>
		public static string SizeToString(Size size)
		{
			return string.Format("{0}:{1}", size.Width, size.Height);
		}
		#endregion

		#region SizeFromString
		/// <summary>
		/// Parses the width:height form written by SizeToString. Null, empty text, a missing or
		/// extra colon, or a part that is not an integer all give Size.Empty instead of an error.
		/// </summary>
		public static Size SizeFromString(string text)
		{
			Size size = Size.Empty;
			if (!string.IsNullOrEmpty(text))
			{
				string[] parts = text.Split(':');
				int height, width;
				if (parts.Length == 2 && int.TryParse(parts[0], out width) && int.TryParse(parts[1], out height))
				{ size = new System.Drawing.Size(width, height); }
			}
			return size;
		}
		#endregion

		#region CenterButtons
		// Spaces and centers an array of buttons within the width of their form.
		// The form may need be wider than original design size to accomodate many buttons.
		public static void CenterButtons(Form form, Button[] buttons)
		{
			// Positions are computed from form.Width, the outer width of the window, and only Left
			// is changed. An empty array fails with an index error in the even branch.
			int		i;

			// With an odd count the middle button is centred and the rest are chained outward from
			// it: for a 400-pixel form and three 80-pixel buttons the middle one starts at 200 -
			// 40 = 160, the left one at 160 - 12 - 80 = 68 and the right one at 240 + 12 = 252.
			if(buttons.Length % 2 == 1)
			{
				int		middle;

				// Odd number of buttons

				middle = buttons.Length / 2;

				// center the middle button
				buttons[middle].Left = form.Width / 2 - buttons[middle].Width / 2;

				// Each button on the left is placed from the already placed button to its right,
				// so this loop must run from the middle outward; the loop below does the same on
				// the right side.
				for(i = middle - 1; i >= 0; i--)
				{
					buttons[i].Left = buttons[i+1].Left - ButtonSpacingPixels - buttons[i].Width;
				}
				for(i = middle + 1; i < buttons.Length; i++)
				{
					buttons[i].Left = buttons[i-1].Right + ButtonSpacingPixels;
				}
			}
			else
			{
				int		middleLeft;

				// Even number of buttons

				middleLeft = buttons.Length / 2 - 1;

				// With an even count the two middle buttons sit 6 pixels either side of the
				// centre, giving the usual 12-pixel gap: for a 400-pixel form and 75-pixel buttons
				// they start at 200 - 6 - 75 = 119 and at 206.
				buttons[middleLeft].Left = form.Width / 2 - 6 - buttons[middleLeft].Width;
				buttons[middleLeft + 1].Left = form.Width / 2 + 6;

				for(i = middleLeft - 1; i >= 0; i--)
				{
					buttons[i].Left = buttons[i+1].Left - ButtonSpacingPixels - buttons[i].Width;
				}
				// Starts two past middleLeft because both middle buttons are already placed.
				for(i = middleLeft + 2; i < buttons.Length; i++)
				{
					buttons[i].Left = buttons[i-1].Right + ButtonSpacingPixels;
				}
			}
		}
		#endregion

		#region RightAlignButtons
		// Spaces buttons and repositions them consistently to the bottom right of the form.
		public static void RightAlignButtons(Form form, Button[] buttons)
		{
			// The last button ends 24 pixels short of the form's outer width and each earlier one
			// is chained 12 pixels to its left: with a 400-pixel form and two 75-pixel buttons
			// they start at 301 and 214. Only Left is set; vertical positions stay as designed.
			buttons[buttons.Length - 1].Left = form.Width - 24 - buttons[buttons.Length - 1].Width;

			for(int i = buttons.Length - 2; i >= 0; i--)
			{
				buttons[i].Left = buttons[i+1].Left - ButtonSpacingPixels - buttons[i].Width;
			}
		}
		#endregion

		#region GetNumericEditMask
		/// <summary>
		/// Pattern for numeric editors that accepts any number of digits, commas and dots,
		/// including none, so an empty entry also matches.
		/// </summary>
		public static string GetNumericEditMask()
		{
			return "[0-9,.]*";
		}
		#endregion

		#region ValidateAutoArchiveFilename
		/// <summary>
		/// Checks an auto-archive setting that may be a folder or a full file path, and completes a
		/// folder into a file path through the ref parameter. A null or empty setting passes
		/// untouched. A folder with no ':' (so no drive letter, which also rejects UNC paths) or
		/// one still missing after the offer to create it adds an error to result and returns
		/// false. For a folder setting, "C:\Archive" with job code J100 becomes "C:\Archive\J100"
		/// plus the archive extension from DataAccessManager; with a null job code only the
		/// trailing backslash is added.
		/// </summary>
		public static bool ValidateAutoArchiveFilename(string jobCode, ref string setting, ValidationResult result, bool isTemplate = false)
		{
			bool status = true;
			if(setting != null && setting != string.Empty)
			{
				bool badFilter = false;
				bool justPath = false;
				string originalSetting = setting;

				string folderPath = originalSetting;
				// A dot after the last backslash is taken to mean the setting ends in a file name;
				// "C:\Data.v2\Archive" has its last dot before its last backslash and so counts as
				// a folder.
				if(originalSetting.LastIndexOf('.') > originalSetting.LastIndexOf('\\'))
				{
					// We have a filename
					folderPath = GetFolderPath(originalSetting);
				}
				else
				{
					// We have a path only
					justPath = true;
				}

				if(folderPath.IndexOf(":") < 0)
				{
					badFilter = true;
				}
				else if(!Directory.Exists(folderPath))
				{
					// The user is asked before anything is created; a refusal or a failed
					// CreateDirectory leaves the folder missing, and the existence check below
					// then marks the setting invalid.
					if(DialogResult.Yes == Utility.MessageBoxShow(GuiThreadInvoker.ActiveMainDialog, string.Format(UIContent.UtilityPromptCreateAutoArchivePath, folderPath), UIContent.UtilityPromptCreateAutoArchivePathTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					{
						try
						{
							Directory.CreateDirectory(folderPath);
						}
						catch(Exception ex)
						{
							ErrorHandler.Instance.ShowError(UIContent.UtilityErrorCreateAutoArchivePath, ex.Message);
						}
					}
				}

				if(!Directory.Exists(folderPath))
				{
					badFilter = true;
				}

				if(badFilter)
				{
					status = false;
					result.AddError("AutoArchiveFilename", UIContent.UtilityCaptionAutoArchivePath, string.Format(UIContent.UtilityValidateAutoArchivePath, originalSetting));
				}
				else if(justPath)
				{
					if(!setting.EndsWith("\\"))
					{
						setting += "\\";
					}

					// The extension depends on whether the job code is the library database name
					// and on isTemplate.
					string archiveExtension = DataAccessManager.GetJobArchiveExtension(jobCode == Database.DatabaseNameLibrary, isTemplate);
					if(jobCode != null)
					{
						setting += jobCode + archiveExtension;
					}
				}
			}
			return status;
		}
		#endregion

		#region GetFolderPath
		/// <summary>
		/// Returns everything before the last backslash, so "C:\Jobs\J100.zip" gives "C:\Jobs";
		/// null input or a path with no backslash gives null.
		/// </summary>
		public static string  GetFolderPath(string filePath)
		{
			string folderPath = null;

			if(filePath != null)
			{
				int indexLastSlash = filePath.LastIndexOf("\\");
				if(indexLastSlash > -1)
				{
					folderPath = filePath.Substring(0, indexLastSlash);
				}
			}

			return folderPath;
		}
		#endregion
		
		#region Icon/Image Functions
		/// <summary>
		/// Loads a named image tinted with the active skin's Key Brush colour and wraps it as an
		/// Icon. Inside the designer nothing is loaded and null is returned; if loading throws, the
		/// error is logged as a warning and null is returned, so callers must allow for a missing
		/// icon.
		/// </summary>
		public static Icon GetIcon(string fileName)
		{
			Icon icon		= null;
			try
			{
				if(!IsVisualStudioDesigner)
				{
					//THIS IMAGE GETTER IS REALLY ONLY USED FOR ARROW ICONS HENCE THIS CASE
					Color paletteColour = VisualStyleHelper.GetActivePaletteColor(@"Key Brush");
					Bitmap bitmap = ImageUtility.GetImage(fileName, paletteColour, true);
					if(bitmap != null)
					{	
						icon = Icon.FromHandle(bitmap.GetHicon());
					}
				}
			}
			catch(Exception ex)
			{
				LogManager.Log(Level.Warning, ex);
			}
			return icon;
		}

		/// <summary>
		/// Like GetIcon but without tinting, asking ImageUtility for the image at iconSize; any
		/// error is logged as a warning and gives null.
		/// </summary>
		public static Icon GetIconAsIs(string filename, Size iconSize)
		{
			Icon icon = null;
			try
			{
				Bitmap bitmap = ImageUtility.GetImage(filename, iconSize, true);
				if(bitmap != null)
				{
					icon = Icon.FromHandle(bitmap.GetHicon());
				}
			}
			catch(Exception ex)
			{
				LogManager.Log(Level.Warning, ex);
			}
			return icon;
		}
		/// <summary>
		/// Wraps the untinted bitmap from GetBitmap as an Icon; null when the image is missing or
		/// loading throws.
		/// </summary>
		public static Icon GetIconAsIs(string fileName)
		{
			Icon icon		= null;
			try
			{
				Bitmap bitmap = Utility.GetBitmap(fileName);
				if(bitmap != null)
				{	
					icon = Icon.FromHandle(bitmap.GetHicon());
				}
			}
			catch(Exception ex)
			{
				LogManager.Log(Level.Warning, ex);
			}
			return icon;
		}
		/// <summary>
		/// Returns the embedded application icon, or null inside the designer.
		/// </summary>
		public static Icon GetAppIcon()
		{
			if(!IsVisualStudioDesigner)
			{
				return Properties.Resources.AppIcon;
			}
			return null;
		}

		/// <summary>
		/// Both image getters pass straight through to ImageUtility; GetBitmap passes true for the
		/// same flag that GetImage exposes to callers as logMissingImage.
		/// </summary>
		public static Bitmap GetBitmap(string fileName)
		{
			return ImageUtility.GetImage(fileName, true);
		}

		public static Image GetImage(string fileName, bool logMissingImage = true)
		{
			return ImageUtility.GetImage(fileName, logMissingImage);
		}
		#endregion
		#region FindControl
		/// <summary>
		/// Depth-first search that returns the first control whose runtime type equals typeToFind
		/// exactly, testing the parent before its children in Controls order. Derived types do not
		/// match, and null means nothing was found.
		/// </summary>
		public static Control FindControl(Control parent, Type typeToFind)
		{
			Control foundControl = null;

			if(parent.GetType() == typeToFind)
			{
				foundControl = parent;
			}
			else
			{
				foreach(Control child in parent.Controls)
				{
					foundControl = FindControl(child, typeToFind);
					if(foundControl != null)
					{
						break;
					}
				}
			}

			return foundControl;
		}
		#endregion

		#region Grid Views

		#region ConfigurePrintDialog
		/// <summary>
		/// Switches the dialog to the extended Windows print dialog instead of the older one.
		/// </summary>
		public static void ConfigurePrintDialog(PrintDialog printDialog)
		{
			printDialog.UseEXDialog = true;
		}
		#endregion
		#region GetViewNames
		/// <summary>
		/// Fetches the view names stored for this table and grid that belong to the current user or
		/// are predefined or locked, then drops any that PreDefinedSpecialView reports as
		/// unavailable. A query failure is logged in the work method and gives an empty list here.
		/// </summary>
		public static ArrayList GetViewNames(string tableName, GridControl grid)
		{
			ArrayList unsortedList = (ArrayList) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetViewNamesWork", tableName, grid.Name, DirectoryEntryInfo.CurrentUserNameForPreferences);
            return new ArrayList(unsortedList.OfType<string>().Where(viewName => PreDefinedSpecialView.Instance.IsViewAvailable(viewName)).ToArray());
		}

		/// <summary>
		/// NULL view names are skipped; on an error the names read before it are still returned.
		/// </summary>
		private static ArrayList GetViewNamesWork(string tableName, string gridName, string userName)
		{
			ArrayList names = new ArrayList();
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
                    string query = "SELECT ViewName FROM GridLayouts WHERE TableName=@TableName AND ControlName=@ControlName AND (UserName=@UserName OR IsPredefined=1 OR IsLocked=1)";
                    using (SqlCommand command = DataAccessManager.CreateSqlCommand(query, connection))
					{
						command.Parameters.AddWithValue("@TableName", tableName != null ? tableName : (object)DBNull.Value);
						command.Parameters.AddWithValue("@ControlName", gridName != null ? gridName : (object)DBNull.Value);
						command.Parameters.AddWithValue("@UserName", userName != null ? userName : (object)DBNull.Value);

						using(SqlDataReader reader = command.ExecuteReader())
						{
							while(reader.Read())
							{
								if(!reader.IsDBNull(0))
								{
									names.Add(reader.GetString(0));
								}
							}
						}
					}
				}
				catch(Exception e)
				{
					LogManager.Log(e);
				}
			}
			return names;
		}
		#endregion
		#region GetAllReportViews
		/// <summary>
		/// Returns every locked report view as a table of TableName, ControlName and ViewName. Null
		/// comes back when the network is down or the request throws, in which case an error is
		/// shown.
		/// </summary>
		public static DataTable GetAllReportViews()
		{
			DataTable table = null;
			if(DataAccessManager.IsNetworkAlive)
			{
				try
				{
					table = (DataTable)DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetAllReportViewsWork");
				}
				catch(Exception error)
				{
					ErrorHandler.Instance.ShowError(UIContent.OutputSettingsErrorRetrieving, error.ToString());
				}
			}
			return table;
		}

		private static DataTable GetAllReportViewsWork()
		{
            string sqlstatement = "SELECT TableName, ControlName, ViewName FROM GridLayouts WHERE IsLocked=1 AND IsReport=1";
            DataTable table = new DataTable();
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(sqlstatement, connection))
					{
						SqlDataAdapter adapter = new SqlDataAdapter(command);
						adapter.Fill(table);
					}
				}
				catch(Exception e)
				{
					LogManager.Log(e);
				}
			}
			return table;
		}
		#endregion 
		#region GetViewsAsListViewItems
		/// <summary>
		/// Lists the current user's views and all locked views, except the previous-view entry, as
		/// checked items in the form SaveViews and LoadViews accept as specificViews. Null is
		/// returned and an error shown if anything throws.
		/// </summary>
		public static ListViewItem[] GetViewsAsListViewItems()
		{
			ListViewItem[] items = null;
			try
			{
				string[] arrayNames = (string[]) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetViewNamesForListViewWork", DirectoryEntryInfo.CurrentUserNameForPreferences);
				ArrayList listItems = new ArrayList();
				// The work method returns a flat array of alternating table and view names, read
				// here two at a time: ["Jobs", "Open", "Items", "All"] becomes the items "Jobs -
				// Open" and "Items - All".
				for(int i = 1; i < arrayNames.Length; i += 2)
				{
					listItems.Add(GetListViewItem(arrayNames[i - 1], arrayNames[i]));
				}
				items = (ListViewItem[]) listItems.ToArray(typeof(ListViewItem));
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorRetrievingViews, error.ToString());
			}
			return items;
		}

		/// <summary>
		/// Names are added in pairs, so the array always has an even length; on any error the list
		/// is cleared so no partial result is returned.
		/// </summary>
		private static string[] GetViewNamesForListViewWork(string userName)
		{
            string select = @"SELECT TableName,ViewName FROM GridLayouts WHERE (UserName = @UserName OR IsLocked = 1) AND ViewName <> @ViewName";
			ArrayList arrayNames = new ArrayList();
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(select, connection))
					{
						string prevView = PreDefinedSpecialView.Instance.PreviousView;
						command.Parameters.AddWithValue("@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue("@ViewName", prevView != null ? prevView : (object)DBNull.Value);
						using(SqlDataReader reader = command.ExecuteReader())
						{
							while(reader.Read())
							{
								arrayNames.Add(reader.GetString(0));
								arrayNames.Add(reader.GetString(1));
							}
						}
					}
				}
				catch(Exception error)
				{
					arrayNames.Clear();
					LogManager.Log(error);
				}
			}
			return (string[]) arrayNames.ToArray(typeof(string));
		}
		#endregion
		#region GetViewsAsListViewItems(string filePath)
		/// <summary>
		/// Reads a saved-view XML file and lists its non-predefined views as checked items. A file
		/// without a GridLayouts table shows an error and returns null; predefined rows are left
		/// out, with one notice shown after the list is built.
		/// </summary>
		public static ListViewItem[] GetViewsAsListViewItems(string filePath)
		{
			ListViewItem[] items = null;
			try
			{
				DataSet ds = new DataSet();
				ds.ReadXml(filePath);
				DataTable table = ds.Tables["GridLayouts"];

				if(table == null)
				{
					ErrorHandler.Instance.ShowError(UIContent.Error, string.Format(UIContent.UtilityErrorInvalidSavedViewFile, Components.ProductNameEstimate), null);
				}
				else
				{
					ArrayList arrayItems = new ArrayList();

					bool predefinedFound = false;
					foreach(DataRow row in table.Rows)
					{
						// Columns read from XML without a schema arrive as strings, hence the cast
						// and bool.Parse; a missing IsPredefined value counts as not predefined.
						if(Convert.IsDBNull(row["IsPredefined"]) || !bool.Parse((string) row["IsPredefined"]))
						{
							arrayItems.Add(GetListViewItem(row["TableName"].ToString(), row["ViewName"].ToString()));
						}
						else
						{
							predefinedFound = true;
						}
					}
					items = (ListViewItem[]) arrayItems.ToArray(typeof(ListViewItem));
					if(predefinedFound)
					{
						ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.UtilityErrorPredefinedViewsFound, null);
					}
				}
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorRetrievingViews, error.ToString());
			}
			return items;
		}

		/// <summary>
		/// Tag holds {table, view} as an object array; SaveViews and LoadViews read tags[0] and
		/// tags[1] back, so table must stay first. Items start checked.
		/// </summary>
		internal static ListViewItem GetListViewItem(string table, string name)
		{
			ListViewItem item = new ListViewItem();
			item.Text = string.Format("{0} - {1}", table, name);
			item.Tag = new object[] { table, name };
			item.Checked = true;
			return item;
		}
		#endregion
		#endregion

		#region Application Setting
		/// <summary>
		/// This function actually issue a trip to the database to get account hierachy separator from database.
		///
		/// Use this function if it is important to get the realtime value from the database, as it is possible that multiple users can modify this property.
		/// </summary>
		public static string AccountHierarchySeparator
		{
			// Reads the setting from the database on every access. A missing row gives ".", a row
			// whose Setting is null gives an empty string, and any error is logged and also gives
			// ".".
			get
			{
				string sep = null;
				try
				{
					ApplicationSetting setting = Utility.GetApplicationSetting(@"AccountHierarchySeparator");
					sep = setting != null ? setting.Setting ?? string.Empty : ".";
				}
				catch (Exception e)
				{
					LogManager.Log(e);
					sep = ".";
				}
				return sep;
			} // get
		} // AccountHierarchySeparator

		public static DayOfWeek TimesheetsWeekStartDay
		{
			get
			{
				// Stays Sunday when the row is missing, its text is not a day name (case is
				// ignored, so "monday" works) or the read throws; errors are swallowed without
				// logging.
				DayOfWeek weekStartDay = DayOfWeek.Sunday;
				try
				{
					ApplicationSetting setting = Utility.GetApplicationSetting(@"TimesheetsWeekStartDay");
					if (setting != null && Enum.TryParse(setting.Setting, true, out DayOfWeek day))
					{
						weekStartDay = day;
					}
				}
				catch { }
				return weekStartDay;
			} // get
			set
			{
				try
				{
					// Stores the day's enum name, such as "Monday", under the Timesheets category;
					// save errors are swallowed.
					ApplicationSetting newSetting = new ApplicationSetting
					{
						Name = "TimesheetsWeekStartDay",
						Category= "Timesheets",
						Setting= Enum.GetName(typeof(DayOfWeek), value),
					};
					Utility.SaveApplicationSetting(newSetting);
				}
				catch { }
			} // set
		} // TimesheetsWeekStartDay

		public static CurrencyInfo BaseCurrencyInfo
		{
			get
			{
				// Deserializes the currency from SettingBinary; null when no row exists or
				// anything throws.
				CurrencyInfo baseCurrencyInfo = null;
				try
				{
					ApplicationSetting setting = Utility.GetApplicationSetting(@"Base Currency");
					if (setting != null)
					{
						baseCurrencyInfo = CurrencyInfo.Deserialize(setting.SettingBinary);
					}
				}
				catch { }
				return baseCurrencyInfo;
			} // get
			set
			{
				try
				{
					ApplicationSetting newSetting = new ApplicationSetting()
					{
						Name = @"Base Currency",
						Category= "Currency"
					};
					// Setting null stores the US dollar rather than clearing the setting.
					if (value == null)
					{
						value = CurrencyUtils.USDollar;
					}
					// Both the readable name and the serialized form are stored; the getters here
					// only read SettingBinary back.
					newSetting.Setting= value.Name;
					newSetting.SettingBinary= value.Serialize();

					SaveApplicationSetting(newSetting);
				}
				catch { }
			} // set
		} // BaseCurrencyInfo

		/// <summary>
		/// This function actually issue a trip to the database to get the base currency from database.
		///
		/// Use this function if it is important to get the realtime value from the database, as it is possible that multiple users can modify this property
		/// while someone is actively editing.
		///
		/// </summary>
		public static CurrencyInfo GetBaseCurrencyInfo(SqlConnection connection, TransactionWrapper transaction)
		{
			// Runs on the caller's connection and transaction instead of opening one; null comes
			// back when that connection is not usable, no row exists or reading fails.
			CurrencyInfo baseCurrencyInfo = null;

			try
			{
				ApplicationSetting setting = Utility.GetApplicationSetting(@"Base Currency", connection, transaction);
				if (setting != null)
				{
					baseCurrencyInfo = CurrencyInfo.Deserialize(setting.SettingBinary);
				}
			}
			catch { }

			return baseCurrencyInfo;
		} // GetBaseCurrencyInfo

		/// <summary>
		/// Returns null for an empty name. When this process may not open database connections
		/// itself, the read is handed to RequestDatabaseWork; otherwise GetApplicationSettingWork
		/// runs directly.
		/// </summary>
		public static ApplicationSetting GetApplicationSetting(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}

			if (!DataAccessManager.IsDatabaseConnectionAllowed)
			{
				return (ApplicationSetting) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetApplicationSettingWork", name);
			}

			return GetApplicationSettingWork(name);
		} // GetApplicationSetting

		/// <summary>
		/// Reads on the caller's connection and transaction, and returns null without reading
		/// unless the name is non-empty, direct connections are allowed, the network is up and the
		/// connection is open.
		/// </summary>
		public static ApplicationSetting GetApplicationSetting(string name, SqlConnection connection, TransactionWrapper transaction)
		{
			if (!string.IsNullOrEmpty(name)
				&& DataAccessManager.IsDatabaseConnectionAllowed
				&& DataAccessManager.IsNetworkAlive
				&& connection != null
				&& connection.State == ConnectionState.Open)
			{
				return GetApplicationSettingWork(name, connection, transaction);
			}

			return null;
		} // GetApplicationSetting

		/// <summary>
		/// Null is ignored. As with GetApplicationSetting, the write goes either through
		/// RequestDatabaseWork or straight to the work method, and the current preference user name
		/// is recorded as LastChangedBy.
		/// </summary>
		public static void SaveApplicationSetting(ApplicationSetting appSetting)
		{
			if (appSetting == null)
			{
				return;
			}

			if (!DataAccessManager.IsDatabaseConnectionAllowed)
			{
				DataAccessManager.RequestDatabaseWork(typeof(Utility), "SaveApplicationSettingWork", appSetting, DirectoryEntryInfo.CurrentUserNameForPreferences);
				return;
			}

			SaveApplicationSettingWork(appSetting, DirectoryEntryInfo.CurrentUserNameForPreferences);

		} // SaveApplicationSetting

		/// <summary>
		/// Opens its own connection, and returns null without touching the database when the
		/// network is down.
		/// </summary>
		private static ApplicationSetting GetApplicationSettingWork(string name)
		{
			ApplicationSetting appSetting = null;

			if (!string.IsNullOrEmpty(name)
				&& DataAccessManager.IsNetworkAlive)
			{
				using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
				{
					appSetting = GetApplicationSettingWork(name, connection, null);
				}
			}

			return appSetting;
		} // GetApplicationSettingWork

		/// <summary>
		/// The table name takes the connection context's prefix. Only the first matching row is
		/// used, and its six values go to the ApplicationSetting constructor in the SELECT's column
		/// order, so the two must change together. Errors are rethrown; "Invalid column name"
		/// failures are rethrown without being logged.
		/// </summary>
		private static ApplicationSetting GetApplicationSettingWork(string name, SqlConnection connection, TransactionWrapper transaction)
		{
			ApplicationSetting appSetting = null;

			try
			{
				using (ConnectionContext connectionContext = DataAccessManager.GetConnectionContext(DatabaseServer.BidMasterDatabaseName, connection, transaction))
				{
					string query = $"SELECT Name, Category, Setting, SettingBinary, LastChangedBy, LastChanged FROM {connectionContext.TablePrefix}ApplicationSettings WHERE Name=@Name";
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(query, connectionContext))
					{
						command.Parameters.AddWithValue(@"@Name", name != null ? name : (object)DBNull.Value);
						using (SqlDataReader reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								object[] values = new object[6];
								reader.GetValues(values);

								appSetting = new ApplicationSetting(values);
							}
						}
					}
				}
			}
			catch (Exception error)
			{
				if (error.Message.IndexOf(@"Invalid column name") < 0)
				{
					LogManager.Log(error);
				}
				throw;
			}

			return appSetting;
		} // GetApplicationSetting

		/// <summary>
		/// A null category is sent as an empty string through RequestDatabaseWork; an empty
		/// category reads all settings, sorted by name.
		/// </summary>
		public static ApplicationSetting[] GetApplicationSettings(string category)
		{
			if (!DataAccessManager.IsDatabaseConnectionAllowed)
			{
				return (ApplicationSetting[]) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetApplicationSettingsWork", category ?? string.Empty);
			}

			return GetApplicationSettingsWork(category);
		} // GetApplicationSettings

		/// <summary>
		/// Returns an empty array when the network is down; each row is built from its six values
		/// in column order, as in GetApplicationSettingWork.
		/// </summary>
		private static ApplicationSetting[] GetApplicationSettingsWork(string category)
		{
			List<ApplicationSetting> settings = new List<ApplicationSetting>();
			if (DataAccessManager.IsNetworkAlive)
			{
				using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
				{
					try
					{
						using (SqlCommand command = DataAccessManager.CreateSqlCommand())
						{
							if (!string.IsNullOrEmpty(category))
							{
								command.CommandText = "SELECT Name, Category, Setting, SettingBinary, LastChangedBy, LastChanged FROM ApplicationSettings WHERE Category=@Category ORDER BY Name";
								command.Parameters.AddWithValue(@"@Category", category != null ? category : (object)DBNull.Value);
							}
							else
							{
								command.CommandText = "SELECT Name, Category, Setting, SettingBinary, LastChangedBy, LastChanged FROM ApplicationSettings ORDER BY Name";
							}
							command.Connection = connection;
							using (SqlDataReader reader = command.ExecuteReader())
							{
								while (reader.Read())
								{
									object[] values = new object[6];
									reader.GetValues(values);

									ApplicationSetting setting = new ApplicationSetting(values);

									settings.Add(setting);
								}
							}
						}
					}
					catch (Exception error)
					{
						if (error.Message.IndexOf(@"Invalid column name") < 0)
						{
							LogManager.Log(error);
						}
						throw;
					}
				}
			}

			return settings.ToArray();
		} // GetApplicationSettingsWork

		/// <summary>
		/// Replaces the row by name inside one transaction, and does nothing when the network is
		/// down. The delete removes any row with that name whatever its category; the insert must
		/// report exactly one row, or the transaction is rolled back and an error passed to the
		/// error handler. LastChanged is the current UTC time.
		/// </summary>
		private static void SaveApplicationSettingWork(ApplicationSetting appSetting, string userName)
		{
			if (DataAccessManager.IsNetworkAlive)
			{
				using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
				{
					using (TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection))
					{
						try
						{
							using (SqlCommand command = DataAccessManager.CreateSqlCommand(@"DELETE FROM ApplicationSettings WHERE Name=@Name", connection, transaction))
							{
								command.Parameters.AddWithValue(@"@Name", appSetting.Name != null ? appSetting.Name : (object)DBNull.Value);
								command.ExecuteNonQuery();
							}

							string insert = @"INSERT INTO ApplicationSettings (Name, Category, Setting, SettingBinary, LastChangedBy, LastChanged)"
											+ " VALUES (@Name, @Category, @Setting, @SettingBinary, @LastChangedBy, @LastChanged)";
							using (SqlCommand command = DataAccessManager.CreateSqlCommand(insert, connection, transaction))
							{
								command.Parameters.AddWithValue(@"@Name", appSetting.Name != null ? appSetting.Name : (object)DBNull.Value);
								command.Parameters.AddWithValue(@"@Category", appSetting.Category != null ? appSetting.Category : (object)DBNull.Value);
								command.Parameters.AddWithValue(@"@Setting", appSetting.Setting != null ? appSetting.Setting : (object)DBNull.Value);
								// SettingBinary is always bound with the Image type, whether it
								// holds bytes or NULL.
								if (appSetting.SettingBinary != null)
								{
									command.Parameters.Add(@"@SettingBinary", SqlDbType.Image).Value = appSetting.SettingBinary;
								}
								else
								{
									command.Parameters.Add(@"@SettingBinary", SqlDbType.Image).Value = DBNull.Value;
								}
								command.Parameters.AddWithValue(@"@LastChangedBy", userName != null ? userName : (object)DBNull.Value);
								command.Parameters.AddWithValue(@"@LastChanged", DateTime.UtcNow);

								int recordsAffected = command.ExecuteNonQuery();
								if (recordsAffected != 1)
								{
									ErrorHandler.Instance.HandleException(new Exception(string.Format(UIContent.UtilityErrorSavingApplicationSettings, recordsAffected)));
									DataAccessManager.RollbackTransaction(transaction);
								}
								else
								{
									DataAccessManager.CommitTransaction(transaction);
								}
							}
						}
						catch (Exception error)
						{
							DataAccessManager.RollbackTransaction(transaction);
							if (error.Message.IndexOf(@"Invalid column name") < 0)
							{
								LogManager.Log(error);
							}
							throw;
						}
					}
				}
			}
		} // SaveApplicationSettingWork
		#endregion

		#region PromptForAutoArchivePath
		/// <summary>
		/// Asks for an archive folder starting from defaultPath: a blank path counts as none, a
		/// path ending in a file name is cut back to its folder, and with none the folder last
		/// chosen in this process is offered. A chosen folder is remembered for the next call;
		/// cancelling returns null and keeps the remembered folder.
		/// </summary>
		public static string PromptForAutoArchivePath(IWin32Window owner, string defaultPath)
		{
			string archivePath = null;
			if (defaultPath != null)
			{
				if (defaultPath.Trim().Length == 0)
				{
					defaultPath = null;
				}
				else if (defaultPath.LastIndexOf('.') > defaultPath.LastIndexOf('\\'))
				{
					// We have a filename
					defaultPath = GetFolderPath(defaultPath);
				}
			}

			if (defaultPath == null)
			{
				defaultPath = mLastAutoArchivePath;
			}

			string autoArchivePath = Utility.PromptFolderPath(owner, UIContent.UtilityPromptAutoArchivePath, defaultPath);
			if (autoArchivePath != null)
			{
			    archivePath = mLastAutoArchivePath = autoArchivePath;
			}
			return archivePath;
		}
		#endregion

		#region PromptFolderPath
		/// <summary>
		/// Shows a folder picker titled with description and returns the chosen path, or null when
		/// cancelled. With an owner the dialog is shown modal to that window's handle.
		/// </summary>
		public static string PromptFolderPath(IWin32Window owner, string description, string folderPath)
		{
			string selectedFolderPath = null;
            using (var fileDialog = new CommonOpenFileDialog())
            {
                fileDialog.Title = description;
                fileDialog.IsFolderPicker = true;

                if (folderPath != null)
                {
                    fileDialog.DefaultDirectory = folderPath;
                }

				CommonFileDialogResult result;
				if(owner != null)
				{
					result = fileDialog.ShowDialog(owner.Handle);
				}
				else
				{
					result = fileDialog.ShowDialog();
				}
                if (result == CommonFileDialogResult.Ok)
                {
                    selectedFolderPath = fileDialog.FileName;
                }
            }
			return selectedFolderPath;
		}
		#endregion

        #region GetLockedPermission
        /// <summary>
        /// Looks up the main dialog type by assembly-qualified name and returns true unless its
        /// ManageSavedViews action exists and is restricted by authorization; a missing action
        /// therefore grants permission.
        /// </summary>
        public static bool GetLockedPermission()
        {
            Type representedType = Type.GetType(@"TalvoNix.MainInterface.GUI.frmMainDialog, " + FoldersAndFiles.EstimateAssemblyName); // not a reference to the actual type in Estimate as that would create a circular assembly reference.
            var manageSavedViewsAction = ActionRepository.Instance.GetAction(representedType, @"ManageSavedViews");
            return manageSavedViewsAction?.GetIsAuthorizationRestricted() != true;
        } // GetLockedPermission
        #endregion

        #region IsViewLocked()
		/// <summary>
		/// For callers that do not need to know whether a view of that name exists at all.
		/// </summary>
		public static bool IsViewLocked(string viewName, string tableName, GridControl grid)
		{
			bool nameExists;
			return IsViewLocked(viewName, tableName, grid, out nameExists);
		}

		/// <summary>
		/// The work method returns a two-element array: index 0 is the lock flag and index 1 says
		/// whether any row matched.
		/// </summary>
		public static bool IsViewLocked(string viewName, string tableName, GridControl grid, out bool nameExists)
		{
			bool[] result = (bool[]) DataAccessManager.RequestDatabaseWork(typeof(Utility), "IsViewLockedWork", viewName, tableName, grid.Name);
			nameExists = result[1];
			return result[0];
		}

		/// <summary>
		/// Matches table, grid and view name without regard to user, so a row of that name saved by
		/// anyone counts. A NULL IsLocked counts as unlocked while still marking the name as
		/// existing, and a failed query gives false for both after logging.
		/// </summary>
		private static bool[] IsViewLockedWork(string viewName, string tableName, string gridName)
		{
			bool isLocked = false;
			bool nameExists = false;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(@"SELECT IsLocked FROM GridLayouts WHERE TableName=@TableName AND ControlName=@ControlName AND ViewName=@ViewName", connection))
					{
						command.Parameters.AddWithValue(@"@TableName", tableName != null ? tableName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", gridName != null ? gridName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ViewName", viewName != null ? viewName : (object)DBNull.Value);
				
						using(SqlDataReader reader = command.ExecuteReader())
						{
							if(reader.Read())
							{
								nameExists = true;
								if(!reader.IsDBNull(0))
								{
									if(reader.GetBoolean(0))
									{
										isLocked = true;
									}
								}
							}
						}
					}
				}
				catch(Exception error)
				{
					LogManager.Log(error);
				}
			}
			return new bool[] { isLocked, nameExists };
		}
        #endregion

		#region UpgradeGridLayout
        /// <summary>
        /// Converts layout bytes that GridLayout.IsGridLayout does not recognise into the current
        /// format by restoring them into a hidden GridControlEx and saving them again. Buffers
        /// already in the current format are left alone and false is returned. The ref buffers are
        /// replaced only when conversion runs, and true means it finished; any exception is logged
        /// as a warning and gives false.
        /// </summary>
        private static bool UpgradeGridLayout(ref byte[] primaryLayoutBuffer, ref byte[] detail0LayoutBuffer, ref byte[] detail1LayoutBuffer, string activeFilterCriteria)
		{
			bool upgraded = false;

			try
			{
				using (MemoryStream primaryLayoutStream = new MemoryStream(primaryLayoutBuffer))
				{
					string versionString;
					if(!GridLayout.IsGridLayout(primaryLayoutStream, out versionString))
					{
						// We must upgrade the grid layout.
						using(GridControlEx pseudoGridControl = new GridControlEx())
						{
                            // One fake relation is added per non-empty detail buffer so the hidden
                            // grid creates the detail views that GetDetailView(0) and
                            // GetDetailView(1) use below.
                            ArrayList phonyRelations = new ArrayList();
                            if (detail0LayoutBuffer != null && detail0LayoutBuffer.Length > 0)
                            {
                                phonyRelations.Add(new PhonyRelation());
                            }
                            if (detail1LayoutBuffer != null && detail1LayoutBuffer.Length > 0)
                            {
                                phonyRelations.Add(new PhonyRelation());
                            }
                            pseudoGridControl.SetDataSource(null, (IRelation[])phonyRelations.ToArray(typeof (IRelation)));

							//Load old version of the grid layout
							pseudoGridControl.PrimaryView.RestoreLayoutFromStream(primaryLayoutStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);

							//Save new grid layout format
							primaryLayoutStream.SetLength(0);
							pseudoGridControl.PrimaryView.SaveLayoutToStream(primaryLayoutStream);
							primaryLayoutBuffer = primaryLayoutStream.ToArray();

							if (detail0LayoutBuffer != null && detail0LayoutBuffer.Length > 0)
							{
								using (MemoryStream detail0LayoutStream = new MemoryStream(detail0LayoutBuffer))
								{
									pseudoGridControl.GetDetailView(0).RestoreLayoutFromStream(detail0LayoutStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
							
									detail0LayoutStream.SetLength(0);
									pseudoGridControl.GetDetailView(0).SaveLayoutToStream(detail0LayoutStream);
									detail0LayoutBuffer = detail0LayoutStream.ToArray();
								}
							}

							if (detail1LayoutBuffer != null && detail1LayoutBuffer.Length > 0)
							{
								using (MemoryStream detail1LayoutStream = new MemoryStream(detail1LayoutBuffer))
								{
									pseudoGridControl.GetDetailView(1).RestoreLayoutFromStream(detail1LayoutStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
							
									detail1LayoutStream.SetLength(0);
									pseudoGridControl.GetDetailView(1).SaveLayoutToStream(detail1LayoutStream);
									detail1LayoutBuffer = detail1LayoutStream.ToArray();
								}
							}

                            if (!string.IsNullOrEmpty(activeFilterCriteria))
                            {
                                pseudoGridControl.PrimaryView.ActiveFilterString = activeFilterCriteria;
                            }

							upgraded = true;
						}
					}
				}
			}
			catch(Exception e)
			{
				LogManager.Log(Level.Warning, e.ToString());
			}

			return upgraded;
		}

		//Private class used for phony relations in pseudoGridControl
		private class PhonyRelation : IRelation
		{
			public PhonyRelation()
			{ }

			/// <summary>
			/// Every property returns a new random GUID string on each read, so these relations
			/// never name a real table or column.
			/// </summary>
			public string RelationName
			{
				get { return Guid.NewGuid().ToString(); }
			}
			public string ParentTableName
			{
				get { return Guid.NewGuid().ToString(); }
			}
			public string ParentColumnName
			{
				get { return Guid.NewGuid().ToString(); }
			}
			public string ChildTableName
			{
				get { return Guid.NewGuid().ToString(); }
			}
			public string ChildColumnName
			{
				get { return Guid.NewGuid().ToString(); }
			}
		}
		#endregion UpgradeGridLayout

		#region SaveGridLayout
		/// <summary>
		/// The shorter overloads fill in defaults and end in the six-argument form: not a print
		/// view, not locked, not a report.
		/// </summary>
		public static void SaveGridLayout(string viewName, string tableName, GridControlEx grid)
		{
			SaveGridLayout(viewName, tableName, grid, false);  //default IsPrintView to false
		}

		public static void SaveGridLayout(string viewName, string tableName, GridControlEx grid, bool isPrintView)
		{
			SaveGridLayout(viewName, tableName, grid, false, isPrintView);  // default IsLocked to false
		}

		/// <summary>
		/// This overload takes isLocked before isPrintView and passes them on in the order the full
		/// overload expects.
		/// </summary>
		public static void SaveGridLayout(string viewName, string tableName, GridControlEx grid, bool isLocked, bool isPrintView)
		{
			SaveGridLayout(viewName, tableName, grid, isPrintView, isLocked, false);
		}

		/// <summary>
		/// Saves the grid's current layout under a view name, and does nothing when the grid does
		/// not allow saved views. A null view name saves the previous-view entry. The primary and
		/// up to two detail layouts, user column filters, the active filter string and page
		/// settings are captured on the UI side, then written by SaveGridLayoutWork; any error goes
		/// to the error handler.
		/// </summary>
		public static void SaveGridLayout(string viewName, string tableName, GridControlEx grid, bool isPrintView, bool isLocked, bool isReport)
		{
			try
			{
				if (grid.AllowSavedViews)
				{
					if(viewName == null)
					{
						viewName = PreDefinedSpecialView.Instance.PreviousView;
					}
					string userName = GetViewUserName(viewName, isLocked);
					MemoryStream memStream = new MemoryStream();
					grid.PrimaryView.SaveLayoutToStream(memStream);
					byte[] layoutStreamBuffer = memStream.ToArray();

					MemoryStream detailStream = new MemoryStream();
					if (grid.DetailViewCount > 0)
					{
						grid.GetDetailView(0).SaveLayoutToStream(detailStream);
					}
					// A grid without a detail view still yields a zero-length array, not null;
					// LoadGridLayout treats zero length as no detail layout.
					byte[] detailLayoutStreamBuffer = detailStream.ToArray();

					MemoryStream detailStream1 = new MemoryStream();
					if (grid.DetailViewCount > 1)
					{
						grid.GetDetailView(1).SaveLayoutToStream(detailStream1);
					}
					byte[] detailLayoutStream1Buffer = detailStream1.ToArray();

					//we save the filter user defined filter buffer
					object filterBuffer = GetFilterBuffer((GridView)grid.DefaultView) ?? (object)typeof(byte[]);

					// When GetFilterBuffer finds no non-auto column filter it returns null, and
					// the Type object for byte[] is passed in its place.
					string activeFilterCriteria = ((GridViewEx)grid.DefaultView).ActiveFilterString;

					//we save the page layout information
					MemoryStream pageSettingsStream = new MemoryStream();
					grid.SavePageSettingsToStream(pageSettingsStream);
					byte[] pageSettingsBuffer = pageSettingsStream.ToArray();

					DataAccessManager.RequestDatabaseWork(typeof(Utility), "SaveGridLayoutWork", viewName, tableName, grid.Name, isPrintView, isLocked, isReport, userName,
						layoutStreamBuffer, detailLayoutStreamBuffer, detailLayoutStream1Buffer, filterBuffer, pageSettingsBuffer, activeFilterCriteria);
				}
			}
			catch (Exception error)
			{
				ErrorHandler.Instance.HandleException(error);
			}
		}

		/// <summary>
		/// Replaces the stored row for this user, table, grid and view: a failed delete is only
		/// logged, while an insert that does not add exactly one row throws. The isPrintView flag
		/// is written to the IsPredefined column.
		/// </summary>
		private static void SaveGridLayoutWork(string viewName, string tableName, string gridName, bool isPrintView, bool isLocked, bool isReport, string userName, byte[] layoutStreamBuffer,
			byte[] detailLayoutStreamBuffer, byte[] detailLayoutStream1Buffer, byte[] filterBuffer, byte[] pageSettingsBuffer, string activeFilterCriteria)
		{
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				// Delete any previous layouts.
				const string DELETE = @"DELETE FROM GridLayouts WHERE UserName=@UserName AND TableName=@TableName AND ControlName=@ControlName AND ViewName=@ViewName";
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(DELETE, connection))
					{
						command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@TableName", tableName != null ? tableName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", gridName != null ? gridName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ViewName", viewName != null ? viewName : (object)DBNull.Value);
						command.ExecuteNonQuery();
					}
				}
				catch(Exception error)
				{
					LogManager.Log(error);
				}

				// Save the layout.
				const string INSERT = @"INSERT INTO GridLayouts (UserName,TableName,ControlName,ViewName,Filter,LayoutStream,DetailLayoutStream,DetailLayoutStream1,IsPredefined,IsLocked,IsReport,PageSettingsStream,ActiveFilterCriteria)"
					+ @" VALUES (@UserName,@TableName,@ControlName,@ViewName,@Filter,@layout_stream,@detail_layout_stream,@detail_layout_stream_1,@IsPredefined,@IsLocked,@IsReport,@page_settings_stream,@ActiveFilterCriteria)";
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(INSERT, connection))
				{
					command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
					command.Parameters.AddWithValue(@"@TableName", tableName != null ? tableName : (object)DBNull.Value);
					command.Parameters.AddWithValue(@"@ControlName", gridName != null ? gridName : (object)DBNull.Value);
					command.Parameters.AddWithValue(@"@ViewName", viewName != null ? viewName : (object)DBNull.Value);
					command.Parameters.AddWithValue(@"@IsPredefined", isPrintView ? 1 : 0);
					command.Parameters.AddWithValue(@"@IsLocked", isLocked ? 1 : 0);
					command.Parameters.AddWithValue(@"@IsReport", isReport ? 1 : 0);

					command.Parameters.Add(@"@layout_stream", SqlDbType.Image).Value = layoutStreamBuffer ?? (object)DBNull.Value;
					command.Parameters.Add(@"@detail_layout_stream", SqlDbType.Image).Value = detailLayoutStreamBuffer ?? (object)DBNull.Value;
					command.Parameters.Add(@"@detail_layout_stream_1", SqlDbType.Image).Value = detailLayoutStream1Buffer ?? (object)DBNull.Value;
					command.Parameters.Add(@"@Filter", SqlDbType.Image).Value = filterBuffer ?? (object)DBNull.Value;
					command.Parameters.Add(@"@page_settings_stream", SqlDbType.Image).Value = pageSettingsBuffer ?? (object)DBNull.Value;
					command.Parameters.Add(@"@ActiveFilterCriteria", SqlDbType.NVarChar, -1).Value = activeFilterCriteria ?? (object)DBNull.Value;

					int recordsAffected = command.ExecuteNonQuery();
					if(recordsAffected != 1)
					{
						throw new Exception(string.Format(UIContent.UtilityErrorSavingView, recordsAffected));
					}
				}
			}
		}
		#endregion

		#region DeleteGridLayout
		/// <summary>
		/// Predefined views are refused with a message. Otherwise the row keyed by the derived user
		/// name, table, grid and view is deleted; anything other than exactly one deleted row is
		/// logged as an error, not thrown to the caller.
		/// </summary>
		public static void DeleteGridLayout(string viewName, string tableName, GridControl grid, bool isLocked)
		{
			if(PreDefinedSpecialView.Instance.IsPredefinedViewName(viewName))
			{
				MessageBoxShow(string.Format(UIContent.UtilityErrorCannotDeletePredefinedView, viewName));
			}
			else
			{
				string userName = GetViewUserName(viewName, isLocked);
				try
				{
					DataAccessManager.RequestDatabaseWork(typeof(Utility), "DeleteGridLayoutWork", viewName, tableName, grid.Name, isLocked, userName);
				}
				catch (Exception error)
				{
					LogManager.Log(Level.Error, error.ToString());
				}
			}
		}

		private static void DeleteGridLayoutWork(string viewName, string tableName, string gridName, bool isLocked, string userName)
		{
			using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{	
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(@"DELETE FROM GridLayouts WHERE UserName=@UserName AND TableName=@TableName AND ControlName=@ControlName AND ViewName=@ViewName", connection))
					{
						command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@TableName", tableName != null ? tableName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", gridName != null ? gridName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ViewName", viewName != null ? viewName : (object)DBNull.Value);
				
						int recordsAffected = command.ExecuteNonQuery();
						if(recordsAffected != 1)
						{
							throw new Exception(string.Format(UIContent.UtilityErrorDeletingView, recordsAffected.ToString()));
						}
					}
				}
				catch (Exception error)
				{
					LogManager.Log(Level.Error, error.ToString());
				}
			}
		}
		#endregion

		#region SaveTreeLayout
		/// <summary>
		/// Serializes the tree's layout and stores it for the current preference user under
		/// controlName, cutting names longer than 100 characters to 100 with a warning; errors go
		/// to the error handler.
		/// </summary>
		public static void SaveTreeLayout(TreeListEx tree, string controlName)
		{
			try
			{
				MemoryStream memStream = new MemoryStream();
				tree.SaveLayoutToStream(memStream);
				byte[] layoutStreamBuffer = memStream.ToArray();

				if(controlName.Length > 100)
				{
					LogManager.Log(Level.Warning, "SaveTreeLayout long controlName: " + controlName);
					controlName = controlName.Substring(0,100);
				}
				DataAccessManager.RequestDatabaseWork(typeof(Utility), "SaveTreeLayoutWork", DirectoryEntryInfo.CurrentUserNameForPreferences, controlName, layoutStreamBuffer);
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.HandleException(error);
			}
		}

		/// <summary>
		/// Delete then insert: a failed delete is only logged, while an insert that does not add
		/// exactly one row throws.
		/// </summary>
		private static void SaveTreeLayoutWork(string userName, string controlName, byte[] layoutStreamBuffer)
		{
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				// Delete any previous layouts.
				const string DELETE = @"DELETE FROM TreeLayouts WHERE UserName=@UserName AND ControlName=@ControlName";
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(DELETE, connection))
					{
						command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", controlName != null ? controlName : (object)DBNull.Value);
						command.ExecuteNonQuery();
					}
				}
				catch(Exception error)
				{
					LogManager.Log(error);
				}

				// Save the layout.
				const string INSERT    = @"INSERT INTO TreeLayouts (UserName,ControlName,LayoutStream) VALUES (@UserName,@ControlName,@layout_stream)";
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(INSERT, connection))
				{
					command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
					command.Parameters.AddWithValue(@"@ControlName", controlName != null ? controlName : (object)DBNull.Value);
					command.Parameters.Add(@"@layout_stream", SqlDbType.Image).Value = layoutStreamBuffer ?? (object)DBNull.Value;

					int recordsAffected = command.ExecuteNonQuery();
					if(recordsAffected != 1)
					{
						throw new Exception(string.Format(UIContent.UtilityErrorSavingView, recordsAffected));
					}
				}
			}
		}
		#endregion

		#region LoadTreeLayout
		/// <summary>
		/// Serializable carrier for the layout bytes read by LoadTreeLayoutWork; a null result from
		/// the work method means no saved layout.
		/// </summary>
		[Serializable]
		private class LoadTreeLayoutHelper
		{
			public byte[]   mLayoutBuffer;
		}

		/// <summary>
		/// Restores the current user's saved tree layout between BeginUpdate and EndUpdate. Returns
		/// true whenever a row was found, even if restoring the bytes then fails, because that
		/// error is swallowed; returns false, with a warning, when none was found.
		/// </summary>
		public static bool LoadTreeLayout(TreeListEx tree, string controlName)
		{
			LoadTreeLayoutHelper layouts = (LoadTreeLayoutHelper) DataAccessManager.RequestDatabaseWork(typeof(Utility), "LoadTreeLayoutWork", DirectoryEntryInfo.CurrentUserNameForPreferences, controlName);
			if(layouts != null)
			{
				byte[]     layoutStreamBuffer     = layouts.mLayoutBuffer;
		
				tree.BeginUpdate();
				using(MemoryStream layoutStream = new MemoryStream(layoutStreamBuffer))
				try
				{
					tree.RestoreLayoutFromStream(layoutStream);
				}
				catch
				{
				}
				tree.EndUpdate();

				return true;
			}
			LogManager.Log(Level.Warning, controlName + " - Could not locate saved layout.");
			return false;
		}

		/// <summary>
		/// Reads the first matching row. Any error, including a NULL layout value that cannot be
		/// cast to byte[], is logged and gives null.
		/// </summary>
		private static LoadTreeLayoutHelper LoadTreeLayoutWork(string userName, string controlName)
		{
			LoadTreeLayoutHelper layouts = null;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				const string SELECT = @"SELECT LayoutStream FROM TreeLayouts WHERE UserName=@UserName AND ControlName=@ControlName";

				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(SELECT, connection))
					{
						command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", controlName != null ? controlName : (object)DBNull.Value);
						using(SqlDataReader reader = command.ExecuteReader())
						{
							if(reader.Read())
							{
								layouts = new LoadTreeLayoutHelper();
								layouts.mLayoutBuffer     = (byte[]) reader.GetValue(0);
							}
							else
							{
								LogManager.Log(Level.Warning, controlName + " - Could not locate saved layout.");
							}
						}
					}
				}
				catch(Exception error)
				{
					layouts = null;
					LogManager.Log(error);
				}
			}
			return layouts;
		}
		#endregion

		#region LoadFilters
        /// <summary>
        /// Target type for column filters stored in the Hashtable form: FilterSerializationBinder
        /// maps the ColumnFilterInfo type name onto this class, and LoadFilters reads its filter
        /// and isHidden fields. Binary deserialization matches fields by name, so the field names
        /// must stay as they are.
        /// </summary>
        [Serializable]
        public class OldColumnFilterInfo
        {
			internal ColumnFilterType type;
			internal object value;
			internal Filter filter;
			internal string displayString;
			internal bool isHidden;

			public OldColumnFilterInfo() : this(ColumnFilterType.None, null, null)
			{
			}

			public OldColumnFilterInfo(ColumnFilterType type, object val, Filter filter)
			{
				this.type = type;
				this.value = val;
				this.filter = filter;
			}

			public OldColumnFilterInfo(ColumnFilterType type, object val, Filter filter, bool isHidden)
			{
				this.type = type;
				this.value = val;
				this.filter = filter;
				this.isHidden = isHidden;
			}

			public OldColumnFilterInfo(ColumnFilterType type, object val, Filter filter, string display, bool isHidden)
			{
				this.type = type;
				this.value = val;
				this.filter = filter;
				this.displayString = display;
				this.isHidden = isHidden;
			}
        }

		/// <summary>
		/// Redirects type names found in saved filter streams: names ending in the listed suffixes
		/// bind to OldColumnFilterInfo, Filter, Condition and its nested enums whatever assembly
		/// they name. LoadFilters installs it before deserializing.
		/// </summary>
		public class FilterSerializationBinder : SerializationBinder
		{
			public FilterSerializationBinder()
			{
			}

			/// <summary>
			/// The suffix checks run first, so ".ColumnFilterInfo" from any namespace becomes
			/// OldColumnFilterInfo; a "+" marks a nested type name, as in Condition+OperatorType.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if(typeName.EndsWith(".ColumnFilterInfo"))
				{
					return typeof(OldColumnFilterInfo);
				}
				if(typeName.EndsWith(".Filter"))
				{
					return typeof(Filter);
				}
				if(typeName.EndsWith(".Condition"))
				{
					return typeof(Condition);
				}
				if(typeName.EndsWith(@"+OperatorType"))
				{
					return typeof(Condition.OperatorType);
				}
				if(typeName.EndsWith(@"+BooleanType"))
				{
					return typeof(Condition.BooleanType);
				}
				// Any other type binds only as a part of saved column filters (their collections, the enums and Guids of conditions); the rest is refused.
				Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
				if(type == typeof(Dictionary<string, Filter>) || type == typeof(KeyValuePair<string, Filter>) || type == EqualityComparer<string>.Default.GetType()
					|| type == typeof(Hashtable) || type == typeof(OldColumnFilterInfo) || type == typeof(ArrayList) || type == typeof(Guid) || (type != null && type.IsEnum))
				{
					return type;
				}
				// Throwing here stops deserialization; LoadFilters catches the exception, logs and
				// reports it, and applies no filters.
				throw new SerializationException("Unexpected type in saved column filters: " + typeName);
			}
		}

		/// <summary>
		/// Applies saved column filters to a view, accepting two stream shapes: a Dictionary keyed
		/// by column field name, as written by GetFilterBuffer, or a Hashtable keyed by column
		/// index holding OldColumnFilterInfo. In the first form, names with no matching column are
		/// skipped; in the second, hidden entries and entries without a filter are skipped.
		/// </summary>
		private static void LoadFilters(GridView view, byte[] columnFiltersBuffer)
        {
            object graph = null;
            using (MemoryStream ms = new MemoryStream(columnFiltersBuffer, false))
            {
                try
                {
                    FilterSerializationBinder formatterBinder = new FilterSerializationBinder();
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = formatterBinder;
                    graph = formatter.Deserialize(ms);
                }
                catch (Exception deserializeError)
                {
                    LogManager.Log(Level.Error, "Column filters failed to deserialize.");
                    LogManager.Log(deserializeError);
                    ErrorHandler.Instance.HandleException(deserializeError);
                }
                finally
                {
                    ms.Close();
                }
            }

            Dictionary<string, Filter> filters = graph as Dictionary<string, Filter>;
            if (filters != null)
            {
                foreach (string fieldName in filters.Keys)
                {
                    GridColumn column = view.Columns[fieldName];
                    if (column != null)
                    {
                        column.FilterInfo = new ColumnFilterInfoEx(filters[fieldName], null);
                    }
                }
            }
            else
            {
                Hashtable oldType = graph as Hashtable;
                if (oldType != null)
                {
                    // Keys are column positions, so each filter goes to whichever column now sits
                    // at that index.
                    foreach (int index in oldType.Keys)
                    {
                        OldColumnFilterInfo info = (OldColumnFilterInfo)oldType[index];
                        if (info.isHidden == false && info.filter != null)
                        {
                            view.Columns[index].FilterInfo = new ColumnFilterInfoEx(info.filter, null);
                        }
                    }
                }
                else
                {
                    System.Console.WriteLine();
                }
            }
        }
		#endregion

		#region .Filter .....................................
		/// <summary>
		/// Stores a named filter for a table, or with no table when tableName is null, replacing
		/// any filter of the same name in that scope. A null name throws ArgumentNullException
		/// before any work; other errors are logged and rethrown.
		/// </summary>
		public static void SaveFilter(Filter filter, string filterName, string tableName)
		{
			if(filterName == null)
			{
				throw new ArgumentNullException("filterName");
			}

			try
			{
				byte[] imageData = filter.GetImage();
				// A null image or table name is replaced by the Type object for byte[] or string,
				// so no argument handed to RequestDatabaseWork is null.
				object arg1 = imageData ?? (object)typeof(byte[]);
				object arg2 = tableName ?? (object)typeof(string);

				DataAccessManager.RequestDatabaseWork(typeof(Utility), "SaveFilterWork", arg1, filterName, arg2);	
			}
			catch(Exception error)
			{
				LogManager.Log(error);
				throw;
			}
		}

		/// <summary>
		/// The delete and insert share one transaction, so a failed insert rolls back and leaves
		/// the previous filter in place; the delete uses the same name and table scope as the
		/// insert.
		/// </summary>
		private static void SaveFilterWork(byte[] filterBuffer, string filterName, string tableName)
		{
			using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				using (TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection))
				{
					try
					{
						DeleteFilterWork(filterName, tableName, connection, transaction);

						using (SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection, transaction))
						{
							command.CommandText = "INSERT INTO CustomFilters (Name,Filter,TableName) VALUES (@NAME,@FILTER,@TABLENAME)";
							command.Parameters.AddWithValue(@"@NAME", filterName);
							command.Parameters.AddWithValue(@"@TABLENAME", tableName ?? (object)DBNull.Value);
							command.Parameters.Add(@"@FILTER", SqlDbType.Image).Value = filterBuffer ?? (object)DBNull.Value;
							command.ExecuteNonQuery();
						}

						DataAccessManager.CommitTransaction(transaction);
					}
					catch (Exception error)
					{
						LogManager.Log(error);
						DataAccessManager.RollbackTransaction(transaction);
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Renames a filter within one table scope. Any filter already holding the new name in that
		/// scope is deleted first in the same transaction, so the renamed filter replaces it rather
		/// than sitting beside it.
		/// </summary>
		public static void UpdateFilterName(string oldFilterName, string newFilterName, string tableName)
		{
			try
			{
				if(oldFilterName == null)
				{
					throw new ArgumentNullException("oldFilterName");
				}
				if(newFilterName == null)
				{
					throw new ArgumentNullException("newFilterName");
				}

				object arg = tableName ?? (object)typeof(string);
				DataAccessManager.RequestDatabaseWork(typeof(Utility), "UpdateFilterNameWork", oldFilterName, newFilterName, arg);			
			}
			catch(Exception error)
			{
				LogManager.Log(error);
				throw;
			}
		}

		private static void UpdateFilterNameWork(string oldFilterName, string newFilterName, string tableName)
		{
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				using(TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection))
				{
					try
					{
						using(SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection, transaction))
						{
							DeleteFilterWork(newFilterName, tableName, connection, transaction);

							// A comparison with NULL never matches in SQL, so the no-table case
							// uses IS NULL and binds no table parameter.
							if (tableName == null)
							{
								command.CommandText = "UPDATE CustomFilters SET Name = @NEWNAME WHERE Name=@OLDNAME AND TableName IS NULL";
							}
							else
							{
								command.CommandText = "UPDATE CustomFilters SET Name = @NEWNAME WHERE Name=@OLDNAME AND TableName=@TABLENAME";
								command.Parameters.AddWithValue(@"@TABLENAME", tableName ?? (object)DBNull.Value);
							}
							command.Parameters.AddWithValue(@"@NEWNAME", newFilterName);
							command.Parameters.AddWithValue(@"@OLDNAME", oldFilterName);

							command.ExecuteNonQuery();
						}

						DataAccessManager.CommitTransaction(transaction);
					}
					catch(Exception error)
					{
						LogManager.Log(error);
						DataAccessManager.RollbackTransaction(transaction);
						throw;
					}
				}
			}
		}

		public static void DeleteFilter(string filterName, string tableName)
		{
			try
			{
				if(filterName == null)
				{
					throw new ArgumentNullException(@"filterName");
				}

				object arg = tableName ?? (object) typeof(string);

				DataAccessManager.RequestDatabaseWork(typeof(Utility), "DeleteFilterWork", filterName, arg);
			}
			catch(Exception error)
			{
				LogManager.Log(error);
				throw;
			}
		}

		/// <summary>
		/// Opens its own connection and runs the delete outside any transaction.
		/// </summary>
		private static void DeleteFilterWork(string filterName, string tableName)
		{
			using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				DeleteFilterWork(filterName, tableName, connection, null);
			}
		}

		/// <summary>
		/// Shared by SaveFilterWork and UpdateFilterNameWork, which pass their transaction, and by
		/// the standalone delete, which passes null. Every row with that name in the scope is
		/// removed; errors are logged and rethrown so the callers' transactions roll back.
		/// </summary>
		private static void DeleteFilterWork(string filterName, string tableName, SqlConnection connection, TransactionWrapper transaction)
		{
			try
			{
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection, transaction))
				{
					if (tableName == null)
					{
						command.CommandText = "DELETE FROM CustomFilters WHERE Name=@NAME AND TableName IS NULL";
					}
					else
					{
						command.CommandText = "DELETE FROM CustomFilters WHERE Name=@NAME AND TableName=@TABLENAME";
						command.Parameters.AddWithValue(@"@TABLENAME", tableName ?? (object)DBNull.Value);
					}

					command.Parameters.AddWithValue(@"@NAME", filterName);
					command.ExecuteNonQuery();
				}
			}
			catch(Exception error)
			{
				LogManager.Log(error);
				throw;
			}
		}

		/// <summary>
		/// Returns null when no filter of that name exists in the scope; otherwise the stored bytes
		/// are rebuilt through Filter.ConstructFromImage.
		/// </summary>
		public static Filter LoadFilter(string filterName, string tableName)
		{
			if (filterName == null)
			{
				throw new ArgumentNullException("filterName");
			}

			object arg = tableName ?? (object) typeof(string);

			byte[] imageData = (byte[]) DataAccessManager.RequestDatabaseWork(typeof(Utility), "LoadFilterWork", filterName, arg);
			Filter userFilter = null;

			if (imageData != null)
			{
				userFilter = Filter.ConstructFromImage(imageData);
			}

			return userFilter;
		}

		/// <summary>
		/// The two branches differ only in how the table scope is matched; only the first row is
		/// read.
		/// </summary>
		private static byte[] LoadFilterWork(string filterName, string tableName)
		{
			byte[] imageData = null;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				if (tableName == null)
				{
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection))
					{
						command.CommandText = "SELECT Filter FROM CustomFilters WHERE Name=@NAME AND TableName IS NULL";

						command.Parameters.AddWithValue(@"@NAME", filterName != null ? filterName : (object) DBNull.Value);
						using(SqlDataReader reader = command.ExecuteReader())
						{
							if(reader.Read())
							{
								imageData = (byte[])reader.GetValue(0);
							}
						}
					}
				}
				else
				{
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection))
					{
						command.CommandText = "SELECT Filter FROM CustomFilters WHERE Name=@NAME AND TableName=@TABLENAME";
						command.Parameters.AddWithValue(@"@TABLENAME", tableName != null ? tableName : (object) DBNull.Value);

						command.Parameters.AddWithValue(@"@NAME", filterName != null ? filterName : (object) DBNull.Value);
						using (SqlDataReader reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								imageData = (byte[]) reader.GetValue(0);
							}
						}
					}
				}
			}
			return imageData;
		}

		/// <summary>
		/// Name and scope of a saved filter, shown in lists through ToString: filters with no table
		/// get a leading "* ", as in "* Overdue", while table filters show the bare name.
		/// </summary>
		[Serializable]
		public class FilterNameItem
		{
			public FilterNameItem(string filterName, string tableName)
			{
				this.FilterName = filterName;
				this.TableName = tableName;
			}

			public override string ToString()
			{
				return (this.TableName == null ? @"* " : @"") + this.FilterName;
			}

			public string FilterName { get; private set; }

			public string TableName { get; private set; }
		}

		/// <summary>
		/// Returns the filters for the given table plus all filters with no table. With a null
		/// tableName the equality test matches nothing, so only the filters with no table come
		/// back.
		/// </summary>
		public static FilterNameItem[] GetAllFilterNames(string tableName)
		{
			return (FilterNameItem[]) DataAccessManager.RequestDatabaseWork(typeof(Utility), @"GetAllFilterNamesWork", tableName);
		}

		private static FilterNameItem[] GetAllFilterNamesWork(string tableName)
		{
			List<FilterNameItem> allFilterNames = new List<FilterNameItem>();
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(null, connection))
				{
					command.CommandText = @"SELECT Name,TableName FROM CustomFilters WHERE TableName=@TABLENAME OR TableName IS NULL";
					
					command.Parameters.AddWithValue(@"@TABLENAME", tableName != null ? tableName : (object) DBNull.Value);

					using (SqlDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							allFilterNames.Add(new FilterNameItem(reader.GetString(0), reader.IsDBNull(1) ? null : reader.GetString(1)));
						}
					}
				}
			}
			return allFilterNames.ToArray();
		}
		#endregion 

		#region LoadGridLayout
		/// <summary>
		/// Deletes every non-predefined layout whose UserName is the current preference user; does
		/// nothing when the network is down, and shows any error.
		/// </summary>
		public static void ClearGridLayouts()
		{
			if(DataAccessManager.IsNetworkAlive)
			{
				try
				{
					DataAccessManager.RequestDatabaseWork(typeof(Utility), "ClearGridLayoutsWork", DirectoryEntryInfo.CurrentUserNameForPreferences);
				}
				catch(Exception error)
				{
					ErrorHandler.Instance.ShowError(UIContent.UtilityErrorClearingGridLayouts, error.ToString());
				}
			}
		}

		private static void ClearGridLayoutsWork(string userName)
		{
			// Delete all previous (non-predefined) layouts for this user.
			const string DELETE = @"DELETE FROM GridLayouts WHERE IsPredefined=0 AND UserName=@UserName";
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(DELETE, connection))
				{
					command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Takes the table name from the grid's data source, then loads as the three-argument
		/// overload does.
		/// </summary>
		public static bool LoadGridLayout(string viewName, GridControl grid)
		{
			string tableName = GetTableNameFromGridControl(grid);
			return LoadGridLayout(viewName, tableName, grid);
		}

		public static string GetTableNameFromGridControl(GridControl ctrl)
		{
			return (string) GetPropertyValueFromGridDataSource(ctrl ,"FactoryTableName");
		}
        
		/// <summary>
		/// Reads a public property by name from whatever object the grid is bound to; null when
		/// there is no data source or it has no such property.
		/// </summary>
		private static object GetPropertyValueFromGridDataSource(GridControl grid, string propertyName)
		{
			object returnValue = null;
			object dataSource = grid.DataSource;
			if (dataSource != null)
			{
				Type sourceType = dataSource.GetType();
				PropertyInfo pInfo = sourceType.GetProperty(propertyName);
				if (pInfo != null)
				{
					returnValue = pInfo.GetValue(dataSource, null);
				}
			}
			return returnValue;
		}

		private static string GetViewUserName(string viewName, bool isLocked)
		{
			//if the view is not locked, we need to see if it is a preview view first before saving down as default (previous) view
			if(isLocked == false)
			{
				return PreDefinedSpecialView.Instance.CompareAndReturn(viewName);
			}
			else
			{
				// A locked view is stored with its view name in the UserName column, so the same
				// row is found whichever user loads it.
				return viewName;
			}
		}

		/// <summary>
		/// Applies a saved layout to the grid and returns true if one was found. Nothing is loaded
		/// when the grid is null, disposed, or a GridControlEx that disallows saved views; a null
		/// view name loads the previous-view entry. The lock state decides which user name the row
		/// is stored under, so IsViewLocked runs before the layout is read.
		/// </summary>
		public static bool LoadGridLayout(string viewName, string tableName, GridControl grid)
		{
			if (grid != null && !grid.IsDisposed
				&& !(grid is GridControlEx && !((GridControlEx)grid).AllowSavedViews))
			{
				if (viewName == null)
				{
					viewName = PreDefinedSpecialView.Instance.PreviousView;
				}
				bool isLocked = IsViewLocked(viewName, tableName, grid);
				string userName = GetViewUserName(viewName, isLocked);

				//Look first for the default view.
				LoadGridLayoutHelper layouts = (LoadGridLayoutHelper) DataAccessManager.RequestDatabaseWork(typeof(Utility), "LoadGridLayoutWork", viewName, tableName, grid.Name, userName);
				if(layouts != null)
				{
					byte[]		layoutStreamBuffer				= layouts.mLayoutBuffer;
					byte[]		filterBuffer					= layouts.mFilterBuffer;
					byte[]		detailLayoutStreamBuffer		= layouts.mDetailBuffer;
					byte[]		detailLayoutStream1Buffer		= layouts.mDetailBuffer1;
					byte[]		pageSettingsStreamBuffer		= layouts.mPageSettingsBuffer;
					string		activeFilterCriteria			= layouts.mActiveFilterCriteria;

					GridControlEx control = grid as GridControlEx;
					// A detail view is restored only when bytes were saved for it and the grid has
					// that many detail views; a zero-length buffer counts as none.
					GridViewEx detailView0 = detailLayoutStreamBuffer != null && detailLayoutStreamBuffer.Length > 0 && control.DetailViewCount > 0
						? control.GetDetailView(0) : null;
					GridViewEx detailView1 = detailLayoutStream1Buffer != null && detailLayoutStream1Buffer.Length > 0 && control.DetailViewCount > 1
						? control.GetDetailView(1) : null;

					// Each view given OnViewLoading here receives OnViewLoaded near the end in the
					// same order, so the two sets must stay matched.
					control.OnViewLoading(control.PrimaryView);
					if(detailView0 != null)
					{
						control.OnViewLoading(detailView0);
					}
					if(detailView1 != null)
					{
						control.OnViewLoading(detailView1);
					}

					// Read-only and multi-select are saved because restoring the layout streams
					// overwrites them; they are put back after all views are restored.
					bool  oldPrimaryReadOnly       = control.PrimaryView.ReadOnly;
					bool  oldPrimaryMultiSelect    = control.PrimaryView.OptionsSelection.MultiSelect;
					bool  oldDetailReadOnly        = detailView0 != null && detailView0.ReadOnly;
					bool  oldDetailMultiSelect     = detailView0 != null && detailView0.OptionsSelection.MultiSelect;
					bool  oldDetailReadOnly1       = detailView1 != null && detailView1.ReadOnly;
					bool  oldDetailMultiSelect1    = detailView1 != null && detailView1.OptionsSelection.MultiSelect;

                    control.BeginUpdate();
					
					//clear any existing filters
					control.PrimaryView.ClearColumnsFilter();
					
					//	Load primary view layout
					using(MemoryStream layoutStream = new MemoryStream(layoutStreamBuffer))
					try
					{
						control.MainView.RestoreLayoutFromStream(layoutStream);
					}
					catch
					{
					}
					
					// Column filters and the active filter string are skipped for the
					// previous-view entry, so that entry brings back the layout without its
					// filters.
					if (filterBuffer != null && viewName != PreDefinedSpecialView.Instance.PreviousView)
					{
						LoadFilters((GridView)control.DefaultView, filterBuffer);
					}

					if (activeFilterCriteria != null && viewName != PreDefinedSpecialView.Instance.PreviousView)
                    {
                        ((GridViewEx)control.DefaultView).ActiveFilterString = activeFilterCriteria;
					}

					//	Load detail view layout if one exists (for this view, grid, table)
					if(detailView0 != null)
					{
						// The detail view's own filters are cleared before its layout is restored,
						// as the primary view's were.
						detailView0.ClearColumnsFilter();
						using(MemoryStream layoutStream = new MemoryStream(detailLayoutStreamBuffer))
						try
						{
							// Unlike the primary view and the second detail view, a failure here
							// is logged and reported.
							detailView0.RestoreLayoutFromStream(layoutStream);
						}
						catch(Exception e)
						{
							LogManager.Log(e);
							ErrorHandler.Instance.HandleException(e);
						}
					}

					// Load detail view layout for second detail (if existent).
					if(detailView1 != null)
					{
						detailView1.ClearColumnsFilter();
						using(MemoryStream layoutStream = new MemoryStream(detailLayoutStream1Buffer))
						try
						{
							detailView1.RestoreLayoutFromStream(layoutStream);
						}
						catch
						{
						}
					}

					// Reset read-only and multi-select (changed to hide the detail tab).
					control.PrimaryView.ReadOnly = oldPrimaryReadOnly;
					control.PrimaryView.OptionsSelection.MultiSelect = oldPrimaryMultiSelect;
					if(detailView0 != null)
					{
						detailView0.ReadOnly = oldDetailReadOnly;
						detailView0.OptionsSelection.MultiSelect = oldDetailMultiSelect;
						detailView0.OptionsPrint.PrintDetails = control.PrimaryView.OptionsPrint.PrintDetails;
					}
					if(detailView1 != null)
					{
						detailView1.ReadOnly = oldDetailReadOnly1;
						detailView1.OptionsSelection.MultiSelect = oldDetailMultiSelect1;
					}

					//we load the page layout settings
					if (pageSettingsStreamBuffer != null)
					{
						using (MemoryStream pageSettingsStream = new MemoryStream(pageSettingsStreamBuffer))
						{
							control.RestorePageSettingsFromStream(pageSettingsStream);
						}
					}
					else
					{
						// With no saved page settings, null is passed on for
						// RestorePageSettingsFromStream to handle.
						control.RestorePageSettingsFromStream(null);
					}
						
					//Ensure that all of the layouts are unselected and focused on the first row if possible.
					control.PrimaryView.ClearSelection();
					control.PrimaryView.SelectRow(0);
					if(detailView0 != null)
					{
						detailView0.ClearSelection();
						if(detailView0.RowCount > 0)
						{
							detailView0.SelectRow(0);
						}
					}
					if(detailView1 != null)
					{
						detailView1.ClearSelection();
						if(detailView1.RowCount > 0)
						{
							detailView1.SelectRow(0);
						}
					}

                    control.OnViewLoaded(control.PrimaryView);
					if(detailView0 != null)
					{
                        control.OnViewLoaded(detailView0);
					}
					if(detailView1 != null)
					{
                        control.OnViewLoaded(detailView1);
					}

                    control.EndUpdate();

					return true;
				}
				LogManager.Log(Level.Warning, grid.Name + " - Could not locate saved layout.");
			}
			return false;
		}

		/// <summary>
		/// Reads the row for this user, table, grid and view. LayoutStream is cast directly, while
		/// the other columns go through GetSafeDbImage and GetSafeDbString; any error is logged and
		/// gives null.
		/// </summary>
		private static	LoadGridLayoutHelper LoadGridLayoutWork(string viewName, string tableName, string gridName, string userName)
		{
			LoadGridLayoutHelper layouts = null;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(@"SELECT LayoutStream,Filter,DetailLayoutStream,DetailLayoutStream1,PageSettingsStream, ActiveFilterCriteria FROM GridLayouts WHERE UserName=@UserName AND TableName=@TableName AND ControlName=@ControlName AND ViewName=@ViewName", connection))
					{
						command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@TableName", tableName != null ? tableName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ControlName", gridName != null ? gridName : (object)DBNull.Value);
						command.Parameters.AddWithValue(@"@ViewName", viewName != null ? viewName : (object)DBNull.Value);
						using(SqlDataReader reader = command.ExecuteReader())
						{
							if(reader.Read())
							{
								layouts = new LoadGridLayoutHelper();
								layouts.mLayoutBuffer               = (byte[]) reader.GetValue(0);
								layouts.mFilterBuffer               = DataAccessManager.GetSafeDbImage(reader.GetValue(1));
								layouts.mDetailBuffer               = DataAccessManager.GetSafeDbImage(reader.GetValue(2));
								layouts.mDetailBuffer1              = DataAccessManager.GetSafeDbImage(reader.GetValue(3));
								layouts.mPageSettingsBuffer         = DataAccessManager.GetSafeDbImage(reader.GetValue(4));
								layouts.mActiveFilterCriteria		= DataAccessManager.GetSafeDbString(reader.GetValue(5));
							}
							else
							{
								LogManager.Log(Level.Warning, gridName + " - Could not locate saved layout.");
							}
						}
					}
				}
				catch(Exception error)
				{
					layouts = null;
					LogManager.Log(error);
				}
			}
			return layouts;
		}

		/// <summary>
		/// Serializable carrier for the six values LoadGridLayoutWork reads from one GridLayouts
		/// row.
		/// </summary>
		[Serializable]
		private class LoadGridLayoutHelper
		{
			public byte[]   mLayoutBuffer;
			public byte[]   mDetailBuffer;
			public byte[]   mDetailBuffer1;
			public byte[]   mPageSettingsBuffer;
			public byte[]   mFilterBuffer;
			public string   mActiveFilterCriteria;
        }
		#endregion

        #region Filters

        /// <summary>
        /// Binary-serializes a Dictionary from column field name to Filter for every column whose
        /// filter info is a ColumnFilterInfoEx of a kind other than AutoFilter; this is the first
        /// shape LoadFilters accepts. With no such column the result is null.
        /// </summary>
        private static byte[] GetFilterBuffer(GridView view)
        {
            byte[] data = null;

            Dictionary<string, Filter> filters = new Dictionary<string, Filter>();
            foreach (GridColumn column in view.Columns)
            {
                if (column.FilterInfo != null)
                {
                    ColumnFilterInfoEx filterInfo = column.FilterInfo as ColumnFilterInfoEx;

                    if (filterInfo != null && filterInfo.Type != ColumnFilterType.AutoFilter)
                    {
                        filters[column.FieldName] = filterInfo.Filter;
                    }
                }
            }

            if (filters.Count > 0)
            {
                MemoryStream buffer = new MemoryStream();
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(buffer, filters);
                }
                catch (Exception error)
                {
                    LogManager.Log(Level.Error, "Column filters failed to serialize.");
                    LogManager.Log(error);
                }
                finally
                {
                    data = buffer.GetBuffer();
                    buffer.Close();
                }
            }

            return data;
        }
        #endregion

        #region SaveViews
		/// <summary>
		/// Builds once a table of 256 two-digit uppercase hex strings, so 10 maps to "0A" and 255
		/// to "FF", and encoding needs no formatting per byte.
		/// </summary>
		private static	string[]	GetByteToStringMap()
		{
			if (mByteToStringMap == null)
			{
				mByteToStringMap = new string[256];
				for (int i=0; i<256; i++)
				{
					string temp = i.ToString("X");
					if (temp.Length == 1)
					{
						temp = @"0" + temp;
					}
					mByteToStringMap[i] = temp;
				}
			}
			return mByteToStringMap;
		}

		/// <summary>
		/// Hex-encodes bytes, two characters each: {0x0A, 0xFF} gives "0AFF"; null gives an empty
		/// string.
		/// </summary>
		internal static	string  ConvertBytesToString(byte[] bytes)
		{
			StringBuilder builder = new StringBuilder();
			if (bytes != null)
			{
				string[] map = GetByteToStringMap();
				for(int i=0; i<bytes.Length; i++)
				{
					builder.Append(map[bytes[i]]);
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Inverse of ConvertBytesToString: "0AFF" gives {10, 255}. Null gives null, a trailing odd
		/// character is dropped because the length is halved, and a pair that is not hex throws
		/// FormatException.
		/// </summary>
		internal static byte[]	ConvertStringToBytes(string byteString)
		{
			byte[] bytes = null;
			if (byteString != null)
			{   
				bytes = new byte[byteString.Length/2];
				for(int i=0; i<bytes.Length; i++)
				{
					bytes[i] = byte.Parse(byteString.Substring(i*2,2), System.Globalization.NumberStyles.HexNumber);
				}
			}
			return bytes;
		}

		/// <summary>
		/// Exports grid layouts to an XML file. It loads either all predefined views or the user's
		/// and locked views, keeps only the rows named in specificViews when that is given,
		/// hex-encodes the layout, detail and filter blobs into the String columns, drops the byte
		/// columns and writes the table inside a DataSet named GL01. Errors are shown, not thrown.
		/// </summary>
		public static void SaveViews(string filePath, bool predefined, ListViewItem[] specificViews)
		{		
			try
			{
				string userName = DirectoryEntryInfo.CurrentUserNameForPreferences;
				DataTable tableLayouts = (DataTable) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetSavedViewsTableWork", predefined, userName);

				// Convert binary streams into strings.
				ArrayList rowsToDelete = new ArrayList();
				foreach(DataRow row in tableLayouts.Rows)
				{
					if(specificViews != null)
					{
						bool deleteRow = true;

						foreach(ListViewItem item in specificViews)
						{
							object[] tags = (object[]) item.Tag;
							string table = (string) tags[0];
							string view = (string) tags[1];

							// Table and view names are compared ignoring case; the grid name is
							// not part of the match.
							if(string.Compare((string) row[@"TableName"], table, true) == 0 && string.Compare((string) row[@"ViewName"], view, true) == 0)
							{
								deleteRow = false;
								break;
							}
						}
						if(deleteRow)
						{
							rowsToDelete.Add(row);
							continue;
						}
					}

					// Each blob goes into its String twin as hex, the form GetIsNewFormat and
					// LoadViewsWork decode with ConvertStringToBytes.
					row[@"StringLayoutStream"] = ConvertBytesToString((byte[]) row[@"LayoutStream"]);
					if(!Convert.IsDBNull(row[@"DetailLayoutStream"]))
					{
						row[@"StringDetailLayoutStream"] = ConvertBytesToString((byte[]) row[@"DetailLayoutStream"]);
					}
					if(!Convert.IsDBNull(row[@"DetailLayoutStream1"]))
					{
						row[@"StringDetailLayoutStream1"] = ConvertBytesToString((byte[]) row[@"DetailLayoutStream1"]);
					}
					if(!Convert.IsDBNull(row[@"Filter"]))
					{
						row[@"StringFilter"] = ConvertBytesToString((byte[]) row[@"Filter"]);
					}
				}
				tableLayouts.Columns.Remove("Filter");
				tableLayouts.Columns.Remove("LayoutStream");
				tableLayouts.Columns.Remove("DetailLayoutStream");
				tableLayouts.Columns.Remove("DetailLayoutStream1");
				
				foreach(DataRow row in rowsToDelete)
				{
					row.Delete();
				}

				if(tableLayouts.Rows.Count > 0)
				{
					XmlTextWriter xml = new XmlTextWriter(filePath, Encoding.UTF8);
					xml.Formatting = Formatting.Indented;
					using (DataSet dsLayouts = new DataSet("GL01"))
					{
						dsLayouts.Tables.Add(tableLayouts);
						dsLayouts.WriteXml(xml);
						xml.Close();
					}
				}
				else
				{
					ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.UtilityErrorNothingToWrite, null);
				}

				tableLayouts.Dispose();
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorSavingViews, error.ToString());
			}
		}

		/// <summary>
		/// Fills a table with the schema from CreateGridLayoutsTable, so the String columns exist
		/// but stay empty until SaveViews fills them. The non-predefined query takes the user's and
		/// locked views except the previous-view entry; errors are logged and whatever was filled
		/// is returned.
		/// </summary>
		private static DataTable GetSavedViewsTableWork(bool predefined, string userName)
		{
			DataTable tableLayouts = CreateGridLayoutsTable();

			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					string prevView = PreDefinedSpecialView.Instance.PreviousView;

					using(SqlCommand command = DataAccessManager.CreateSqlCommand())
					{
						command.Connection = connection;
						if(predefined)
						{
							command.CommandText = @"SELECT UserName,TableName,ControlName,ViewName,Filter,LayoutStream,DetailLayoutStream,IsPredefined,IsLocked,DetailLayoutStream1, ActiveFilterCriteria FROM GridLayouts WHERE IsPredefined=1";
						}
						else
						{
							command.CommandText = @"SELECT UserName,TableName,ControlName,ViewName,Filter,LayoutStream,DetailLayoutStream,IsPredefined,IsLocked,DetailLayoutStream1, ActiveFilterCriteria FROM GridLayouts WHERE IsPredefined=0 AND (UserName=@UserName OR IsLocked=1) AND ViewName<>@ViewName";
							command.Parameters.AddWithValue(@"@UserName", userName != null ? userName : (object)DBNull.Value);
							command.Parameters.AddWithValue(@"@ViewName", prevView != null ? prevView : (object)DBNull.Value);
						}
						using(SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
						{
							dataAdapter.Fill(tableLayouts);
						}
					}
				}
				catch(Exception error)
				{
					LogManager.Log(error);
				}
			}
			return tableLayouts;
		}

		/// <summary>
		/// Decides whether a saved-view file holds hex layouts in the current format by decoding
		/// only the first row's layout; an empty table, text that is not hex or any other error
		/// gives false.
		/// </summary>
		private static bool GetIsNewFormat(DataSet dataSet)
		{
			bool isNewFormat = false;
			DataTable table = dataSet.Tables["GridLayouts"];
			try
			{
				if(table.Rows.Count > 0)
				{
					string versionString;
					using(MemoryStream stream=new MemoryStream(ConvertStringToBytes(table.Rows[0]["StringLayoutStream"].ToString())))
					{
					    isNewFormat = GridLayout.IsGridLayout(stream, out versionString);
					}
				}
			}
			catch
			{}
			return isNewFormat;
		}

		/// <summary>
		/// Rewrites a saved-view file in the current format: each row's layout text is turned into
		/// bytes with UTF-8, not hex, passed through UpgradeGridLayout and stored back as hex, then
		/// the new table replaces the file's contents. isNewFormat is set just before the file is
		/// written; if anything earlier fails, the error is reported and the original DataSet comes
		/// back with isNewFormat still false.
		/// </summary>
		private static DataSet UpgradeSavedViewXML(DataSet dataSet, string filePath, out bool isNewFormat)
		{
			isNewFormat = false;
			using(WaitCursor waitCursor = new WaitCursor())
			{
				//create new table with all the fields we want
				DataTable dataTable = dataSet.Tables["GridLayouts"];
				DataTable tableLayouts = CreateGridLayoutsTable();

				Encoding encoding = Encoding.UTF8;
				try
				{
					tableLayouts.Columns.Remove("Filter");
					tableLayouts.Columns.Remove("LayoutStream");
					tableLayouts.Columns.Remove("DetailLayoutStream");
					tableLayouts.Columns.Remove("DetailLayoutStream1");
								
					foreach(DataRow row in dataTable.Rows)
					{
						bool isLocked = row.IsNull(@"IsLocked") ? false : Convert.ToBoolean(row["IsLocked"]);

						byte[] layoutStreamBuffer = encoding.GetBytes(row[@"StringLayoutStream"].ToString());
						byte[] detailLayoutStreamBuffer = Convert.IsDBNull(row[@"StringDetailLayoutStream"]) ? null : encoding.GetBytes(row[@"StringDetailLayoutStream"].ToString());
						byte[] detailLayoutStream1Buffer = Convert.IsDBNull(row[@"StringDetailLayoutStream1"]) ? null : encoding.GetBytes(row[@"StringDetailLayoutStream1"].ToString());
						string activeFilterCriteria = Convert.IsDBNull(row[@"ActiveFilterCriteria"]) ? null : row[@"ActiveFilterCriteria"].ToString();

						UpgradeGridLayout(ref layoutStreamBuffer, ref detailLayoutStreamBuffer, ref detailLayoutStream1Buffer, activeFilterCriteria);

						// The ten values fill, in order, the columns left after the four byte
						// columns are removed, from UserName to StringDetailLayoutStream1.
						tableLayouts.Rows.Add(new object[]
						{							
							row["UserName"],
							row["TableName"],
							row["ControlName"],
							row["ViewName"],
							row["StringFilter"],
							ConvertBytesToString(layoutStreamBuffer),
							detailLayoutStreamBuffer == null ? DBNull.Value : (object) ConvertBytesToString(detailLayoutStreamBuffer),
							row["IsPredefined"],
							isLocked,
							detailLayoutStream1Buffer == null ? DBNull.Value : (object) ConvertBytesToString(detailLayoutStream1Buffer)
						});
					}

					//finally, we save it back to file after everythings then update the dataSet
					dataSet = new DataSet
					{
						Tables = { tableLayouts }
					};
					isNewFormat = true;
					dataSet.WriteXml(filePath);
				}
				catch(Exception error)
				{
					waitCursor.SetDefaultCursor();
					ErrorHandler.Instance.HandleException(error);
				}
			}
			return dataSet;
		}

        /// <summary>
        /// Replaces all predefined views with those in AppResources\PredefinedViews.xml under the
        /// install path; a caller may pass its own connection and transaction, in which case errors
        /// and duplicates are not shown.
        /// </summary>
        public static void LoadPredefinedViewsFromXml(SqlConnection connection = null, TransactionWrapper transaction = null)
        {
            LoadViews(AppConfiguration.Instance.InstallPath + @"AppResources\PredefinedViews.xml", true, null, connection, transaction);
        }

        public static void LoadViews(string filePath, bool predefined, ListViewItem[] specificViews)
		{
            LoadViews(filePath, predefined, specificViews, null, null);
        }

        /// <summary>
        /// Imports views from a saved-view XML file. The file is read into a DataSet that already
        /// holds the typed GridLayouts table, so values land in typed columns, and an empty table
        /// does nothing. specificViews is flattened to [table, view, table, view, ...] for
        /// LoadViewsWork, and null arguments are replaced by Type objects. Duplicates and errors
        /// are shown only when no connection was passed in.
        /// </summary>
        public static void LoadViews(string filePath, bool predefined, ListViewItem[] specificViews, SqlConnection connection, TransactionWrapper transaction)
        {
			using(WaitCursor waitCursor = new WaitCursor())
			{
				try
				{
					DataSet dataSet = new DataSet();
					dataSet.Tables.Add(CreateGridLayoutsTable());
					dataSet.ReadXml(filePath);

					if (dataSet.Tables[@"GridLayouts"].Rows.Count == 0)
					{
						return;
					}

					string[] views = null;
					if(specificViews != null)
					{
						views = new string[specificViews.Length * 2];
						int index = 0;
						foreach(ListViewItem item in specificViews)
						{
							object[] tags = (object[]) item.Tag;
							views[index++] = (string) tags[0];
							views[index++] = (string) tags[1];
						}
					}

					bool isNewFormat = GetIsNewFormat(dataSet);
					// If the user declines the upgrade, isNewFormat stays false and LoadViewsWork
					// reads the layout text with UTF-8 instead of hex.
					if (!isNewFormat && DialogResult.Yes == MessageBoxShow(string.Format(UIContent.UtilityPromptUpgradeSavedViewFile, Components.ProductNameEstimate), UIContent.UtilityPromptUpgradeSavedViewFileTitle, MessageBoxButtons.YesNo))
					{
						dataSet = UpgradeSavedViewXML(dataSet, filePath, out isNewFormat);
					}

                    object arg1 = views ?? (object) typeof (string[]);
                    object arg2 = connection ?? (object) typeof (SqlConnection);
                    object arg3 = transaction ?? (object) typeof (TransactionWrapper);

				    string duplicateViews = (string)DataAccessManager.RequestDatabaseWork(typeof(Utility), @"LoadViewsWork", isNewFormat, predefined, dataSet, arg1, DirectoryEntryInfo.CurrentUserNameForPreferences, arg2, arg3);

					if (duplicateViews != null && connection == null)
					{
						waitCursor.SetDefaultCursor();
                        ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.UtilityErrorSavedViewsAlreadyExist, duplicateViews);
					}
				}
				catch(Exception error)
				{
					if (connection == null) { 
						waitCursor.SetDefaultCursor();
						ErrorHandler.Instance.ShowError(UIContent.UtilityErrorLoadingPredefinedViews, error.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Inserts the file's rows into GridLayouts and returns a newline-separated "Table - View"
		/// list of rows skipped as duplicates, or null. A predefined import first deletes every
		/// predefined row. Otherwise the stored rows the user can see, their own or locked, are
		/// keyed by table, grid and view, and any incoming row whose key matches one ignoring case
		/// is skipped and reported. Errors are logged and give null.
		/// </summary>
		private static string LoadViewsWork(bool isNewFormat, bool predefined, DataSet dataSet, string[] specificViews, string userName, SqlConnection connection, TransactionWrapper transaction)
		{
			string	duplicateViews = null;
			try
			{
                ArrayList duplicateViewList = null;
                using (ConnectionContext connectionContext = DataAccessManager.GetConnectionContext(DatabaseServer.BidMasterDatabaseName, connection, transaction))
				{
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(String.Empty, connectionContext))
                    {
                        if (predefined)
                        {
                            command.CommandText = "DELETE FROM " + connectionContext.TablePrefix + "GridLayouts WHERE IsPredefined=1";
                            command.ExecuteNonQuery();
                        }

                        command.CommandText = "SELECT UserName,TableName,ControlName,ViewName,Filter,LayoutStream,IsLocked,DetailLayoutStream,IsPredefined,DetailLayoutStream1" 
                            + " FROM " + connectionContext.TablePrefix + "GridLayouts";
                        // Allows up to 300 seconds for this SELECT, which reads every stored
                        // layout with its blobs.
                        command.CommandTimeout = 300;

                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter())
                        {
                            dataAdapter.SelectCommand = command;
                            using (DataTable dataTable = CreateGridLayoutsTable())
                            {
                                try
                                {
                                    // The whole table is loaded so new rows are added beside it;
                                    // filled rows are unchanged, so the adapter's Update below
                                    // inserts only the rows added here.
                                    dataAdapter.Fill(dataTable);
                                }
                                catch (Exception fillError)
                                {
                                    LogManager.Log(SQLDebugLevel.SQLDebugDataCommand, fillError, "Error filling GridLayouts DataTable by executing SQL Query [{0}] on database {1}", command.CommandText, command.Connection.Database);
                                    throw;
                                }

                                // Dropping the String columns leaves the column order that the row
                                // values and insert parameters below follow.
                                dataTable.Columns.Remove("StringFilter");
                                dataTable.Columns.Remove("StringLayoutStream");
                                dataTable.Columns.Remove("StringDetailLayoutStream");
                                dataTable.Columns.Remove("StringDetailLayoutStream1");

                                ArrayList keys = null;
                                if (predefined == false)
                                {
                                    keys = new ArrayList();

                                    // Else, if this is the general user view set then we want to spin through the ones that are already stored into local db layout table.
                                    foreach (DataRow row in dataTable.Rows)
                                    {
                                        if (row[@"UserName"].ToString() == userName ||
                                           (!row.IsNull(@"IsLocked") && Convert.ToBoolean(row[@"IsLocked"])))
                                        {
                                            keys.Add(GetViewKey(row));
                                        }
                                    }
                                    keys.Sort();
                                }

                                dataTable.BeginLoadData();

                                // Only the old format needs an encoding, where layout text is
                                // turned into bytes with UTF-8; current-format text is hex and
                                // goes through ConvertStringToBytes.
                                Encoding encoding = isNewFormat ? null : Encoding.UTF8;
                                using (DataTable xmlTable = dataSet.Tables[@"GridLayouts"])
                                {
                                    foreach (DataRow xmlRow in xmlTable.Rows)
                                    {
                                        if (specificViews != null)
                                        {
                                            bool foundView = false;

                                            for (int i = 0; i < specificViews.Length; i += 2)
                                            {
                                                string table = specificViews[i];
                                                string view = specificViews[i + 1];
                                                if (string.Compare((string)xmlRow[@"TableName"], table, true) == 0 && string.Compare((string)xmlRow[@"ViewName"], view, true) == 0)
                                                {
                                                    foundView = true;
                                                    break;
                                                }
                                            }
                                            if (!foundView)
                                            {
                                                continue;
                                            }
                                        }

                                        if (!predefined)
                                        {
                                            string key = GetViewKey(xmlRow);
                                            bool found = false;

                                            foreach (string sKey in keys)
                                            {
                                                if (string.Compare(key, sKey, true) == 0)
                                                {
                                                    if (duplicateViewList == null)
                                                    {
                                                        duplicateViewList = new ArrayList();
                                                    }
                                                    duplicateViewList.Add(GetViewKey(xmlRow));
                                                    found = true;
                                                    break;
                                                }
                                            }
                                            if (found == true)
                                            {
                                                continue;
                                            }
                                        }

                                        bool  locked               = xmlRow.IsNull(@"IsLocked") ? false : Convert.ToBoolean(xmlRow[@"IsLocked"]);
                                        byte[] layoutStreamBuffer  = isNewFormat ? ConvertStringToBytes(xmlRow[@"StringLayoutStream"].ToString()) : (encoding).GetBytes(xmlRow[@"StringLayoutStream"].ToString());
                                        byte[] detailStreamBuffer  = Convert.IsDBNull(xmlRow[@"StringDetailLayoutStream"]) ? null : (isNewFormat ? ConvertStringToBytes(xmlRow[@"StringDetailLayoutStream"].ToString()) : (encoding).GetBytes(xmlRow[@"StringDetailLayoutStream"].ToString()));
                                        byte[] detailStreamBuffer1 = Convert.IsDBNull(xmlRow[@"StringDetailLayoutStream1"]) ? null : (isNewFormat ? ConvertStringToBytes(xmlRow[@"StringDetailLayoutStream1"].ToString()) : (encoding).GetBytes(xmlRow[@"StringDetailLayoutStream1"].ToString()));
                                        string activeFilterCriteria = Convert.IsDBNull(xmlRow[@"ActiveFilterCriteria"]) ? null : xmlRow[@"ActiveFilterCriteria"].ToString();

                                        UpgradeGridLayout(ref layoutStreamBuffer, ref detailStreamBuffer, ref detailStreamBuffer1, activeFilterCriteria);

                                        // UserName keeps the file's value for predefined or locked
                                        // rows and becomes the importing user otherwise; the
                                        // filter is hex-decoded whatever the format.
                                        dataTable.Rows.Add(new object[]
                                                               {
                                                                   (predefined || locked) ? xmlRow[@"UserName"] : userName,
                                                                   xmlRow[@"TableName"],
                                                                   xmlRow[@"ControlName"],
                                                                   xmlRow[@"ViewName"],
                                                                   Convert.IsDBNull(xmlRow[@"StringFilter"]) ? DBNull.Value : (object)ConvertStringToBytes(xmlRow[@"StringFilter"].ToString()),
                                                                   layoutStreamBuffer,
                                                                   detailStreamBuffer == null ? DBNull.Value : (object)detailStreamBuffer,
                                                                   xmlRow[@"IsPredefined"],
                                                                   locked,
                                                                   detailStreamBuffer1 == null ? DBNull.Value : (object)detailStreamBuffer1,
                                                                   activeFilterCriteria == null ? DBNull.Value : (object)activeFilterCriteria
                                                               });
                                    }
                                    dataTable.EndLoadData();

                                    command.CommandText =
                                        @"INSERT INTO " + connectionContext.TablePrefix + @"GridLayouts (UserName,TableName,ControlName,ViewName,Filter,LayoutStream,DetailLayoutStream,IsPredefined,IsLocked,DetailLayoutStream1, ActiveFilterCriteria)" +
                                        @" VALUES (@UserName,@TableName,@ControlName,@ViewName,@Filter,@LayoutStream,@DetailLayoutStream,@IsPredefined,@IsLocked,@DetailLayoutStream1, @ActiveFilterCriteria)";
                                    // Sizes match the MaxLength values in CreateGridLayoutsTable;
                                    // each parameter takes its value from the named source column
                                    // of the row being inserted.
                                    command.Parameters.Add("@UserName", SqlDbType.NVarChar, 100, "UserName");
                                    command.Parameters.Add("@TableName", SqlDbType.NVarChar, 50, "TableName");
                                    command.Parameters.Add("@ControlName", SqlDbType.NVarChar, 50, "ControlName");
                                    command.Parameters.Add("@ViewName", SqlDbType.NVarChar, 100, "ViewName");
                                    command.Parameters.Add("@Filter", SqlDbType.Image, 0, "Filter");
                                    command.Parameters.Add("@LayoutStream", SqlDbType.Image, 0, "LayoutStream");
                                    command.Parameters.Add("@DetailLayoutStream", SqlDbType.Image, 0, "DetailLayoutStream");
                                    command.Parameters.Add("@IsPredefined", SqlDbType.Bit, 1, "IsPredefined");
                                    command.Parameters.Add("@IsLocked", SqlDbType.Bit, 1, "IsLocked");
                                    command.Parameters.Add("@DetailLayoutStream1", SqlDbType.Image, 0, "DetailLayoutStream1");
                                    command.Parameters.Add("@ActiveFilterCriteria", SqlDbType.NVarChar, Int32.MaxValue, "ActiveFilterCriteria");
                                    dataAdapter.InsertCommand = command;

                                    // We add some additional diagnostic information about the update exception.
                                    string failedRowValues = null;
                                    Exception updateException = null;
                                    try
                                    {
                                        // With ContinueUpdateOnError the adapter carries on past a
                                        // failed row; the handler keeps the last error and that
                                        // row's values, and the error is rethrown after all rows
                                        // are tried so it is logged together with them.
                                        dataAdapter.ContinueUpdateOnError = true;
                                        dataAdapter.RowUpdated += (o, e) =>
                                        {
                                            if (e.Errors != null)
                                            {
                                                updateException = e.Errors;
                                                failedRowValues = string.Join(",", e.Row.ItemArray.Select(v => string.Format("{0}", v ?? @"<null>")));
                                            }
                                        };
                                        dataAdapter.Update(dataTable);
                                        if(updateException != null)
                                        {
                                            throw updateException;
                                        }
                                    }
                                    catch (Exception updateError)
                                    {
                                        LogManager.Log(SQLDebugLevel.SQLDebugDataCommand, updateError, "Error updating GridLayouts table by executing SQL Command [{0}] on database {1}.\r\nFailed row values: {2}", command.CommandText, command.Connection.Database, failedRowValues);
                                        throw;
                                    }
                                }
                            }
                            dataSet.Dispose();
                        }
                    }
				}

				if (duplicateViewList != null)
				{
					duplicateViewList.Sort();
					StringBuilder sbDuplicate = new StringBuilder();

					foreach (string DupView in duplicateViewList)
					{
						// Keys split into table, grid and view; parts 0 and 2 are used, so a key
						// of "Jobs", "gridJobs" and "Open" is reported as "Jobs - Open".
						string[] stringArray = DupView.Split(FilterDelimiter);
						sbDuplicate.Append(stringArray[0] + " - " + stringArray[2] + "\n");
					}
					duplicateViews = sbDuplicate.ToString();
				}
			}
			catch(Exception error)
			{
				LogManager.Log(error);
			}
			return duplicateViews;
		}

		/// <summary>
		/// Joins table, grid and view names with FilterDelimiter; LoadViewsWork compares these keys
		/// ignoring case.
		/// </summary>
		private static	string GetViewKey(DataRow row)
		{
			return row[@"TableName"].ToString() + FilterDelimiter + row[@"ControlName"].ToString() + FilterDelimiter + row[@"ViewName"].ToString();
		}

		/// <summary>
		/// GridLayouts schema with each blob in two forms, a hex string column and a byte column;
		/// database paths drop the string ones and XML paths drop the byte ones. Name lengths of
		/// 100, 50, 50 and 100 characters match the insert parameters in LoadViewsWork.
		/// </summary>
		private static DataTable CreateGridLayoutsTable()
		{
			DataTable table = new DataTable(@"GridLayouts");

			DataColumn userNameColumn = table.Columns.Add(@"UserName", typeof(string));
			userNameColumn.MaxLength = 100;

			DataColumn tableNameColumn = table.Columns.Add(@"TableName", typeof(string));
			tableNameColumn.MaxLength = 50;

			DataColumn controlNameColumn = table.Columns.Add(@"ControlName", typeof(string));
			controlNameColumn.MaxLength = 50;

			DataColumn viewNameColumn = table.Columns.Add(@"ViewName", typeof(string));
			viewNameColumn.MaxLength = 100;

			DataColumn filterStringColumn = table.Columns.Add(@"StringFilter", typeof(string));
			filterStringColumn.MaxLength = Int32.MaxValue;
			table.Columns.Add(@"Filter", typeof(byte[]));

			DataColumn layoutStreamStringColumn = table.Columns.Add(@"StringLayoutStream", typeof(string));
			layoutStreamStringColumn.MaxLength = Int32.MaxValue;
			table.Columns.Add(@"LayoutStream", typeof(byte[]));

			DataColumn detailLayoutStreamStringColumn = table.Columns.Add(@"StringDetailLayoutStream", typeof(string));
			detailLayoutStreamStringColumn.MaxLength = Int32.MaxValue;
			table.Columns.Add(@"DetailLayoutStream", typeof(byte[]));

			table.Columns.Add(@"IsPredefined", typeof(bool));
			table.Columns.Add(@"IsLocked", typeof(bool));
			
			DataColumn detailLayoutStreamStringColumn1 = table.Columns.Add(@"StringDetailLayoutStream1", typeof(string));
			detailLayoutStreamStringColumn1.MaxLength = Int32.MaxValue;
			table.Columns.Add(@"DetailLayoutStream1", typeof(byte[]));

			DataColumn activeFilterCriteriaColumn = table.Columns.Add(@"ActiveFilterCriteria", typeof(string));
			activeFilterCriteriaColumn.MaxLength = Int32.MaxValue;

			return table;
		}
		#endregion

        #region Tagging
		#region GetTagCaptions

		/// <summary>
		/// Caption lists per tag field, filled on demand by GetTagCaptions and cleared as a whole
		/// by ReloadTagCaptions and SetTagCaptions.
		/// </summary>
		private static Hashtable mTagCaptions = null;

		/// <summary>
		/// Returns the cached list for a tag field or fetches it. A null result is not cached, so
		/// the next call queries again; a failed fetch removes that field and drops the cache when
		/// it becomes empty. Nothing is fetched while the network is down.
		/// </summary>
		private static ArrayList GetTagCaptions(string tagField)
		{
			ArrayList captions = null;
			if(mTagCaptions == null || mTagCaptions.Contains(tagField) == false)
			{
				try
				{
					if(DataAccessManager.IsNetworkAlive)
					{
						captions = (ArrayList) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetTagCaptionsWork", tagField);
						if(captions != null)
						{
							if(mTagCaptions == null)
							{
								mTagCaptions = new Hashtable();
							}

							mTagCaptions[tagField] = captions;
						}
					}
				}
				catch (Exception e)
				{
					if (mTagCaptions != null)
					{
						mTagCaptions.Remove(tagField);

						if (mTagCaptions.Count == 0)
						{
							mTagCaptions = null;
						}
					}

					LogManager.Log(Level.Error, string.Format("Error retrieving user tag captions ({0}).", tagField));
					LogManager.Log(Level.Warning, e);
				}
			}
			else
			{
				captions = (ArrayList) mTagCaptions[tagField];
			}
			return captions;
		}

		/// <summary>
		/// Returns captions indexed by tag number minus one: rows are copied first to size the
		/// list, then each position TagNumber - 1 is overwritten with its caption, so tag numbers
		/// 1, 2 and 3 give three strings in that order. A missing TagCaptions table ("Invalid
		/// object name") is not logged, and a failed query gives null.
		/// </summary>
		private static ArrayList GetTagCaptionsWork(string tagField)
		{
			ArrayList	returnValue = null;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					if(connection != null)
					{
						string	query = @"SELECT TagNumber,Caption FROM TagCaptions WHERE TagField=@TagField ORDER BY TagNumber";
					
						using(SqlCommand command = DataAccessManager.CreateSqlCommand(query, connection))
						{
							command.Parameters.AddWithValue(@"@TagField", tagField != null ? tagField : (object)DBNull.Value);
							ArrayList tmp = new ArrayList();

							using(SqlDataReader reader = command.ExecuteReader())
							{
								while(reader.Read())
								{
									tmp.Add(new object[] { reader.GetInt32(0), reader.GetString(1) });
								}
								reader.Close();
							}

							returnValue = new ArrayList(tmp);
							foreach(object[] info in tmp)
							{
								returnValue[((int) info[0])-1] = (string) info[1];
							}
						}
					}
				}
				catch (Exception e)
				{
					if(e.Message.IndexOf("Invalid object name") < 0)
					{
						LogManager.Log(e);
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// tagNumber counts from 1: 1 gives the first caption, while 0, negatives and numbers past
		/// the list give null.
		/// </summary>
		public static string GetTagCaption(string tagField, int tagNumber)
		{
			ArrayList captions = GetTagCaptions(tagField);
			if(captions != null && tagNumber > 0 && tagNumber <= captions.Count)
			{
				return captions[tagNumber-1].ToString();
			}

			return null;
		}

		public static void ReloadTagCaptions()
		{
			mTagCaptions = null;
		}

		/// <summary>
		/// Clears the cache first so the next read fetches the new captions, then writes them;
		/// errors are shown, not thrown.
		/// </summary>
		public static void SetTagCaptions(string tagField, string[] captions)
		{
			try
			{
				mTagCaptions = null;
				DataAccessManager.RequestDatabaseWork(typeof(Utility), "SetTagCaptionsWork", tagField, captions);
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorSavingTitles, error.ToString());
			}
		}

		/// <summary>
		/// Replaces all captions of a field: one command deletes them, then is reused to insert
		/// captions[i] with tag number i + 1. No transaction wraps the steps.
		/// </summary>
		private static void SetTagCaptionsWork(string tagField, string[] captions)
		{
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				string DELETE = @"DELETE FROM TagCaptions WHERE TagField=@TagField";

				// Delete all entries.
				using(SqlCommand command = DataAccessManager.CreateSqlCommand(DELETE, connection))
				{
					command.Parameters.Add(@"@TagField", SqlDbType.NVarChar).Value = tagField != null ? (object) tagField : (object) DBNull.Value;
					command.ExecuteNonQuery();

					command.CommandText = @"INSERT INTO TagCaptions (TagField,TagNumber,Caption) VALUES (@TagField,@TagNumber,@Caption)";
					command.Parameters.Add(@"@TagNumber", SqlDbType.Int);
					command.Parameters.Add(@"@Caption", SqlDbType.NVarChar);

					// Insert all entries.
					for(int i=0; i<captions.Length; i++)
					{
						command.Parameters[@"@TagNumber"].Value = i+1;
						command.Parameters[@"@Caption"].Value = captions[i] != null ? (object) captions[i] : (object) DBNull.Value;
						command.ExecuteNonQuery();
					}

					command.Connection = null;
				}
			}
		}
		#endregion
        #endregion

		#region Dialog Memory
		/// <summary>
		/// Raised with a null sender and null arguments before every message box shown through
		/// MessageBoxShow, so subscribers can act before the modal box appears.
		/// </summary>
		static public event EventHandler HideAllSelectionRegisters;

		static public void OnHideAllSelectionRegisters()
		{
			if(HideAllSelectionRegisters != null)
			{
				HideAllSelectionRegisters(null, null);
			}
		}

		/// <summary>
		/// Every overload raises HideAllSelectionRegisters and then shows the standard MessageBox
		/// with the same arguments; calling MessageBox.Show directly skips the event.
		/// </summary>
		public static DialogResult MessageBoxShow(IWin32Window owner, string text)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text);
		}

		public static DialogResult MessageBoxShow(IWin32Window owner, string text, string caption)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text, caption);
		}

		public static DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text, caption, buttons);
		}

		public static DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}

		public static DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
		}

		public static DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options);
		}

		public static DialogResult MessageBoxShow(string text)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(text);
		}

		public static DialogResult MessageBoxShow(string text, string caption)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(text, caption);
		}

		public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(text, caption, buttons);
		}

		public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(text, caption, buttons, icon);
		}

		public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(text, caption, buttons, icon, defaultButton);
		}

		public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
		{
			OnHideAllSelectionRegisters();
			return MessageBox.Show(null, text, caption, buttons, icon, defaultButton, options);
		}
		#endregion

		#region Dock Manager
		/// <summary>
		/// Creates a CustomDockManager for the container and applies the shared defaults from
		/// SetDefaultDockManagerOptions.
		/// </summary>
		public static DockManager AddDockManager(ContainerControl container, ImageList images = null)
		{
			DockManager dockManager = new CustomDockManager(container)
			{
				Images = images
			};
			SetDefaultDockManagerOptions(dockManager);
			return dockManager;
		}

		/// <summary>
		/// Turns off validation when panels deactivate, shows only the close button, stops restored
		/// layouts from setting panel texts and disallows docking to the centre. LoadDockingLayout
		/// applies these again after every restore.
		/// </summary>
		private static void SetDefaultDockManagerOptions(DockManager dockManager)
		{
			dockManager.ValidateDockPanelOnDeactivate = false;
			dockManager.ValidateFormChildrenOnDeactivate = false;
			dockManager.ValidateFloatFormChildrenOnDeactivate = false;
			dockManager.DockingOptions.ShowCloseButton = true;
			dockManager.DockingOptions.ShowAutoHideButton = false;
			dockManager.DockingOptions.ShowMaximizeButton = false;
			dockManager.SerializationOptions.RestoreDockPanelsText = false;
			dockManager.DockingOptions.AllowDockToCenter = DevExpress.Utils.DefaultBoolean.False;
		}

		/// <summary>
		/// Adds a panel docked on the right, with its ID derived from the name through
		/// StringGuidUtility and the content filling the panel.
		/// </summary>
		public static DockPanel AddDockPanel(DockManager manager, string name, string title, Control contentControl, int imageIndex = -1, Image image = null)
		{
			DockPanel panel = manager.AddPanel(DockingStyle.Right);
			panel.ID = StringGuidUtility.Create(name);
			panel.Name = name;
			panel.Text = title;
			panel.Hint = title;
			panel.ImageIndex = imageIndex;
			panel.ControlContainer.Controls.Add(contentControl);
			contentControl.Dock = DockStyle.Fill;

			return panel;
		}

		/// <summary>
		/// Makes the named panel active; a missing or disposed panel is ignored.
		/// </summary>
		public static void ActivatePanelByName(this DockManager manager, string name)
		{
			DockPanel panel = manager.Panels[name];
			if (panel != null && panel.IsDisposed == false)
			{
				manager.ActivePanel = panel;
			}
		}

		/// <summary>
		/// Hides every panel at once instead of one by one with animation.
		/// </summary>
		public static void HideAllPanels(this DockManager manager)
		{
			foreach (DockPanel panel in manager.Panels)
			{
				panel.HideImmediately();
			}
		}

		public static void LoadDockingLayout(DockManager manager, string layoutFilename, string defaultLayoutFilename)
		{
			LoadDockingLayout(manager, layoutFilename, defaultLayoutFilename, true);
		}

		/// <summary>
		/// Writes the layout into AppResources under the install path with the invariant culture,
		/// so the file reads back the same whatever the user's regional settings; errors go to the
		/// static error handler.
		/// </summary>
		public static void SaveDockingLayout(DockManager manager, string layoutFilename)
		{
			try
			{
				layoutFilename = string.Format("{0}AppResources\\{1}", AppConfiguration.Instance.InstallPath, layoutFilename);
				using (new ThreadCultureHelper(useInvariantCulture: true))
				{
					manager.SaveLayoutToXml(layoutFilename);
				}
			}
			catch (Exception error)
			{
				ErrorHandler.HandleExceptionStatic(error);
			}
		}

		/// <summary>
		/// Overwrites the user's layout file with the default one, both under AppResources; the
		/// copy takes effect the next time the layout is loaded.
		/// </summary>
		public static void RestoreDockingLayout(string defaultLayoutFilename, string layoutFilename)
		{
			try
			{
				defaultLayoutFilename = string.Format("{0}AppResources\\{1}", AppConfiguration.Instance.InstallPath, defaultLayoutFilename);
				layoutFilename = string.Format("{0}AppResources\\{1}", AppConfiguration.Instance.InstallPath, layoutFilename);
				File.Copy(defaultLayoutFilename, layoutFilename, true);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleExceptionStatic(ex);
			}
		}

		/// <summary>
		/// Restores the user layout file, falling back to the default file when the user file is
		/// missing or, with retryIfFail, fails to load. Whatever happens, the finally block applies
		/// the default options again, since a restored layout may change them, and sets each
		/// panel's hint to its tab text or, when that is empty, its text.
		/// </summary>
		private static void LoadDockingLayout(DockManager manager, string layoutFilename, string defaultLayoutFilename, bool retryIfFail)
		{
			layoutFilename = string.Format("{0}AppResources\\{1}", AppConfiguration.Instance.InstallPath, layoutFilename);
			defaultLayoutFilename = string.Format("{0}AppResources\\{1}", AppConfiguration.Instance.InstallPath, defaultLayoutFilename);
			try
			{
				bool deleteBadLayout = false;
				if (File.Exists(layoutFilename))
				{
					try
					{
						using (new ThreadCultureHelper(useInvariantCulture: true))
						{
							manager.RestoreLayoutFromXml(layoutFilename);
						}
					}
					catch (Exception loadError)
					{
						LogManager.Log(loadError);
						if (retryIfFail)
						{
							deleteBadLayout = true;
						}
					}
				}
				else
				{
					deleteBadLayout = true;
				}

				if (deleteBadLayout && File.Exists(defaultLayoutFilename))
				{
					try
					{
						using (new ThreadCultureHelper(useInvariantCulture: true))
						{
							manager.RestoreLayoutFromXml(defaultLayoutFilename);
						}
					}
					catch (Exception restoreError)
					{
						ErrorHandler.Instance.ShowError(UIContent.UtilityErrorLoadingSavedLayout, restoreError.ToString());
					}
				}
			}
			finally
			{
				SetDefaultDockManagerOptions(manager);
				foreach (DockPanel panel in manager.Panels)
				{
					panel.Hint = string.IsNullOrEmpty(panel.TabText) ? panel.Text : panel.TabText;
				}
			}
		}
		#endregion

		#region .LastTimesheetDownloadTime ..................
		/// <summary>
		/// Returns the stored download time for a job, or DataAccessManager.EmptyDateTime when none
		/// is stored or the read fails; failures are shown.
		/// </summary>
		public static DateTime GetLastTimesheetDownloadTime(string jobCode)
		{
			DateTime downloadTime = DataAccessManager.EmptyDateTime;
			try
			{
				downloadTime = (DateTime) DataAccessManager.RequestDatabaseWork(typeof(Utility), "GetLastTimesheetDownloadTimeWork", jobCode);
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorRetrievingLastTimesheetDownloadTime, error.ToString());
			}
			return downloadTime;
		}

		/// <summary>
		/// If several rows exist the last one read wins; an "Invalid column name" error is not
		/// logged.
		/// </summary>
		private static DateTime GetLastTimesheetDownloadTimeWork(string jobCode)
		{
			DateTime lastDownloadTime = DataAccessManager.EmptyDateTime;
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using (SqlCommand command = DataAccessManager.CreateSqlCommand(@"SELECT DownloadTime FROM LastTimesheetDownloadTimes WHERE JobCode=@JobCode", connection))
					{
						command.Parameters.AddWithValue(@"@JobCode", jobCode != null ? jobCode : (object)DBNull.Value);
						using(SqlDataReader reader = command.ExecuteReader())
						{
							while (reader.Read())
							{
								if(!reader.IsDBNull(0))
								{
									lastDownloadTime = reader.GetDateTime(0);
								}
							}
						}
					}
				}
				catch(Exception error)
				{
					if(error.Message.IndexOf(@"Invalid column name") < 0)
					{
						LogManager.Log(error);
					}
				}
			}
			return lastDownloadTime;
		}

		/// <summary>
		/// A false result from the work method is passed to the error handler; exceptions are
		/// shown.
		/// </summary>
		public static void SaveLastTimesheetDownloadTime(string jobCode, DateTime date)
		{
			try
			{
				bool result = (bool) DataAccessManager.RequestDatabaseWork(typeof(Utility), "SaveLastTimesheetDownloadTimeWork", jobCode, date);
				if(!result)
				{
					ErrorHandler.Instance.HandleException(new Exception(UIContent.UtilityErrorSavingLastTimesheetDownloadTime));
				}
			}
			catch(Exception error)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorSavingLastTimesheetDownloadTime, error.ToString());
			}
		}

		/// <summary>
		/// Deletes the job's row and, unless date is EmptyDateTime, inserts the new time, so saving
		/// the empty date clears it. Returns false when the insert does not add one row or an error
		/// other than "Invalid column name" occurs; such column errors still return true.
		/// </summary>
		private static bool SaveLastTimesheetDownloadTimeWork(string jobCode, DateTime date)
		{
			bool result = true;
			const string del = "DELETE FROM LastTimesheetDownloadTimes WHERE JobCode=@JobCode";
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(del, connection))
					{
						command.Parameters.AddWithValue(@"@JobCode", jobCode != null ? jobCode : (object)DBNull.Value);
						command.ExecuteNonQuery();

						if(date != DataAccessManager.EmptyDateTime)
						{
							command.CommandText = "INSERT INTO LastTimesheetDownloadTimes (JobCode, DownloadTime) VALUES (@JobCode, @DownloadTime)";
							command.Parameters.AddWithValue(@"@DownloadTime", date);
							if(command.ExecuteNonQuery() != 1)
							{
								result = false;
							}
						}
					}
				}
				catch(Exception error)
				{
					if(error.Message.IndexOf(@"Invalid column name") < 0)
					{
						result = false;
						LogManager.Log(error);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the stored time; a failure is logged, and shown only when canShowErrors is set.
		/// </summary>
		public static void ClearLastTimesheetDownloadTime(string jobCode, bool canShowErrors)
		{
			bool result = false;
			try
			{
				result = (bool) DataAccessManager.RequestDatabaseWork(typeof(Utility), "ClearLastTimesheetDownloadTimeWork", jobCode);
			}
			catch(Exception error)
			{
				LogManager.Log(error);
				result = false;
			}
			if(result == false && canShowErrors)
			{
				ErrorHandler.Instance.ShowError(UIContent.UtilityErrorClearingLastTimesheetDownloadTime, null);
			}
		}

		/// <summary>
		/// True unless an error other than "Invalid column name" occurs.
		/// </summary>
		private static bool ClearLastTimesheetDownloadTimeWork(string jobCode)
		{
			using(SqlConnection connection = DataAccessManager.GetBidMasterConnection())
			{
				try
				{
					using(SqlCommand command = DataAccessManager.CreateSqlCommand(@"DELETE FROM LastTimesheetDownloadTimes WHERE JobCode=@JobCode", connection))
					{
						command.Parameters.AddWithValue(@"@JobCode", jobCode != null ? jobCode : (object)DBNull.Value);
						command.ExecuteNonQuery();
					}
				}
				catch(Exception error)
				{
					if(error.Message.IndexOf(@"Invalid column name") < 0)
					{
						LogManager.Log(error);
						return false;	
					}
				}
			}
			return true;
		}
		#endregion

		#region Tool Strip
		/// <summary>
		/// Hides separators that would show first or last, next to another visible separator, or
		/// with nothing visible before them, and does the same inside drop-down menus. Visibility
		/// is worked out in a dictionary and applied at the end: with items Sep, A, Sep, Sep, B,
		/// Sep where A and B are visible, only the second middle separator stays, leaving A | B.
		/// </summary>
		public static void HideExtraSeparators(ToolStripItemCollection items)
		{
			Dictionary<ToolStripItem, bool> itemVisibility = new Dictionary<ToolStripItem, bool>();
			foreach (ToolStripItem item in items)
			{
				// Separators start out counted as visible so the look-ahead below can see them;
				// other items keep their current visibility.
				itemVisibility[item] = item is ToolStripSeparator || item.IsVisible();
			}
			for (int index = 0; index < items.Count; index++)
			{
				ToolStripItem item = items[index];
				if (item is ToolStripSeparator)
				{
					bool needHideSeparator = true;
					if (itemVisibility[item] && (index != 0) && (index != items.Count - 1))
					{
						// Looks back for any visible item that is not a separator; separators
						// earlier in the list do not count.
						for (int before = index - 1; (before > -1) & needHideSeparator; before--)
						{
							if (itemVisibility[items[before]] && !(items[before] is ToolStripSeparator))
							{
								needHideSeparator = false;
							}
						}
						if (!needHideSeparator)
						{
							needHideSeparator = true;
							// Looks ahead: a visible separator reached before any visible item
							// hides this one, leaving the later separator to decide for itself;
							// reaching the end also hides it.
							for (int after = index + 1; (after < items.Count) && needHideSeparator; after++)
							{
								if (itemVisibility[items[after]] && items[after] is ToolStripSeparator)
								{
									break;
								}
								if (itemVisibility[items[after]])
								{
									needHideSeparator = false;
								}
							}
						}
					}
					itemVisibility[item] = !needHideSeparator;
				}
				else if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).DropDownItems.Count > 0)
				{
					// Sub-menus are handled recursively and apply their own visibility before this
					// level does.
					HideExtraSeparators(((ToolStripDropDownItem)item).DropDownItems);
				}
			}
			foreach (KeyValuePair<ToolStripItem, bool> pair in itemVisibility)
			{
				pair.Key.SetVisible(pair.Value);
			}
		}
		#endregion

		#region Grid/ Tree
		/// <summary>
		/// Creates and adds the grid only while the ref variable is still null, so repeated calls
		/// keep the first grid.
		/// </summary>
		public static void AddGridControl(string descriptor, Control parent, ref GridControlEx grid)
		{
			if (grid != null)
			{
				return;
			}

			SetupGridControl(descriptor, ref grid);
			parent.Controls.Add(grid);
		}

		/// <summary>
		/// Same as the overload above, but places the grid in a table cell spanning columnSpan
		/// columns.
		/// </summary>
		public static void AddGridControl(string descriptor, TableLayoutPanel parent, int column, int row, ref GridControlEx grid, int columnSpan = 1)
		{
			if (grid != null)
			{
				return;
			}

			SetupGridControl(descriptor, ref grid);
			parent.Controls.Add(grid, column, row);
			parent.SetColumnSpan(grid, columnSpan);
		}

		/// <summary>
		/// Names the grid "grid" plus the descriptor, so "Jobs" gives "gridJobs", and docks it to
		/// fill its parent.
		/// </summary>
		private static void SetupGridControl(string descriptor, ref GridControlEx grid)
		{
			grid = new GridControlEx();
			grid.BeginInit();
			grid.Dock = DockStyle.Fill;
			grid.Name = "grid" + descriptor;
			grid.TabIndex = 2;
			grid.EndInit();
		}
		#endregion

		#region Combo Box in Grid
		/// <summary>
		/// Sets up a grid combo-box editor: with free text the box is editable; without it the text
		/// cannot be typed, and when null is allowed Delete or Backspace clears the value unless
		/// the grid's focused column is read-only. The popup becomes resizable when there are more
		/// values than drop-down rows. Configure each item with a grid only once, since
		/// Hashtable.Add throws on a repeated key.
		/// </summary>
		public static void ConfigureComboBox(GridControlEx grid, RepositoryItemComboBox comboBox, object[] values, bool isFreeTextAllowed, bool isNullAllowed)
		{
			if (comboBox.Buttons.Count == 0)
			{
				comboBox.CreateDefaultButton();
			}

			if (isFreeTextAllowed)
			{
				comboBox.TextEditStyle = TextEditStyles.Standard;
			}
			else
			{
				comboBox.TextEditStyle = TextEditStyles.DisableTextEditor;
				if (isNullAllowed)
				{
					if (grid != null)
					{
						// The map from repository item to grid lets the key handler find the
						// focused column; the Disposed handler removes the entry again.
						mGridsByComboBoxes.Add(comboBox, grid);
					}
					comboBox.Disposed += HandleComboBoxDisposed;
					comboBox.KeyDown += HandleComboBoxKeyDown;
				}
			}

			comboBox.Items.AddRange(values);
			comboBox.PopupSizeable = values.Length > comboBox.DropDownRows;
		}

		/// <summary>
		/// sender is the in-place editor, whose Properties is the repository item used as the map
		/// key; with no grid registered the text is cleared without a read-only check.
		/// </summary>
		private static void HandleComboBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (!e.Handled && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
			{
				ComboBoxEdit edit = (ComboBoxEdit)sender;
				GridControlEx grid = (GridControlEx)mGridsByComboBoxes[edit.Properties];
				GridViewEx view = grid == null ? null : grid.FocusedView as GridViewEx;
				if (view == null || view.FocusedColumn == null || !view.FocusedColumn.ReadOnly)
				{
					edit.Text = null;
				}
			}
		}

		/// <summary>
		/// Detaches both handlers and drops the map entry so the static map no longer holds the
		/// item and its grid.
		/// </summary>
		private static void HandleComboBoxDisposed(object sender, EventArgs e)
		{
			RepositoryItemComboBox comboBox = (RepositoryItemComboBox)sender;
			comboBox.KeyDown -= HandleComboBoxKeyDown;
			comboBox.Disposed -= HandleComboBoxDisposed;
			mGridsByComboBoxes.Remove(comboBox);
		}
		#endregion

		#region List View extension
		/// <summary>
		/// In Details view only, sizes each column to the wider of its content and its header:
		/// content 150 and header 120 give 150, content 80 and header 120 give 120. Null, disposed
		/// or other views are left alone.
		/// </summary>
		public static void AutoResizeListViewColumns(this ListView lv)
		{
			if (lv == null || lv.IsDisposed || lv.View != View.Details)
			{
				return;
			}

			lv.BeginUpdate();
			for (int i = 0; i < lv.Columns.Count; i++)
			{
				var column = lv.Columns[i];
				column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				var width = column.Width;
				column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
				var headerWidth = column.Width;
				if (width > headerWidth)
				{
					column.Width = width;
				}
			}

			lv.EndUpdate();
		}
		#endregion

		#region SerializeToUTF8<T> and DeserializeFromUTF8<T>
		/// <summary>
		/// Serialize a type to Xml string
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="obj">Object</param>
		/// <returns>Xml raw string</returns>
		public static string SerializeToUTF8<T>(this T obj)
		{
			// Serializes with an empty namespace map so the root carries no xsi and xsd
			// declarations, and returns the text read back from the UTF-8 stream; null returns
			// null.
			if (obj != null)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				XmlSerializerNamespaces emptyNamepsace = new XmlSerializerNamespaces();
				emptyNamepsace.Add("", "");
				using (var memory = new MemoryStream())
				{
					using (var writer = new XmlTextWriter(memory, Encoding.UTF8))
					{
						serializer.Serialize(writer, obj, emptyNamepsace);
						writer.Flush();
						using (StreamReader reader = new StreamReader(memory))
						{
							// The stream is read from the start after the writer is flushed, so
							// the whole document is returned.
							memory.Seek(0, SeekOrigin.Begin);
							return reader.ReadToEnd();
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Deserialize a type from Xml string
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="xml">Xml string</param>
		/// <returns>Type object</returns>
		public static T DeserializeFromUTF8<T>(this string xml) where T : class
		{
			// Null or empty text returns null; otherwise the document must have T's root element,
			// and the result is cast with as.
			if (string.IsNullOrEmpty(xml))
			{
				return default(T);
			}

			XmlSerializer serializer = new XmlSerializer(typeof(T), "");
			using (StringReader reader = new StringReader(xml))
			{
				return serializer.Deserialize(reader) as T;
			}
		}
		#endregion

		#region Misc
		private static readonly Regex mRegexValidUrl = new Regex("^[a-zA-Z0-9]+://[a-zA-Z0-9\\-\\.]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private static readonly Regex mRegexValidEmail = new Regex("^(?(\")(\"[^\"]+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Filled on the first CleanFileName call.
        /// </summary>
        private static HashSet<char> mInvalidFileNameChars;
        /// <summary>
        /// Last folder chosen through PromptForAutoArchivePath, kept for the life of the process.
        /// </summary>
        private static string mLastAutoArchivePath;
        private static string[] mByteToStringMap;
        /// <summary>
        /// Repository combo boxes mapped to their grids for HandleComboBoxKeyDown; filled by
        /// ConfigureComboBox and emptied when each item is disposed.
        /// </summary>
        private static Hashtable mGridsByComboBoxes = new Hashtable();

        /// <summary>
        /// True for text that matches either the URL pattern or the e-mail pattern; null and empty
        /// give false.
        /// </summary>
        public static bool IsValidHyperlink(string s)
        {
            return IsValidUrl(s) || IsValidEmail(s);
        }

        public static bool IsValidUrl(string s)
        {
            return !string.IsNullOrEmpty(s) && mRegexValidUrl.IsMatch(s);
        }

        public static bool IsValidEmail(string s)
        {
            return !string.IsNullOrEmpty(s) && mRegexValidEmail.IsMatch(s);
        }

        /// <summary>
        /// Opens the target with the shell, prefixing "mailto:" for e-mail addresses; empty text
        /// does nothing and failures are shown.
        /// </summary>
        public static void ExecuteHyperlink(string s, bool isMailTo)
        {
            try
            {
                if (!string.IsNullOrEmpty(s))
                {
                    if (isMailTo)
                    {
                        s = MailToPrefix + s;
                    }
                    Process.Start(s);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.Instance.ShowError(UIContent.HyperlinkError, error.Message);
            }
        }
		#endregion
    }
}
