/*
 * Singleton factory for quote ignore reasons. Initialize must run before use: it binds the
 * prototype object and table name and registers localized captions for the two built-in
 * descriptions. Lookups by description or UID go through the base GetBusinessObject, and creation
 * goes through the nested CreateCommand, which builds an unsaved QuoteIgnoreReason. During an
 * upgrade from an older data version, UpgradeData seeds the two built-in rows into an empty table.
 */
using System;

using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using System.Data;

namespace TalvoNix.QuoteServices
{
    /// <summary>
    /// Factory for the Quote Ignore Reason.
    /// </summary>
    public class QuoteIgnoreReasonFactory : BareDescriptionFactory, IMergeableFactory
    {
        ///////////////////////////////////
        static readonly QuoteIgnoreReasonFactory mInstance = new QuoteIgnoreReasonFactory();

        /// <summary>
        /// AddLocalizedColumnValues takes pairs: each stored Description constant is followed by
        /// its caption.
        /// </summary>
        public static void Initialize()
        {
            // Do one-time initialization
            mInstance.Init(new QuoteIgnoreReason(), "QuoteIgnoreReasons");

            // Localized resources
            mInstance.AddLocalizedColumnValues("Description",
                QuoteIgnoreReason.DoNotUse, UIContent.QuoteIgnoreReasonDoNotUse,
                QuoteIgnoreReason.NonCompliant, UIContent.QuoteIgnoreReasonNonCompliant);
        }
        ///////////////////////////////////

        private QuoteIgnoreReasonFactory() : base()
        {
            // do nothing - singleton pattern
        }

        /// <summary>
        /// Returns the singleton.
        /// </summary>
        public static new QuoteIgnoreReasonFactory GetFactory()
        {
            return mInstance;
        }

        protected override BusinessObject CreateDefaultBusinessObject(Job job)
        {
            // The default object has an empty description.
            return CreateQuoteIgnoreReason(job, "");
        }

        public BusinessObject CreateQuoteIgnoreReason(Job job, string description)
        {
            // The same description is passed to both the create and the get command.
            return (QuoteIgnoreReason)this.CreateBusinessObject(job,
                new CreateCommand(job, description),
                new GetCommand(description));
        }

        public QuoteIgnoreReason GetQuoteIgnoreReason(Job job, string description)
        {
            // Matches on the Description column, so the built-in getters depend on the stored text
            // equalling the constants.
            return (QuoteIgnoreReason)GetBusinessObject(job, "Description", description);
        }

        public QuoteIgnoreReason GetQuoteIgnoreReason(Job job, Guid UID)
        {
            return (QuoteIgnoreReason)GetBusinessObject(job, UID);
        }

        protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
        {
            return new QuoteIgnoreReason(job, columnValues, this);
        }

        /// <summary>
        /// Finds the reason seeded by UpgradeData, whose Description literal equals
        /// QuoteIgnoreReason.DoNotUse.
        /// </summary>
        public QuoteIgnoreReason GetDoNotUseQuoteIgnoreReason(Job job)
        {
            return GetQuoteIgnoreReason(job, QuoteIgnoreReason.DoNotUse);
        }

        public QuoteIgnoreReason GetNonCompliantQuoteIgnoreReason(Job job)
        {
            return GetQuoteIgnoreReason(job, QuoteIgnoreReason.NonCompliant);
        }

        #region Upgrade Routines

        protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
        {
            // Seeds only an empty table, so existing reasons are never duplicated. The literals
            // must stay equal to the DoNotUse and NonCompliant constants, and each row gets a
            // fresh UID.
            if (BidBuildVersion.IsVersionOlder(originalVersionNumber, "19.2.0.24"))
            {
                if (table.Rows.Count == 0)
                {
                    DataRow row = table.NewRow();
                    row["UID"] = Guid.NewGuid();
                    row["Description"] = "Do Not Use";
                    table.Rows.Add(row);

                    row = table.NewRow();
                    row["UID"] = Guid.NewGuid();
                    row["Description"] = "Non Compliant";
                    table.Rows.Add(row);
                }
            }
        }
        #endregion

        /// <summary>
        /// Class that handles saving a QuoteIgnoreReason to the database.
        /// </summary>
        private class CreateCommand : BareDescriptionFactory.CreateCommand
        {
            public CreateCommand(Job job, string description)
                : base(job, description)
            {
                // do nothing
            }

            public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
            {
                // The cast throws InvalidCastException if a factory other than
                // QuoteIgnoreReasonFactory is passed.
                return new QuoteIgnoreReason(GetJob(), GetDescription(), (QuoteIgnoreReasonFactory)factory);
            }
        }
    }
}
