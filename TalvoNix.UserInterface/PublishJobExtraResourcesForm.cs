/*
 * Lists a job's extra resources in a printable result form. The job code is worked into the header
 * and footer text, and each line shows a resource code and its description, sorted by code.
 */
using System;
using System.Collections.Generic;

namespace TalvoNix.UserInterface
{
	public class PublishJobExtraResourcesForm : PrintableListResultForm
	{
		public PublishJobExtraResourcesForm( string jobCode, Dictionary<string, string> resourceDescriptionsByCode )
		{
			InitializeComponent( );
			this.SuspendLayout( );
			// Both format strings receive the job code as their first argument.
			lblHeader.Text = string.Format( UIContent.TimesheetPublishToWarehouseExtraResourcesHeader, jobCode );
			lblFooter.Text = string.Format( UIContent.TimesheetPublishToWarehouseExtraResourcesFooter, jobCode );
			lbAffectedItems.Items.Clear( );
			// Dictionary key order is not defined, so the keys are copied and sorted to give a
			// stable alphabetical list.
			List<string> sortedCodes = new List<string>( resourceDescriptionsByCode.Keys );
			sortedCodes.Sort( );
			foreach( string code in sortedCodes )
			{
				lbAffectedItems.Items.Add( string.Format( "{0} {1}", code, resourceDescriptionsByCode[code] ) );
			}
			this.ResumeLayout( false );
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(PublishJobExtraResourcesForm) );
			this.pnlMain.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// PublishJobExtraResourcesForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "PublishJobExtraResourcesForm";
			this.pnlMain.ResumeLayout( false );
			this.pnlButtons.ResumeLayout( false );
			this.ResumeLayout( false );
		}
	}
}
