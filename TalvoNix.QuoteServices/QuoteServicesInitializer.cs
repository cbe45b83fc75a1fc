namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// Initialises the quote factories, which bind them to their tables and hook them to the job
	/// factory's events, and registers the quote windows' actions. The program's start calls this
	/// after JobServicesInitializer.Initialize.
	/// </summary>
	public static class QuoteServicesInitializer
	{
		private static bool mIsInitialized;

		/// <summary>Once a process: the factories hook the job factory's events as they are initialised.</summary>
		public static void Initialize()
		{
			if (mIsInitialized)
			{
				return;
			}
			mIsInitialized = true;
			QuoteIgnoreReasonFactory.Initialize();
			QuoteFactory.Initialize();
			QuoteNoteFactory.Initialize();
			QuoteCostItemFactory.Initialize();
			QuoteResourceItemFactory.Initialize();
			QuoteScopeItemFactory.Initialize();
			QuoteItemPackageFactory.Initialize();
			RFQFactory.Initialize();
			RFQNoteFactory.Initialize();
			RFQCostItemFactory.Initialize();
			RFQResourceFactory.Initialize();
			RFQSellerFactory.Initialize();
			RFQAttachmentFactory.Initialize();
			CommitmentFactory.Initialize();
			CommitmentDetailFactory.Initialize();
			GUI.QuoteActions.Register();
		}
	}
}
