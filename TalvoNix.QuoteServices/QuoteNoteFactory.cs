/*
 * Creates and finds the notes attached to a quote, where each note is keyed by its parent's UID
 * and a field name. A single static instance serves all callers; Initialize binds it to a
 * prototype QuoteNote and the "QuoteNotes" table, and GetFactory returns that same instance.
 * Lookups build a GetCommand from the parent and field. Creation pairs a GetCommand with a
 * MyCreateCommand that carry the same parent and field, so a new note is made with the key it is
 * later found by.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// This class is a singleton that provides factory functionality for QuoteNotes.
	/// </summary>

	public class QuoteNoteFactory : NotesFactory
	{
		static QuoteNoteFactory mInstance = new QuoteNoteFactory ( ) ;

		public static void Initialize ( ) { mInstance.Init ( new QuoteNote ( ) , "QuoteNotes" ) ; }

		private QuoteNoteFactory ( ) { }
		
		/// <summary>
		/// Statically gets the QuoteNoteFactory that has been initialized.
		/// </summary>
		
		public static QuoteNoteFactory GetFactory ( ) { return mInstance ; }
		
		public QuoteNote CreateQuoteNote ( Job job , string FieldName , Quote quote ) { return ( QuoteNote ) CreateNotes ( job , FieldName , quote ) ; }

		/// <summary>
		/// Uses the same empty field name as the two-argument CreateNotes, so this finds the note
		/// that overload creates.
		/// </summary>
		public QuoteNote GetQuoteNote ( Job job , Quote quote ) { return ( QuoteNote ) GetBusinessObject ( job , new GetCommand ( quote , "" ) ) ; }

		public QuoteNote GetQuoteNote ( Job job , Guid UID ) { return ( QuoteNote ) GetNotes ( job , UID ) ; }

		public QuoteNote GetQuoteNote ( Job job , Quote quote , string FieldName ) { return ( QuoteNote ) GetBusinessObject ( job , new GetCommand ( quote , FieldName ) ) ; }

		/// <summary>
		/// Both commands get the same parent and field, so the new note's ParentUID and Field match
		/// the lookup key.
		/// </summary>
		protected override Notes CreateNotes ( Job job , BusinessObject parent ) { return ( Notes ) CreateBusinessObject ( job , new MyCreateCommand ( job , parent , "" ) , new GetCommand ( parent , "" ) ) ; }

		protected Notes CreateNotes ( Job job , string FieldName , BusinessObject parent ) { return ( Notes ) CreateBusinessObject ( job , new MyCreateCommand ( job , parent , FieldName ) , new GetCommand ( parent , FieldName ) ) ; }
		
		protected override BusinessObject CreateExistingBusinessObject ( Job job , object [ ] columnValues ) { return new QuoteNote ( job , columnValues , this ) ; }


		protected class GetCommand : GetBusinessObjectCommand
		{
			/// <summary>
			/// A null parent is keyed as Guid.Empty instead of throwing, which matches the
			/// unparented note MyCreateCommand builds for a null Parent.
			/// </summary>
			public GetCommand ( BusinessObject parent , string fieldName ) : base ( ) { mColumnValues[ "ParentUID" ] = parent == null ? Guid.Empty : parent.UID ; mColumnValues[ "Field" ] = fieldName ; }
		}

		protected class MyCreateCommand : CreateCommand
		{
			private string mFieldName ;

			protected string FieldName { get { return mFieldName ; } }

			public MyCreateCommand ( Job job , BusinessObject parent , string fieldname ) : base ( job , parent ) { mFieldName = fieldname ; }

			public override BusinessObject NewBusinessObject ( BusinessObjectFactory factory )
			{
				if ( Parent == null )
					return new QuoteNote ( Job , ( QuoteNoteFactory ) factory ) ;
					
				// The cast means a non-null parent must be a Quote, or an InvalidCastException is
				// thrown.
				return new QuoteNote ( Job , ( Quote ) Parent , FieldName , ( QuoteNoteFactory ) factory ) ;
			}
		}
		
		/// <summary>
		/// Returns every note under the quote, whatever its Field, as a typed array.
		/// </summary>
		public QuoteNote [ ] GetQuoteNotes ( Job job , Guid quoteUID ) { return ( QuoteNote [ ] ) GetBusinessObjects ( job , "ParentUID" , quoteUID ).ToArray ( typeof ( QuoteNote ) ) ; }
	}
}
