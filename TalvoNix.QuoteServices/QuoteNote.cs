using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// Instances of this class represent notes attached to a quote, optionally for a single field of the quote.
	/// </summary>

	[Serializable]
	public class QuoteNote : Notes
	{
		#region Constructors

		protected internal QuoteNote ( ) : base ( ) { }

		protected internal QuoteNote ( Job job , QuoteNoteFactory factory ) : base ( job , factory ) { }

		/// <summary>
		/// The quote must not be null. Only its UID is stored as ParentUID.
		/// </summary>
		protected internal QuoteNote ( Job job , Quote q , QuoteNoteFactory factory ) : base ( job , factory ) { ParentUID = q.UID ; }

		/// <summary>
		/// A field name ties the note to a single field of the quote.
		/// </summary>
		protected internal QuoteNote ( Job job , Quote q , string fieldName , QuoteNoteFactory factory ) : base ( job , factory )
		{
			ParentUID = q.UID ;
			Field = fieldName ;
		}

		protected internal QuoteNote ( Job job , object[] columnValues , QuoteNoteFactory factory ) : base ( job , columnValues , factory ) { }
		#endregion
		
		/// <summary>
		/// A note is reused only within the same job and for the same quote. Otherwise null is
		/// returned.
		/// </summary>
		public override BusinessObject GetLikeInstance ( Job job , BusinessObject parent ) { return mJob != job || ! object.Equals ( Quote , parent ) ? null : this ; }
		
		///<summary> This defines the database column this parent is within, not the value of the parent guid </summary>
		[DatabaseColumn ( "ParentUID" , SqlDbType.UniqueIdentifier , 16 , FactoryName = "TalvoNix.QuoteServices.QuoteFactory" , IsOwner = true)]
		public override Guid ParentUID { get { return GetColumnGuid ( "ParentUID" ) ; } set { SetColumnValueDirect ( "ParentUID" , ConvertGuid ( value ) ) ; } }

		///<summary> This defines the database column this RFQ is within, not the value of the RFQ guid </summary>
		[DatabaseColumn ( "RFQUID" , SqlDbType.UniqueIdentifier , 16 , IsOwner = true)]
		public Guid RFQUID { get { return GetColumnGuid ( "RFQUID" ) ; } set { SetColumnValueDirect ( "RFQUID" , ConvertGuid ( value ) ) ; } }

		///<summary> This constant defines the DatabaseColumn attribute for the Field </summary>
		
		[DatabaseColumn ( "Field" , SqlDbType.NVarChar , 50 )]
		public string Field { get { return GetColumnString ( "Field" ) ; } set { SetColumnValueDirect ( "Field" , value ) ; } }

		/// <summary>
		/// An empty ParentUID returns null without a lookup.
		/// </summary>
		public Quote Quote { get { return ParentUID == Guid.Empty ? null : QuoteFactory.GetFactory ( ).GetQuote ( mJob , ParentUID ) ; } }

		internal string ToStringEx ( ) { return string.Format ( "Job='{0}' UID={1} QuoteUID={2} Field='{3}' '{4}'" , mJob , UID , ParentUID , Field , this ) ; }
	}
}
