/*
 * Describes an editable double column for one quote: the quote's UID string is both the base name
 * and the overridden Name, and the caption depends on the kind of quote.
 */
namespace TalvoNix.QuoteServices
{
	using System;
	using TalvoNix.UserInterface;


	public class QuoteColumnDescriptor : CompareAwardColumnDescriptor
	{
		private string mColumnCaption = null;

		public override Type ComponentType
		{
			get { return typeof(object) ; }
		}

		public override string DisplayName
		{
			get { return mColumnCaption ; }
		}

		public override bool IsReadOnly
		{
			get { return false ; }
		}

		public override string Name { get; }

		public override Type PropertyType
		{
			get { return typeof(double) ; }
		}

		public Guid QuoteUID { get; private set; }

		public QuoteColumnDescriptor(Quote quote) :
			base(quote.UID.ToString())
		{
			SetColumnCaption(quote);

			Name = quote.UID.ToString();
			QuoteUID = quote.UID;
		}

		/// <summary>
		/// Plug is checked before detail, so a quote flagged as both gets the plug caption;
		/// otherwise seller and description go on two lines, and Trim drops the line break when
		/// either is empty, e.g. an empty seller gives just the description.
		/// </summary>
		internal void SetColumnCaption(Quote quote)
		{
			if(quote.IsPlug)
				mColumnCaption = DefaultColumnCaptions.CompareAwardTotals_Plug;
			else if(quote.IsDetail)
				mColumnCaption = DefaultColumnCaptions.CompareAwardTotals_Detail;
			else
				mColumnCaption = (quote.Seller + "\n" + quote.Description).Trim();
		}
	}
}
