using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Where a quoteable's unit cost comes from: its plug, its detail or the quote it is awarded to.</summary>
	[Serializable]
	public class CostSource : BareDescription
	{
		public const string Plug = "Plug";
		public const string Detail = "Detail";
		public const string Quote = "Quote";

		protected internal CostSource()
		{
		}

		protected internal CostSource(Job job, string description, CostSourceFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal CostSource(Job job, object[] columnValues, CostSourceFactory factory)
			: base(job, columnValues, factory)
		{
		}

		public bool IsPlug
		{
			get { return Description == Plug; }
		}

		public bool IsDetail
		{
			get { return Description == Detail; }
		}

		public bool IsQuote
		{
			get { return Description == Quote; }
		}
	}
}
