using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalvoNix.JobServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.CostItemServices;

namespace TalvoNix.QuoteServices
{
    /// <summary>
    /// An abstract class representing an item on a PrimeQuoteRequest or a SubQuoteRequest.
    /// Tag objects are stored as references.
    /// </summary>
    public abstract class RFQItem
        : BusinessObject,
        IRFQItem
    {
        /// <summary>
        /// Marks an ItemOrder that has not been assigned. GetNextItemOrder always returns at least
        /// 1.
        /// </summary>
        public static readonly int OrderDefault = 0;

        /// <summary>
        /// This object stores data needed to load a reference to its owner BusinessObject entity.
        /// </summary>
        private RFQ mRFQ;

        /// <summary>
        /// This object stores data needed to load a reference to its corresponding IQuoteable entity.  
        /// </summary>
        protected IQuoteable mQuoteable;

        /// <summary>
        /// Event handler object.
        /// </summary>
        private BusinessObjectUpdatedEventHandler mQuoteableObjectUpdatedHandler;

        /// <summary>
        /// Gets the BusinessObjectFactory of the quoteable objects referenced by this RFQItem.
        /// </summary>
        public abstract BusinessObjectFactory QuoteableFactory
        {
            get;
        }

        /// <summary>
        /// Gets and Sets the UID of the corresponding IQuoteable entity.
        /// </summary>
        public abstract Guid ItemUID
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the RFQItem class.
        /// This constructor will be called by a derived type stub implementation.
        /// A derived type should be created for every quoteable type.
        /// </summary>
        protected internal RFQItem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RFQItem class.
        /// This constructor is suitable when the object will be inserted into the DB as a new row.
        /// </summary>
        /// <param name="job">A Job object.</param>
        /// <param name="factory"></param>
        protected internal RFQItem(Job job, RFQItemFactory factory)
            : base(job, factory)
        {
        }

        /// <summary>
        /// Initializes a new instance of the RFQItem class.
        /// This constructor is suitable when the object will be inserted into the DB as a new row.
        /// </summary>
        /// <param name="job">A Job object.</param>
        /// <param name="quoteable">An object which implements IQuoteable interface.  This object typically represents a human resource.</param>
        /// <param name="rfq">The parent that will own this RFQItem.</param>
        /// <param name="factory"></param>
        protected internal RFQItem(Job job, IQuoteable quoteable, RFQ rfq, RFQItemFactory factory)
            : base(job, factory)
        {
            // A null quoteable leaves ItemUID at its default, and Init then copies nothing.
            if (quoteable != null)
            {
                this.ItemUID = quoteable.UID;
            }

            // rfq must not be null. RFQUID is set before AddQuoteableObjectUpdatedHandler because
            // that method reads the RFQ's publish status through RFQUID.
            this.RFQUID = rfq.UID;
            this.Init(quoteable);
            this.AddQuoteableObjectUpdatedHandler();
        }

        /// <summary>
        /// Initializes a new instance of the RFQItem class.
        /// This constructor will be called by a BusinessObjectFactory to create an object that contains data from a row in the DB.
        /// This constructor will not initialize object values to default values.
        /// </summary>
        /// <param name="job">A Job object.</param>
        /// <param name="columnValues">This array stores the column values.</param>
        /// <param name="factory"></param>
        protected internal RFQItem(Job job, object[] columnValues, RFQItemFactory factory)
            : base(job, columnValues, factory)
        {
            // The item is resolved from the loaded ItemUID column. Init copies the item's current
            // values over the loaded row only while the RFQ is not published; lines on a published
            // RFQ keep their stored values.
            IQuoteable quoteable = this.QuoteableObject;
            if (!this.IsPublished)
            {
                this.Init(quoteable);
            }
            this.AddQuoteableObjectUpdatedHandler();
        }

        /// <summary>
        /// A read-only public property used by the UI layer to get the default UnitOfMeasure provider.
        /// </summary>
        public override BusinessObject DefaultUnitOfMeasureProvider
        {
            get
            {
                // Null when there is no item, or when the item is not a BusinessObject.
                return this.QuoteableObject as BusinessObject;
            }
        }

        /// <summary>
        /// Sets the default values of this object.
        /// </summary>
        protected override void SetDefaultValues()
        {
            if (mJob != null)
            {
                this.SetItemOrder();
            }

            base.SetDefaultValues();

            // Set the RFQUID
            if (ItemUID != System.Guid.Empty && mFactory.DefaultParentBusinessObjects != null)
            {
                // This runs only when an item is set and default parents exist. The first default
                // parent is cast to RFQ, so a parent of any other type throws here.
                this.RFQUID = ((RFQ)mFactory.DefaultParentBusinessObjects[0]).UID;
            }
        }

        /// <summary>
        /// Initializes the state of this instance with the specified quoteable object (e.g. Human Resource).
        /// </summary>
        protected virtual void Init(IQuoteable quoteable)
        {
            if (quoteable != null)
            {
                using (BatchHelper bd = new BatchHelper(mJob, this.mFactory))
                {
                    this.Code = quoteable.Code;
                    this.Description = quoteable.Description;
                    this.UserTag1UID = quoteable.UserTag1UID;
                    this.UserTag2UID = quoteable.UserTag2UID;
                    this.UserTag3UID = quoteable.UserTag3UID;
                    this.QuoteGroupUID = quoteable.QuoteGroupUID;
                    this.UnitOfMeasureUID = quoteable.UnitOfMeasureUID;
                    this.AlternateUnitOfMeasureUID = quoteable.AlternateUnitOfMeasureUID;
                    this.Quantity = new Quantity(this, quoteable.Quantity);
                    this.MinorityGoalAllowance = quoteable.DbeAllowance;
                }
            }
        }

        protected override void Dispose()
        {
            IQuoteable quoteable = this.QuoteableObject;
            if (quoteable != null)
            {
                quoteable.BusinessObjectUpdated -= this.QuoteableObjectUpdatedHandler;
            }
            this.mRFQ = null;
            this.mQuoteable = null;
            this.mQuoteableObjectUpdatedHandler = null;
            base.Dispose();
        }

        /// <summary>
        /// Called by the public Delete methods.
        /// </summary>
        protected override object[] DeleteEx(object caller)
        {
            // The item is captured before deletion and handed to PostDelete, so the same object
            // can be unsubscribed afterwards.
            return new object[] { this.QuoteableObject };
        }

        /// <summary>
        /// Called by public Delete methods after the object is deleted.
        /// </summary>
        protected override void PostDelete(object caller, object[] args)
        {
            IQuoteable quoteable = (IQuoteable)args[0];

            // Only a live item is unsubscribed. A deleted item is left alone, and the cached
            // delegate is kept in that case.
            if (quoteable != null && !quoteable.IsDeleted)
            {
                quoteable.BusinessObjectUpdated -= this.QuoteableObjectUpdatedHandler;
                this.mQuoteableObjectUpdatedHandler = null;
            }
        }

        /// <summary>
        /// Clone this object to the specified Job.
        /// </summary>
        /// <param name="job">The Job to clone to.</param>
        /// <param name="isMove">This parameter specifies whether this is a copy or a move,
        /// passing true would suppress some actions when we knew the original object is going to be deleted.</param>
        /// <param name="cloned">Returns true if this object has been cloned, otherwise, false.</param>
        /// <param name="parentColumnName">Specifies the parent column name.</param>
        /// <param name="newParent">Specifies the new owner.</param>
        /// <returns>Returns the cloned object.</returns>
        public override BusinessObject CloneTo(Job job, bool isMove, out bool cloned, string parentColumnName, BusinessObject newParent)
        {
            using (BatchHelper bd = new BatchHelper(mJob, mFactory))
            {
                RFQItem retVal = (RFQItem)base.CloneTo(job, isMove, out cloned, parentColumnName, newParent);
                // The cached item is cleared so the clone resolves its item by ItemUID in its own
                // job instead of reusing this object's cached reference.
                retVal.mQuoteable = null;
                return retVal;
            }
        }

        /// <summary>
        /// Called by MakeUnique after an object was successfully made unique.
        /// </summary>
        /// <param name="originalDescriptor"></param>
        /// <param name="appendNumberToOriginalDescriptor"></param>
        protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
        {
            // ItemOrder is a unique descriptor column, so a made-unique copy gets a fresh
            // highest-plus-one order instead of keeping the source's order. The write goes
            // straight to the column.
            int newItemOrder = this.GetNextItemOrder();
            this.SetColumnValueDirect("ItemOrder", newItemOrder);
        }

        /// <summary>
        /// Handles a data column event.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="inputSource"></param>
        /// <param name="proposedValue"></param>
        /// <param name="validationResult"></param>
        /// <returns></returns>
        public override bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
        {
            switch (columnName)
            {
                case "ItemUID":
                    // Without an RFQ there is nothing to validate against, so any ItemUID passes
                    // to the base check.
                    if (this.RFQ != null)
                    {
                        // proposedValue must be a boxed Guid; a null or any other type throws on
                        // this cast.
                        Guid value = (Guid)proposedValue;
                        IQuoteable item = this.QuoteableFactory.GetBusinessObject(mJob, value) as IQuoteable;
                        string messageTitle;
                        string messageBody;

                        // An ItemUID that resolves to no item is not rejected here. Only the
                        // message title is reported with the error.
                        if (item != null && !this.RFQ.IsValidToCreate(item, (RFQItemFactory)mFactory, out messageTitle, out messageBody))
                        {
                            validationResult.AddError(columnName, this.ToString(), base.GetHumanReadableName(columnName), messageTitle);
                            return false;
                        }
                    }

                    break;
            }

            return base.PreProcessDataColumnEvent(columnName, inputSource, ref proposedValue, ref validationResult);
        }

        #region Utility functions
        /// <summary>
        /// Gets the corresponding quoteable object.
        /// </summary>
        public IQuoteable QuoteableObject
        {
            get
            {
                // A deleted cached object is not returned
                if (mQuoteable != null && mQuoteable.IsDeleted)
                {
                    // A cached item that has been deleted yields null and is not reloaded, even if
                    // ItemUID still names it.
                    return null;
                }
                else
                {
                    // If the cache entry is invalid reload it.
                    if ((mQuoteable == null) || (!mQuoteable.UID.Equals(this.ItemUID)))
                    {
                        // An empty ItemUID skips the lookup, so with an empty cache the result is
                        // null.
                        if (!this.ItemUID.Equals(System.Guid.Empty))
                        {
                            mQuoteable = this.QuoteableFactory.GetBusinessObject(mJob, this.ItemUID) as IQuoteable;
                        }
                    }

                    return mQuoteable;
                }
            }
        }

        /// <summary>
        /// Adds the event handler.
        /// </summary>
        private void AddQuoteableObjectUpdatedHandler()
        {
            // Only an existing, unpublished RFQ follows later edits to its item. Lines on a
            // published RFQ keep the values they had when they were published.
            if (this.RFQ != null && !this.RFQ.IsStatusPublished && this.QuoteableObject != null)
            {
                this.QuoteableObject.BusinessObjectUpdated += this.QuoteableObjectUpdatedHandler;
            }
        }

        private BusinessObjectUpdatedEventHandler QuoteableObjectUpdatedHandler
        {
            get
            {
                // One delegate instance is reused for every += and -=. It is rebuilt on demand
                // after PostDelete clears it.
                if (this.mQuoteableObjectUpdatedHandler == null)
                {
                    this.mQuoteableObjectUpdatedHandler = new BusinessObjectUpdatedEventHandler(this.HandleQuoteableObjectUpdated);
                }

                return this.mQuoteableObjectUpdatedHandler;
            }
        }

        /// <summary>
        /// Handles the BusinessObjectUpdatedEvent from the corresponding quoteable object.
        /// </summary>
        /// <param name="args">BusinessObjectUpdatedEventArgs.</param>
        private void HandleQuoteableObjectUpdated(BusinessObjectUpdatedEventArgs args)
        {
            IQuoteable updatedQuoteable = args.UpdatedObject as IQuoteable;

            // The publish status is checked again here because a subscription made while the RFQ
            // was unpublished stays attached after it is published. From then on, updates are
            // ignored.
            if (updatedQuoteable != null && this.RFQ != null && !this.RFQ.IsStatusPublished)
            {
                // All copies below run inside one BatchHelper scope that covers both the RFQ
                // factory and this item's factory.
                using (BatchHelper batch = new BatchHelper(this.mJob, RFQFactory.GetFactory(), this.mFactory))
                {
                    // Need to update the cost item stuff independently of the lct logic below because the lct settings for this quote could be disabled
                    // and hence, the code / desc. logic will never get invoked.  That is why we are explicitly updating the wbs stuff here.
                    if (this is RFQCostItem && updatedQuoteable is CostItem)
                    {
                        RFQCostItem tThis = (RFQCostItem)this;
                        CostItem tCostItem = (CostItem)updatedQuoteable;

                        // WbsCode and HiddenSort exist only on cost-item lines, so they are synced
                        // only when both sides are cost items.
                        if (args.Contains("WbsCode"))
                        {
                            tThis.WbsCode = tCostItem.WbsCode;
                        }

                        if (args.Contains("HiddenSort"))
                        {
                            tThis.HiddenSort = tCostItem.HiddenSort;
                        }
                    }

                    // Each field is copied only when the update names that column. An edit to some
                    // other column of the item leaves this line's values untouched.
                    if (args.Contains("Code"))
                    {
                        this.Code = updatedQuoteable.Code;
                    }

                    if (args.Contains("Description"))
                    {
                        this.Description = updatedQuoteable.Description;
                    }

                    if (args.Contains("UnitOfMeasureUID"))
                    {
                        this.UnitOfMeasureUID = updatedQuoteable.UnitOfMeasureUID;
                    }

                    if (args.Contains("AlternateUnitOfMeasureUID"))
                    {
                        this.AlternateUnitOfMeasureUID = updatedQuoteable.AlternateUnitOfMeasureUID;
                    }

                    if (args.Contains("UserTag1UID"))
                    {
                        this.UserTag1UID = updatedQuoteable.UserTag1UID;
                    }

                    if (args.Contains("UserTag2UID"))
                    {
                        this.UserTag2UID = updatedQuoteable.UserTag2UID;
                    }

                    if (args.Contains("UserTag3UID"))
                    {
                        this.UserTag3UID = updatedQuoteable.UserTag3UID;
                    }

                    if (args.Contains("QuoteGroupUID"))
                    {
                        this.QuoteGroupUID = updatedQuoteable.QuoteGroupUID;
                    }

                    if (args.Contains("MinorityGoalAllowance"))
                    {
                        // The event names the column MinorityGoalAllowance, but the value is read
                        // from the item's DbeAllowance.
                        this.MinorityGoalAllowance = updatedQuoteable.DbeAllowance;
                    }

                    // The quantity column name differs by quoteable type, so the item supplies it.
                    // A new Quantity bound to this object is built from the item's value.
                    if (args.Contains(updatedQuoteable.QuantityColumnName))
                    {
                        // Retrieve the quantity property from updatedQuoteable (e.g. workers/hours/base)
                        this.Quantity = new Quantity(this, updatedQuoteable.Quantity);
                    }

                    if (args.Contains("CurrencyUID"))
                    {
                        // CurrencyUID is not stored on this row; the getter reads it from the
                        // item. So the value is not copied. Instead, this object raises its own
                        // update with the item's old and new values so its listeners see the
                        // change.
                        this.OnBusinessObjectUpdated("CurrencyUID", args.GetOldValue("CurrencyUID"), args.GetNewValue("CurrencyUID"), true);
                    }
                }
            }
        }

        /// <summary>
        /// This method is invoked when the the ItemOrder column is not set (i.e. the default value).
        /// If mJob is not null and ItemOrder isDefault, then an ItemOrder should be assigned to this object.
        /// </summary>
        protected void SetItemOrder()
        {
            // 0 marks an unassigned order. An order that is already set is kept, and nothing is
            // assigned without a job.
            if (mJob != null && this.ItemOrder == RFQItem.OrderDefault)
            {
                this.ItemOrder = this.GetNextItemOrder();
            }
        }

        /// <summary>
        /// Gets the next ItemOrder.
        /// </summary>
        /// <returns>An integer.</returns>
        private int GetNextItemOrder()
        {
            // Calculate the next order.
            int newOrder = 0;
            // Do not call GetDependentBusinessObjects here because batch deletion of child objects might not have occurred yet.

            foreach (RFQItem item in this.Factory.GetBusinessObjects(mJob))
            {
                if (newOrder < item.ItemOrder)
                {
                    newOrder = item.ItemOrder;
                }
            }

            // We want to preserve 0, so the next order is always above the highest one.
            newOrder = newOrder + 1;
            // Returns one more than the highest ItemOrder among all of this factory's items in the
            // job, not just this RFQ's items. For example, orders 0, 3 and 7 give 8, and no items
            // give 1. The result is therefore never 0, so it cannot clash with OrderDefault.
            return newOrder;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets and sets the text that will be display on an ItemListForm and in BodyText.
        /// This property corresponds to the Code column.
        /// </summary>
        [DatabaseColumn("Code", SqlDbType.NVarChar, 100, HumanReadableIndex = 1, IsReadOnly = true)]
        public string Code
        {
            get
            {
                return this.GetColumnString("Code");
            }

            set
            {
                this.SetColumnValueDirect("Code", value);
            }
        }

        /// <summary>
        /// Gets and sets this RFQItem's description.
        /// This property corresponds to the Description column.
        /// </summary>
        [DatabaseColumn("Description", SqlDbType.NVarChar, 5000, HumanReadableIndex = 2, IsReadOnly = true, UseMemoEditor = false)]
        public string Description
        {
            get
            {
                return this.GetColumnString("Description");
            }

            set
            {
                this.SetColumnValueDirect("Description", value);
            }
        }

        /// <summary>
        /// Gets and sets this RFQItems's quote group reference.
        /// This property corresponds to the QuoteGroupUID column.
        /// </summary>
        [DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 19, IsReadOnly = true, PickRegisterImageName = "FoundationSetupData.svg", FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory")]
        public Guid QuoteGroupUID
        {
            get
            {
                return this.GetColumnGuid("QuoteGroupUID");
            }

            set
            {
                this.SetColumnValueDirect("QuoteGroupUID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets and sets the this RFQItem's user tag 1 reference.
        /// This property corresponds to the UserTag1UID column.
        /// </summary>
        [DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 20, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag1UID
        {
            get
            {
                return this.GetColumnGuid("UserTag1UID");
            }

            set
            {
                this.SetColumnValueDirect("UserTag1UID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets and sets this RFQItem's user tag 2 reference.
        /// This property corresponds to the UserTag2UID column.
        /// </summary>
        [DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 21, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag2UID
        {
            get
            {
                return this.GetColumnGuid("UserTag2UID");
            }

            set
            {
                this.SetColumnValueDirect("UserTag2UID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets and sets this RFQItem's user tag 3 reference.
        /// This property corresponds to the UserTag3UID column.
        /// </summary>
        [DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag3UID
        {
            get
            {
                return this.GetColumnGuid("UserTag3UID");
            }

            set
            {
                this.SetColumnValueDirect("UserTag3UID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets and sets the unit of measure of this RFQItem.
        /// This property corresponds to the UnitOfMeasureUID column.
        /// </summary>
        [DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 8, IsReadOnly = true, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", EnablingProperty = "IsUnitOfMeasureUIDEnabled", IsUnitOfMeasureColumn = true)]
        public override Guid UnitOfMeasureUID
        {
            get
            {
                return this.GetColumnGuid("UnitOfMeasureUID");
            }

            set
            {
                this.SetColumnValueDirect("UnitOfMeasureUID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets currency of this RFQItem.
        /// </summary>
        [DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, IsDatabaseColumn = false, HumanReadableIndex = 8.1f, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsReadOnly = true)]
        public override Guid CurrencyUID
        {
            get
            {
                if (this.QuoteableObject != null)
                {
                    return this.QuoteableObject.CurrencyUID;
                }

                // With no resolvable item there is no currency, and Guid.Empty is returned.
                return Guid.Empty;
            }

            // Assignments are ignored because the currency always comes from the item.
            set
            {
            }
        }

        /// <summary>
        /// Gets and sets the alternate unit of measure of this RFQItem.
        /// This property corresponds to the AlternateUnitOfMeasureUID column.
        /// </summary>
        [DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
        public override Guid AlternateUnitOfMeasureUID
        {
            get
            {
                return this.GetColumnGuid("AlternateUnitOfMeasureUID");
            }

            set
            {
                this.SetColumnValueDirect("AlternateUnitOfMeasureUID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets the default tax rate for this object.
        /// </summary>
        [DatabaseColumn("DefaultTaxRate", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.DecimalPrecision3, FieldFormat = FieldFormat.FormatPercent)]
        public double DefaultTaxRate
        {
            get
            {
                return (double)this.GetColumnDouble("DefaultTaxRate");
            }

            set
            {
                this.SetColumnValueDirect("DefaultTaxRate", value);
            }
        }

        /// <summary>
        /// Gets and sets the item order of this object, which determines the display order of all items in the collection.
        /// Special note: Items that have the same order are naturally sorted by the DB.
        /// That means that deviding an item's ItemOrder by 10 won't move the item up in order because they will have the same ItemOrder.
        /// ActualItemOrder will be off too because it calculates the ItemOrder based on the number of items.
        /// Items in a linked collection cannot adjust ItemOrder on itself due to the fact they are readonly. Instead, 
        /// in such case owner needs to adjust ItemOrder.
        /// </summary>
        [DatabaseColumn("ItemOrder", SqlDbType.Int, 4, IsUnique = true, IsUniqueDescriptor = true, IsReadOnly = true)]
        public int ItemOrder
        {
            get
            {
                return this.GetColumnInt("ItemOrder");
            }

            set
            {
                this.SetColumnValueDirect("ItemOrder", value);
            }
        }

        /// <summary>
        /// Sets the value of the ItemUID column.
        /// </summary>
        protected void SetItemUID(Guid value)
        {
            using (BatchHelper batch = new BatchHelper(mJob, QuoteableFactory))
            {
                // The old item must be captured before the cache is cleared and ItemUID changes.
                // Read afterwards, QuoteableObject would resolve the new item, and the old one
                // would keep its subscription.
                IQuoteable oldItem = this.QuoteableObject;

                // Invalidate cached data
                this.mQuoteable = null;

                // Events are re-wired and values re-copied only when the column write returns
                // true. Otherwise the existing subscription is left in place.
                if (this.SetColumnValueDirect("ItemUID", this.ConvertGuid(value)))
                {
                    // Sink BusinessObject events from old and new objects
                    if (oldItem != null)
                    {
                        oldItem.BusinessObjectUpdated -= this.QuoteableObjectUpdatedHandler;
                    }

                    IQuoteable newItem = this.QuoteableObject;
                    // A null new item leaves the copied fields as they were. Unlike
                    // AddQuoteableObjectUpdatedHandler, this path subscribes without checking
                    // publish status; the handler's own check still applies.
                    this.Init(newItem);

                    if (newItem != null)
                    {
                        newItem.BusinessObjectUpdated += this.QuoteableObjectUpdatedHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Gets and sets this object's note.
        /// This property corresponds to the Note column.
        /// </summary>
        [DatabaseColumn("Note", SqlDbType.NVarChar, 200)]
        public string Note
        {
            get
            {
                return this.GetColumnString("Note");
            }

            set
            {
                this.SetColumnValueDirect("Note", value);
            }
        }

        /// <summary>
        /// Gets and sets this object's quantity.
        /// This property corresponds to the Quantity column.
        /// </summary>
        [DatabaseColumn("Quantity", SqlDbType.Float, 8, HumanReadableIndex = 3, IsReadOnly = true, DecimalPrecision = DecimalPrecision.DecimalPrecision2, FieldFormat = FieldFormat.FormatNone)]
        [ViewDependentColumn("Quantity", ViewDependency.ComputedColumn)]
        public Quantity Quantity
        {
            get
            {
                return this.GetColumnQuantity("Quantity");
            }

            set
            {
                this.SetColumnValueDirect("Quantity", value);
            }
        }

        /// <summary>
        /// Gets and sets the RFQ reference to this object.
        /// This property corresponds to the RFQUID column.
        /// </summary>
        [DatabaseColumn("RFQUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.RFQFactory", IsOwner = true)]
        public Guid RFQUID
        {
            get
            {
                return this.GetColumnGuid("RFQUID");
            }

            set
            {
                // Clearing the cache forces the RFQ getter to reload the RFQ for the new RFQUID on
                // its next read.
                this.mRFQ = null;
                this.SetColumnValueDirect("RFQUID", this.ConvertGuid(value));
            }
        }

        /// <summary>
        /// Gets and sets the minority goal allowance.
        /// This property corresponds to the MinorityGoalAllowance column.
        /// </summary>
        [DatabaseColumn("MinorityGoalAllowance", SqlDbType.Float, 8, HumanReadableIndex = 40, DecimalPrecision = DecimalPrecision.DecimalPrecision3, FieldFormat = FieldFormat.FormatPercent, IsReadOnly = true)]
        public double MinorityGoalAllowance
        {
            get
            {
                return (double)this.GetColumnDouble("MinorityGoalAllowance");
            }

            set
            {
                this.SetColumnValueDirect("MinorityGoalAllowance", value);
            }
        }

        /// <summary>
        /// Gets the reference to the RFQ.
        /// </summary>
        public RFQ RFQ
        {
            get
            {
                // If there is an invalid object reference, reload it
                if ((mRFQ == null) || (!mRFQ.UID.Equals(this.RFQUID)))
                {
                    // With an empty RFQUID the cached RFQ is returned unchanged, which is null
                    // until an RFQ has been loaded.
                    if (!this.RFQUID.Equals(System.Guid.Empty))
                    {
                        mRFQ = RFQFactory.GetFactory().GetRFQ(mJob, this.RFQUID);
                    }
                }

                return mRFQ;
            }
        }

        /// <summary>
        /// Gets whether this RFQItem's RFQ is published.
        /// </summary>
        public bool IsPublished
        {
            get
            {
                RFQ tRFQ = this.RFQ;
                // False both when the RFQ cannot be resolved and when it is unpublished.
                return tRFQ != null && tRFQ.IsStatusPublished;
            }
        }
        #endregion
    }
}
