namespace TalvoNix.ResourceServices
{
	/// <summary>The price a quote item made from a default seller setting starts from.</summary>
	public sealed class DefaultQuotedPriceType
	{
		public static readonly DefaultQuotedPriceType None = new DefaultQuotedPriceType(0);
		public static readonly DefaultQuotedPriceType PlugValue = new DefaultQuotedPriceType(1);
		public static readonly DefaultQuotedPriceType ChargeRate = new DefaultQuotedPriceType(2);
		public static readonly DefaultQuotedPriceType SellerListPrice = new DefaultQuotedPriceType(3);

		private DefaultQuotedPriceType(int id)
		{
			Id = id;
		}

		public int Id { get; private set; }

		/// <summary>The item's plugged unit cost.</summary>
		public bool IsPlugValue
		{
			get { return this == PlugValue; }
		}

		/// <summary>The resource's charge rate 1, less sales tax.</summary>
		public bool IsChargeRate
		{
			get { return this == ChargeRate; }
		}

		/// <summary>The seller's list price.</summary>
		public bool IsSellerListPrice
		{
			get { return this == SellerListPrice; }
		}

		public static DefaultQuotedPriceType FromId(int id)
		{
			switch (id)
			{
				case 1: return PlugValue;
				case 2: return ChargeRate;
				case 3: return SellerListPrice;
				default: return None;
			}
		}
	}
}
