namespace TalvoNix.UserInterface
{
	/// <summary>Options for confirmation dialogs.</summary>
	[System.Flags]
	public enum ConfirmationOptions
	{
		///<summary>Indicates no options.</summary>
		None = 0x00,
		///<summary>Indicates that 'Yes to all' options should be displayed.</summary>
		YesToAll = 0x01,
		///<summary>Indicates that 'No to all' options should be displayed.</summary>
		NoToAll = 0x02,
		///<summary>Indicates that a checkbox should be displayed asking if the user would like to remember this decision.</summary>
		AskIfRemember = 0x04,
		///<summary>Provides a dialog box containing an OK button.</summary>
		OKOnly = 0x08,
		///<summary>Provides a dialog box containing OK and Cancel buttons.</summary>
		OKCancel = 0x10,
		///<summary>Provides a dialog box containing Yes, No, and Cancel buttons.</summary>
		YesNoCancel = 0x20,
	}

	/// <summary>Responses returned by confirmation dialogs.</summary>
	public enum ConfirmationCode
	{
		///<summary>Indicates unspecified response.</summary>
		None=0,
		///<summary>Indicates that the user chose 'Yes to all'.</summary>
		YesToAll=1,
		///<summary>Indicates that the user chose 'No to all'.</summary>
		NoToAll=2,
		///<summary>Indicates that the user chose 'Yes'.</summary>
		Yes=3,
		///<summary>Indicates that the user chose 'No'.</summary>
		No=4,
		///<summary>Indicates that the user chose 'OK'.</summary>
		Ok=8,
		///<summary>Indicates that the user chose 'Cancel'.</summary>
		Cancel = 16,
	}

	/// <summary>Decimal precisions available for numeric values.</summary>
	public enum DecimalPrecision
	{
		/// <summary>Indicates to use the global precision for cost summaries.</summary>
		CostSummaryPrecision=0,
		/// <summary>Indicates to use the global precision for unit costs.</summary>
		UnitCostPrecision=1,
		/// <summary>Indicates to use the global precision for quantities.</summary>
		QuantityPrecision=2,
		/// <summary>Indicates to use the global precision for short-term percentages.</summary>
		ShortPercentPrecision=3,
		/// <summary>Indicates to use the global precision for long-term percentages.</summary>
		LongPercentPrecision=4,
		/// <summary>Indicates to use the global precision for penny precision.</summary>
		PennyPrecision=5,
		/// <summary>Indicates to use the global precision for high-resolution precision.</summary>
		HighPrecision=6,
		/// <summary>Indicates to use the integer precision.</summary>
		IntegerPrecision=7,
		/// <summary>Indicates to use the currency rate precision.</summary>
		CurrencyRatePrecision=8,
		/// <summary>Decimal Integer 4.</summary>
		Precision1=20,
		/// <summary>Decimal Integer 8, Integer 4.</summary>
		Precision2=21,
		/// <summary>Decimal Integer 8, Integer 6.</summary>
		Precision3=22,
		/// <summary>Decimal Floating 4.</summary>
		Precision4=23,
		/// <summary>Decimal Floating 8, Floating 4.</summary>
		Precision5=24,
		// The names TalvoNix.QuoteServices gives the same precisions: Format0..3 and Zero/One/Two follow the
		// numbering above, the others name what the column holds.
		Format0=CostSummaryPrecision, Zero=CostSummaryPrecision, Cost=CostSummaryPrecision, Grand=CostSummaryPrecision,
		AsBuiltCost=CostSummaryPrecision, CommittedCost=CostSummaryPrecision, ForecastCost=CostSummaryPrecision,
		CommitmentVariance=CostSummaryPrecision, CommitmentForecastVariance=CostSummaryPrecision,
		Currency=CostSummaryPrecision, UserCurrency=CostSummaryPrecision,
		Format1=UnitCostPrecision, One=UnitCostPrecision, Price=UnitCostPrecision, ForeignCurrency=UnitCostPrecision, CurrencyUnitCost=UnitCostPrecision,
		Format2=QuantityPrecision, Two=QuantityPrecision, DecimalPrecision2=QuantityPrecision, Quantity=QuantityPrecision,
		Format3=ShortPercentPrecision, DecimalPrecision3=ShortPercentPrecision, Percent=ShortPercentPrecision, Percentage=ShortPercentPrecision,
		VariancePercent=ShortPercentPrecision, Tax=ShortPercentPrecision,
		Integer=IntegerPrecision, None=IntegerPrecision,
	}

	/// <summary>Formatting types available for UI presentation of fields.</summary>
	public enum FieldFormat
	{
		///<summary>Indicates standard formatting.</summary>
		StandardFormat=0,
		///<summary>Indicates currency formatting.</summary>
		CurrencyFormat,
		///<summary>Indicates percent formatting.</summary>
		PercentFormat,
		///<summary>Indicates fixed formatting.</summary>
		FixedPointFormat,
		// The names TalvoNix.QuoteServices gives the same formats.
		Format0=StandardFormat, Generic=StandardFormat, Normal=StandardFormat, None=StandardFormat, FormatNone=StandardFormat, Quantity=StandardFormat,
		Format1=CurrencyFormat, Currency=CurrencyFormat, Money=CurrencyFormat, Cost=CurrencyFormat,
		Format2=PercentFormat, Percent=PercentFormat, Percentage=PercentFormat, FormatPercent=PercentFormat,
		Format3=FixedPointFormat, IntegerComma=FixedPointFormat,
	}

	/// <summary>The default child form type that a dynamic configuration view can display.</summary>
	public enum DefaultForm
	{
		///<summary>Indicates that, depending on the forms available for the configuration, the CBS register form is preferred.</summary>
		CBSRegister=0,
		///<summary>Indicates that, depending on the forms available for the configuration, the PIP register form is preferred.</summary>
		PIPRegister,
		///<summary>Indicates that, depending on the forms available for the configuration, the quote register form is preferred.</summary>
		QuoteRegister,
		///<summary>Indicates that, depending on the forms available for the configuration, the quote compare and award cost items form is preferred.</summary>
		QuoteCompareAndAwardCostItems,
		///<summary>Indicates that, depending on the forms available for the configuration, the quote compare and award resources form is preferred.</summary>
		QuoteCompareAndAwardResources,
		///<summary>Indicates that, depending on the forms available for the configuration, the PBS form is preferred.</summary>
		PBS,
		///<summary>Indicates to show no default form.</summary>
		None=32767
	}

	/// <summary>Constant identifiers for help URLs.</summary>
	public enum HelpIdentifier
	{
		///<summary> The learn tab on the help site</summary>
		Learn,
		///<summary> The topics tab on the help site</summary>
		Topics,
		///<summary> The release notes tab on the help site</summary>
		ReleaseNotes,
		///<summary> The university page on the company website</summary>
		University = 1000,
		///<summary> The support page on the company website</summary>
		Support = 2000,
		///<summary> The corporate page on the company website</summary>
		Corporate,
	}

	/// <summary>Avaialable Yes/No response codes.</summary>
	public enum HDYesNoResult
	{
		/// <summary>Yes</summary>
		YES,
		/// <summary>No</summary>
		NO,
		/// <summary>Yes to all</summary>
		YESTOALL,
		/// <summary>No to all</summary>
		NOTOALL,
		/// <summary>Cancel</summary>
		CANCEL
	}
}
