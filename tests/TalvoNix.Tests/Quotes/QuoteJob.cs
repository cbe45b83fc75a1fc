using System;
using System.Collections;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.Tests.Business;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>
    /// A job as the quote screens find it: a quote group "Concrete" with two quoteable cost items
    /// (1 Footings, 100; 2 Walls, 50) and a request for quote for the group. Sellers are contacts
    /// of the library job, and quotes are made through the work requests the screens send.
    /// </summary>
    sealed class QuoteJob
    {
        static readonly object mLock = new object();
        static bool mIsInitialized;

        public readonly Job Job;
        public readonly QuoteGroupTag Concrete;
        public readonly CostItem Footings;
        public readonly CostItem Walls;
        public readonly RFQ Rfq;

        public QuoteJob()
        {
            lock (mLock)
            {
                if (!mIsInitialized)
                {
                    BusinessLayer.Initialize();
                    QuoteServicesInitializer.Initialize();
                    mIsInitialized = true;
                }
            }
            Job = BusinessLayer.NewJob();
            Concrete = (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().CreateDefaultBusinessObject(Job, null);
            Concrete.Description = "Concrete";
            Footings = NewCostItem(Job, Concrete, "1", "Footings", 100);
            Walls = NewCostItem(Job, Concrete, "2", "Walls", 50);
            Rfq = (RFQ)BusinessObjectFactory.RequestWork(new[] { Job }, RFQFactory.GetFactory(), "CreateRFQ", true, Job, new[] { Concrete.UID }, false, "WbsCode");
        }

        public static CostItem NewCostItem(Job job, QuoteGroupTag quoteGroup, string wbsCode, string description, double quantity)
        {
            CostItem costItem = (CostItem)CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            costItem.WbsCode = wbsCode;
            costItem.Description = description;
            costItem.Quantity = new Quantity(costItem, quantity);
            costItem.QuoteGroupUID = quoteGroup.UID;
            return costItem;
        }

        /// <summary>A seller of the library job, named on the request for quote.</summary>
        public RFQSeller AddSeller(string companyName)
        {
            Contact contact = (Contact)ContactFactory.GetFactory().CreateDefaultBusinessObject(JobFactory.LibraryJob, null);
            contact.CompanyName = companyName;
            contact.FirstName = "Jo";
            contact.LastName = "Smith";
            contact.IsActive = true;
            return RFQSellerFactory.GetFactory().CreateRFQSeller(Job, Rfq, QuoteFactory.GetFactory().GetJobContact(Job, contact));
        }

        /// <summary>The quotes made for the sellers of the request, as the RFQ record's Create Quote does.</summary>
        public Quote[] CreateQuotes(params RFQSeller[] sellers)
        {
            ArrayList quotes = (ArrayList)BusinessObjectFactory.RequestWork(new[] { Job }, QuoteFactory.GetFactory(), "CreateQuotes", true, new object[] { Job, new ArrayList(sellers), false });
            return quotes.Cast<Quote>().ToArray();
        }

        public Quote QuoteFrom(string companyName)
        {
            return CreateQuotes(AddSeller(companyName))[0];
        }

        /// <summary>A quote, made from its quote group as the quote creation does, for a concrete pump in the quote group "Rentals".</summary>
        public Quote PumpQuote(out Resource pump)
        {
            QuoteGroupTag rentals = (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().CreateDefaultBusinessObject(Job, null);
            rentals.Description = "Rentals";
            pump = (Resource)ResourceFactory.GetFactory().CreateDefaultBusinessObject(Job, null);
            pump.QuoteGroupUID = rentals.UID;
            return QuoteFactory.GetFactory().CreateQuote(Job, new[] { rentals.UID }, false);
        }

        public QuoteItem Item(Quote quote, CostItem costItem)
        {
            return QuoteCostItemFactory.GetFactory().GetQuoteItem(Job, costItem, quote);
        }

        /// <summary>Enters the seller's unit prices; split lets the items be awarded one by one.</summary>
        public void Price(Quote quote, double footings, double walls, bool split = true)
        {
            Item(quote, Footings).UnitPrice = footings;
            Item(quote, Footings).NoSplit = !split;
            Item(quote, Walls).UnitPrice = walls;
            Item(quote, Walls).NoSplit = !split;
        }
    }
}
