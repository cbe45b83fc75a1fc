/*
 * Checks the session recap that a compare and award window keeps, using a QuoteJob scene. The test
 * awards one item, opens the recap dialog on the window controller's recap manager and reads the
 * awardees and prices in the footings row of its grid. It then exports that grid to an .xlsx file
 * and reads the first worksheet's XML from the zip package. The action manager handler must be set
 * before any form is made.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
	/// <summary>The session recap of a compare and award window, in its dialog as the window's Session Recap opens it (not shown).</summary>
	[Collection(BusinessLayer.Collection)]
	public class SessionRecapTests
	{
		/// <summary>
		/// Given to HDBaseForm.GetActionManager, so each form built in the test gets an
		/// ActionManager made on it.
		/// </summary>
		static IActionManager CreateActionManager(HDBaseForm form)
		{
			return new ActionManager(form);
		}

		[Fact]
		public void RecapListsTheAwardsMadeSinceTheWindowOpenedAndIsExportedToExcel()
		{
			// The program's start gives the windows their action managers.
			HDBaseForm.GetActionManager -= CreateActionManager;
			HDBaseForm.GetActionManager += CreateActionManager;
			QuoteJob scene = new QuoteJob();
			Quote acme = scene.QuoteFrom("Acme Concrete");
			// Both items are priced at 10 with split on, so Footings can be awarded alone.
			scene.Price(acme, 10, 10);
			CompareAwardWindow window = new CompareAwardWindow(scene);
			// Only Footings is awarded; Walls keeps its starting awardee.
			window.Award(acme, scene.Footings);

			using (SessionRecapDialog recap = new SessionRecapDialog())
			{
				recap.Init(window.Controller.SessionRecapManager, scene.Job);
				GridControlEx grid = (GridControlEx)recap.Controls.Find("gridCostItems", true).Single();
				DataRow footings = ((DataView)grid.DataSource).Table.Rows.Cast<DataRow>().Single(r => (string)r["ItemDescription"] == "Footings");
				Assert.Equal(acme.Description, footings["CurrentAwardeeDescription"]);
				// The initial awardee is the one held when the window opened, before this award.
				Assert.NotEqual(acme.Description, footings["InitialAwardeeDescription"]);
				Assert.Equal(10.0, footings["CurrentUnitPrice"]);
				// 100 Footings from QuoteJob times the unit price of 10 gives 1000.
				Assert.Equal(1000.0, footings["CurrentTotalPrice"]);

				// File > Export to Excel writes the rows the grid shows.
				string workbook = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
				ExcelRegisterExport.Instance.Export(grid.PrimaryView, workbook);
				// An .xlsx file is a zip package, so the worksheet's XML is read as plain text.
				using (ZipArchive archive = ZipFile.OpenRead(workbook))
				using (StreamReader sheet = new StreamReader(archive.GetEntry("xl/worksheets/sheet1.xml").Open()))
				{
					string text = sheet.ReadToEnd();
					Assert.Contains("Footings", text);
					// Walls was not awarded, yet its row is exported too.
					Assert.Contains("Walls", text);
				}
				File.Delete(workbook);
			}
		}
	}
}
