using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A contact's web site, reference number and certification comment; a new contact is active.</summary>
	public partial class Contact
	{
		[DatabaseColumn("WebSiteURL", SqlDbType.NVarChar, 255, IsHyperlinkingAllowed = true)]
		public string WebSiteURL
		{
			get { return GetColumnString("WebSiteURL"); }
			set { SetColumnValueDirect("WebSiteURL", value); }
		}

		[DatabaseColumn("ReferenceNumber", SqlDbType.NVarChar, 100)]
		public string ReferenceNumber
		{
			get { return GetColumnString("ReferenceNumber"); }
			set { SetColumnValueDirect("ReferenceNumber", value); }
		}

		[DatabaseColumn("CertificationComment", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string CertificationComment
		{
			get { return GetColumnString("CertificationComment"); }
			set { SetColumnValueDirect("CertificationComment", value); }
		}


		protected override void SetDefaultValues()
		{
			base.SetDefaultValues();
			// This runs after the base defaults, so a new contact starts active whatever the base
			// sets for IsActive.
			SetColumnValueDirect("IsActive", true);
		}
	}
}
