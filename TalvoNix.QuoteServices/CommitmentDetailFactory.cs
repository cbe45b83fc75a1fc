using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices {
	/// <summary>
	/// Factory for commitment detail business objects.
	/// </summary>
	public class CommitmentDetailFactory : BusinessObjectFactory, ICloudObsoleteFactory {
		#region Static
		/// <summary>
		/// The static instance for CommitmentDetailFactory.
		/// </summary>
		private static readonly CommitmentDetailFactory mInstance = new CommitmentDetailFactory();

		/// <summary>
		/// The names follow the enum's declaration order and are used as the predefined values for
		/// CommitMethodText.
		/// </summary>
		public static readonly string[] CommitMethods = Enum.GetNames( typeof( CommitMethod ) );

		/// <summary>
		/// Initializes the static instance of CommitmentDetailFactory.
		/// </summary>
		/// <returns>void</returns>
		public static void Initialize() {
			// Initialize the instance with the CommitmentDetail businessobject and table name
			mInstance.Init( new CommitmentDetail(), "CommitmentDetails" );
			// Keys are the enum names in general ("G") format so they match the strings
			// CommitMethods offers as predefined values.
			mInstance.AddLocalizedColumnValues(
				"CommitMethodText",
				CommitMethod.Pending.ToString( "G" ), UIContent.CommitMethodPending,
				CommitMethod.All.ToString( "G" ), UIContent.CommitMethodAll,
				CommitMethod.ByPercent.ToString( "G" ), UIContent.CommitMethodByPercent,
				CommitMethod.ByCost.ToString("G"), UIContent.CommitMethodByCost,
				CommitMethod.ByQuantity.ToString( "G" ), UIContent.CommitMethodByQuantity );
		}

		/// <summary>
		/// Get the UI predefined values for the specified column.
		/// </summary>
		/// <param name="columnName">The column name.</param>
		/// <returns>A localized object array of predefined values.</returns>
		protected override object[] GetPredefinedValuesInternal( string columnName ) {
			if( columnName == "CommitMethodText" ) {
				return CommitMethods;
			}

			return base.GetPredefinedValuesInternal( columnName );
		}

		/// <summary>
		/// Post-constructor initialization to handle columns with self dependencies.
		/// </summary>
		protected override void PostInit() {
			base.PostInit();

            // Each committed amount column is enabled only while its matching commit method flag
            // is set.
            AddEnablingDependency("CommitMethodIsCost", new string[] { "CommittedCost" });
            AddEnablingDependency("CommitMethodIsQuantity", new string[] { "CommittedQuantity" });
            AddEnablingDependency("CommitMethodIsPercent", new string[] { "CommittedPercent" });
        }
		#endregion

		/// <summary>
		/// Create an action consumer.  This will allow custom verification of allowing, enabling, and checking valid actions.
		/// </summary>
		/// <returns>A new BusinessObjectFactoryActionConsumer.</returns>
		protected override BusinessObjectFactoryActionConsumer CreateActionConsumer() {
			return new CommitmentDetailFactoryActionConsumer( this );
		}

		#region Constructor
		/// <summary>
		/// Defines the constructor for CommitmentDetailFactory.
		/// </summary>
		private CommitmentDetailFactory() {}
		#endregion

		/// <summary>
		/// Gets the CommitmentDetailFactory.
		/// </summary>
		/// <returns>The CommitmentDetailFactory</returns>
		public static CommitmentDetailFactory GetFactory() {
			return mInstance;
		}

		/// <SUMMARY>
		/// Determines if the security system should handle the security of this object.
		/// </SUMMARY>
		/// <returns>
		/// True since the factory does implement security fields.
		/// </returns>
		public override bool HasSecurityFields {
			get {
				return true;
			}
		}
		
		protected override void VerifyIsActionVisible( Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible ) {
			// Cut, paste and new are hidden in the tree; paste is also disabled separately in
			// VerifyIsActionEnabled.
			if( action.Identifier == "EditCut" || action.Identifier == "EditPaste" || action.Identifier == "EditNew" ) {
				// No constrained cut/new/paste from the tree
				isVisible = false;
			}
		}

		/// <summary>
		/// Gets the enumeration associated with the specified column.
		/// </summary>
		/// <param name="columnName">The column name.</param>
		/// <returns>The type of the enumeration.</returns>
		public override Type GetEnumeration( string columnName ) {
			if( columnName == "CommitMethodId" ) {
				return typeof( CommitMethod );
			}

			return base.GetEnumeration( columnName );
		}

		/// <summary>
		/// Create a new business object with default values.  This object will be flagged as new and dirty
		/// and the values will not be written to the database until "WriteChanges" is called on the
		/// JobDatabaseconnection.
		/// </summary>
		/// <param name="job">The job to create the business object on.</param>
		/// <returns>The new business object.</returns>
		protected override BusinessObject CreateDefaultBusinessObject( Job job ) {
			// Only the first default parent is used; with none the detail is created without a
			// parent.
			Commitment parent = DefaultParentBusinessObjects != null && DefaultParentBusinessObjects.Count > 0 ? (Commitment) DefaultParentBusinessObjects[ 0 ] : null;

			return CreateCommitmentDetail( job, parent );
		}

		/// <summary>
		/// Create an existing business object with the provided values.  Child objects for this object
		/// will be created when they are requested (not immediately).
		/// </summary>
		/// <param name="job">The job to create the business object on.</param>
		/// <param name="columnValues">The column values.</param>
		/// <returns>The new business object.</returns>
		protected override BusinessObject CreateExistingBusinessObject( Job job, object[] columnValues ) {
			return new CommitmentDetail( job, columnValues, this );
		}

        protected override List<BusinessObject> PreCreateBusinessObjects(Job job, ArrayList defaultParents, string columnName, ref object proposedValue, out bool aborted) {
            List<BusinessObject> commitmentDetailList = null;
            aborted = false;

            // Nothing is created without parents or with an empty GUID; returning null tells the
            // caller no details were made here.
            if (defaultParents != null && defaultParents.Count > 0 && proposedValue != null) {
                Guid nullGuid = new Guid();
                if (!nullGuid.Equals(proposedValue)) {
                    Guid uid = (Guid)proposedValue;
                    BusinessObject bo = null;

                    // Only these three column names produce an object; any other column returns
                    // null.
                    if (columnName == "CostItemUID") {
                        bo = CostItemFactory.GetFactory().GetBusinessObject(job, uid);
                    }

                    if (columnName == "ResourceUID") {
                        bo = ResourceFactory.GetFactory().GetBusinessObject(job, uid);
                    }

                    if (columnName == "QuoteUID") {
                        bo = QuoteFactory.GetFactory().GetBusinessObject(job, uid);
                    }

                    if (bo != null) {
                        ArrayList businessObjects = new ArrayList();
                        businessObjects.Add(bo);

                        // The looked-up object is inserted as a paste, reusing the same path as a
                        // user paste; an empty result leaves the list null.
                        ArrayList rows = InsertBusinessObjects(job, defaultParents, businessObjects, InsertActionFlags.Paste, false);
                        if (rows != null && rows.Count > 0) {
                            commitmentDetailList = rows.Cast<BusinessObject>().ToList();
                        }
                    }
                }
            }
            return commitmentDetailList;
        }

        protected override void VerifyIsActionEnabled(Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isEnabled) {
            // Paste is disabled as an action even though the factory accepts it through
            // PreCreateBusinessObjects and drag and drop.
            if (action.Identifier == "EditPaste") {
                isEnabled = false;
            }
        }

		/// <summary>
		/// Create a new commitment detail object.
		/// </summary>
		/// <param name="job">The related job.</param>
		/// <param name="parent">The parent commitment.</param>
		/// <returns>The new commitment detail object.</returns>
		public CommitmentDetail CreateCommitmentDetail( Job job, Commitment parent ) {
			return (CommitmentDetail) CreateBusinessObject( job, new CreateCommand( job, parent ), new GetCommand() );
		}

		/// <summary>
		/// Verify the allowed action associated with the dropping one or more objects onto another one:
		///
		///	Acceptable actions are: Insert, Drop, and/or Reorder
		///
		/// Also, allow toggling of specific source and dest. Return "Drop" when the call should be ignored.
		/// To determine if it something should be dragged, call the QueryContinueDrag() method.
		/// </summary>
		/// <param name="job">The target Job.</param>
		/// <param name="source">The source object(s).</param>
		/// <param name="dest">The destination object which the source object(s) were dropped on top of.</param>
		/// <returns>The allowed action.</returns>
		/// <remarks>
		/// It would be more appropriate for this method to be in BusinessObjectFactory, but it would require an include of businessobjects in there.
		/// </remarks>
		public override InsertActionFlags GetAllowedInsertAction( Job job, object source, object dest ) {
			InsertActionFlags allowedAction = InsertActionFlags.None;

			Commitment destInLoop = null;
			if ( dest is Commitment ) {
				destInLoop = (Commitment) dest;
			}

			// Paste is allowed only onto a Commitment, from a Quote, Resource or CostItem in the
			// same job; every other combination gives None.
			if ( destInLoop != null ) {
				// For Quote, CostItem, Resource BO types where the source is from the same job
				// Not currently supported: copy between jobs, link to a different job, single Commitment object as source object
				if ( source is BusinessObject && ( (BusinessObject) source ).JobAttachedTo == job ) {
					if ( source is Quote || source is ResourceServices.Resource || source is CostItemServices.CostItem ) {
						allowedAction = InsertActionFlags.Paste;
					}
				}
			}

			return allowedAction;
		}

		/// <summary>
		/// Valid for Commitments
		/// </summary>
		protected override bool PreInsertBusinessObjects( Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses ) {
			// An empty parent or object list rejects the insert before any parent is examined.
			if( parentObjects == null || parentObjects.Count == 0 || objects.Count == 0 ) {
				return false;
			}

			foreach( Commitment commitment in parentObjects ) {
				CommitmentDetail[] details = commitment.GetDetails();
				bool hasCostItems = details.Any( d => d.CostItem != null );
				bool hasResources = details.Any( d => d.Resource != null );

				// Must add either multiple Quotes or one CostItem or one Resource
				if( objects[ 0 ] is Quote ) {
					Quote[] quotes = objects.Cast<Quote>().ToArray();
					if( ! ValidateQuoteSelection( quotes ) ) {
						return false;
					}

					// Quote seller and commitment seller should match
					if( commitment.ContactUID != Guid.Empty && quotes.Any( q => q.ContactUID != commitment.ContactUID ) ) {
						Utility.MessageBoxShow( UIContent.CommitmentCreatorPickErrorSellers );
						return false;
					}

					// Compatable types, if already existing
					if( hasCostItems && quotes.Any( q => q.QuoteResourceItems.Count > 0 ) || hasResources && quotes.Any( q => q.QuoteCostItems.Count > 0 ) ) {
						Utility.MessageBoxShow( UIContent.CommitmentRecordPickErrorCostItemsAndResources );
						return false;
					}
				} else if( objects[ 0 ] is CostItem ) {
					if( hasResources ) {
						Utility.MessageBoxShow( UIContent.CommitmentRecordPickErrorCostItemsAndResources );
						return false;
					}
				} else if( objects[ 0 ] is Resource ) {
					if( hasCostItems ) {
						Utility.MessageBoxShow( UIContent.CommitmentRecordPickErrorCostItemsAndResources );
						return false;
					}
				} else {
					// Any object that is not a Quote, CostItem or Resource rejects the whole
					// insert.
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Test for common errors between parent/child types.
		/// </summary>
		/// <param name="quotes"></param>
		/// <returns></returns>
		public static bool ValidateQuoteSelection( Quote[] quotes ) {
			// All quotes must share one seller, so two or more distinct ContactUID values reject
			// the whole selection.
			if( quotes.Select( q => q.ContactUID ).Distinct().Count() > 1 ) {
				Utility.MessageBoxShow( UIContent.CommitmentCreatorPickErrorSellers, UIContent.Attention );
				return false;
			}

			if( quotes.Length > 0 ) {
				// Only the first quote is tested for an ad hoc contact; the distinct-contact check
				// above already forces all quotes to share one contact.
				if( quotes.First().UsingAdHocContact ) {
					Utility.MessageBoxShow( UIContent.CommitmentCreatorPickErrorAdhocSeller, UIContent.Attention );
					return false;
				}

				bool hasResources = quotes.Count( q => q.QuoteResourceItems.Count > 0 ) > 0;
				// This fails when any quote has cost items and any quote has resources. An
				// empty array skips all of these checks and returns true.
				if( quotes.Any( q => q.QuoteCostItems.Count > 0 ) && hasResources ) {
					Utility.MessageBoxShow( UIContent.CommitmentCreatorPickErrorCostItemsAndResources, UIContent.Attention );
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Insert the list of objects (quotes, cost items or resources) into the list of parents or perform the requested drag/drop/cut/copy/paste operation.
		/// </summary>
		/// <param name="job">The job.</param>
		/// <param name="parentObjects">The list of parents.</param>
		/// <param name="objects">The list of objects to insert.</param>
		/// <param name="action">The drag/drop action to perform.</param>
		/// <param name="userResponses">A table which can be provided ahead of time (as a hint) to help the user decide what action to perform. This also acts as an OUTPUT parameter, it will be filled with a table response, corresponding to each object it processed.</param>
		/// <returns>The list of inserted objects.</returns>
		protected override ArrayList InsertBusinessObjects( Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses ) {
			ArrayList insertedDetails = new ArrayList();
			// Only paste is handled; any other action returns an empty list and nothing is
			// created.
			if( ( action & InsertActionFlags.Paste ) == 0 ) {
				return insertedDetails;
			}
			
			// The batch covers both this factory and the commitment factory, because quotes insert
			// details through the commitment factory and may also set the commitment's contact.
			using( new BatchHelper( job, this, CommitmentFactory.GetFactory() ) ) {
				foreach( Commitment commitment in parentObjects ) {
					foreach( object objectsToInsert in objects ) {
						if( objectsToInsert is Quote ) {
							Quote insertedQuote = (Quote) objectsToInsert;

							List<QuoteItem> quoteItems = new List<QuoteItem>();
							// Cost items are added before resource items, so inserted details
							// follow that order within each quote.
							quoteItems.AddRange( insertedQuote.QuoteCostItems.Cast<QuoteItem>() );
							quoteItems.AddRange( insertedQuote.QuoteResourceItems.Cast<QuoteItem>() );

							insertedDetails.AddRange( CommitmentFactory.GetFactory().InsertDetails( job, commitment, quoteItems ) );

							// Associate contact
							if( commitment.ContactUID == Guid.Empty ) {
								commitment.ContactUID = insertedQuote.ContactUID;
							}
						} else if( objects[ 0 ] is CostItem ) {
							CommitmentDetail detail = GetFactory().CreateCommitmentDetail( job, commitment );
							detail.CostItemUID = ( (CostItem) objectsToInsert ).UID;
							// Details made from a cost item or a resource start committed by cost.
							detail.CommitMethodId = (int) CommitMethod.ByCost;
							insertedDetails.Add( detail );
						} else if( objects[ 0 ] is Resource ) {
							CommitmentDetail detail = GetFactory().CreateCommitmentDetail( job, commitment );
							detail.ResourceUID = ( (Resource) objectsToInsert ).UID;
							detail.CommitMethodId = (int) CommitMethod.ByCost;
							insertedDetails.Add( detail );
						}
					}
				}
			}

			return insertedDetails;
		}

		/// <summary>
		/// Get the First business object that has the specified property and the specifed value.
		/// </summary>
		/// <param name="job">The Job.</param>
		/// <param name="uid">The column value.</param>
		/// <returns>The business object.</returns>
		public CommitmentDetail GetCommitmentDetail( Job job, Guid uid ) {
			return (CommitmentDetail) GetBusinessObject( job, uid );
		}

		/// <summary>
		/// Get details from a parent.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="commitment"></param>
		/// <returns></returns>
		public CommitmentDetail[] GetCommitmentDetails( Job job, Commitment commitment ) {
			return GetBusinessObjects( job, "CommitmentUID", commitment.UID ).Cast<CommitmentDetail>().ToArray();
		}

		/// <summary>
		/// Get a specific parent/child relationship.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="costItem"></param>
		/// <returns></returns>
		public CommitmentDetail[] GetCommitmentDetails( Job job, CostItem costItem ) {
			if ( costItem != null ) {
				return GetBusinessObjects( job, "CostItemUID", costItem.UID ).Cast<CommitmentDetail>().ToArray();	
			}
			return new CommitmentDetail[] {};
		}

		/// <summary>
		/// Get a specific parent/child relationship.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="resource"></param>
		/// <returns></returns>
		public CommitmentDetail[] GetCommitmentDetails( Job job, Resource resource ) {
			if( resource != null ) {
				return GetBusinessObjects( job, "ResourceUID", resource.UID ).Cast<CommitmentDetail>().ToArray();
			}
			return new CommitmentDetail[] {};
		}

		/// <summary>
		/// Get a specific parent/child relationship.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="quoteItem"></param>
		/// <returns></returns>
		public CommitmentDetail[] GetCommitmentDetails( Job job, QuoteItem quoteItem ) {
			// Unlike the cost item and resource overloads, a null quote item is not guarded here.
			return GetBusinessObjects( job, "QuoteItemUID", quoteItem.UID ).Cast<CommitmentDetail>().ToArray();
		}

		/// <summary>
		/// Get a specific parent/child relationship.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="quote"></param>
		/// <returns></returns>
		public CommitmentDetail[] GetCommitmentDetails( Job job, Quote quote ) {
			// Underlying query is joining to QuoteItem, so need to post filter for any details that might be dependent upon a CostItem/Resource
			return GetBusinessObjects( job ).Cast<CommitmentDetail>().Where( d => d.QuoteUID == quote.UID ).ToArray();
		}

		/// <summary>
		/// Verify the new set of columns, manipulate if necessary.
		/// </summary>
		/// <param name="job">The job.</param>
		/// <param name="originalVersionNumber">The original version number.</param>
		/// <param name="isInternalRelease">True if the original release was internal.</param>
		/// <param name="table">The table.</param>
		protected override void UpgradeData( Job job, string originalVersionNumber, bool isInternalRelease, DataTable table ) {
			if( UtilityServices.Configuration.BidBuildVersion.IsVersionOlder( originalVersionNumber, "13.0.0.10" ) ) {
				// Lookup details included existing data, upgrade to match new expected form of data:
				//	Parent missing creation time: lookup from related commitment
				//	Child missing currency: lookup from quote item
				DataTable quoteTable = table.DataSet.Tables[ QuoteFactory.GetFactory().TableName ];
				DataTable quoteItemTable = table.DataSet.Tables[ QuoteCostItemFactory.GetFactory().TableName ];
				DataTable commitmentTable = table.DataSet.Tables[ CommitmentFactory.GetFactory().TableName ];

				// Rows are grouped by parent so each commitment row is looked up once and its
				// create date and currency are resolved once for all of its details.
				foreach( IGrouping<Guid, DataRow> detailGroup in table.AsEnumerable().Cast<DataRow>().GroupBy( r => DataAccessManager.GetSafeDbGuid( r[ "CommitmentUID" ] ) ) ) {
					// Prepare to fill in old commitment information
					Guid commitmentUid = detailGroup.Key;
					// A detail whose commitment row is absent gets the empty date, so its own
					// CreateDate is left untouched below.
					DataRow commitmentRow = commitmentTable.Select( "UID=" + DataAccessManager.PrepForSql( commitmentUid ) ).FirstOrDefault();
					DateTime createDate = commitmentRow == null ? DataAccessManager.EmptyDateTime : DataAccessManager.GetSafeDbDateTime( commitmentRow[ "CreateDate" ], false );
					Guid? currencyUid = null;

					foreach( DataRow oldCommitmentDetailRow in detailGroup ) {
						// Prepare to fill in old commitmentdetail information
						Guid quoteItemUid = DataAccessManager.GetSafeDbGuid( oldCommitmentDetailRow[ "QuoteItemUID" ] );
						DataRow quoteItemRow = quoteItemTable.Select( "UID=" + DataAccessManager.PrepForSql( quoteItemUid ) ).FirstOrDefault();
						if( quoteItemRow != null ) {
							// Older rows kept the cost item only through the quote item, so
							// ItemUID is copied onto the detail; a detail whose quote item row is
							// missing keeps its current CostItemUID.
							oldCommitmentDetailRow[ "CostItemUID" ] = DataAccessManager.GetSafeDbGuid( quoteItemRow[ "ItemUID" ] );

							// Associate currency from quote (table data is alphabetical, and quote is missing from this function's data domain)
							if( currencyUid == null ) {
								Guid quoteUid = DataAccessManager.GetSafeDbGuid( quoteItemRow[ "QuoteUID" ] );
								DataRow quoteRow = quoteTable.Select( "UID=" + DataAccessManager.PrepForSql( quoteUid ) ).FirstOrDefault();
								if( quoteRow != null ) {
									currencyUid = DataAccessManager.GetSafeDbGuid( quoteRow[ "CurrencyUID" ] );
								}
							}
						}

						if( createDate != DataAccessManager.EmptyDateTime ) {
							oldCommitmentDetailRow[ "CreateDate" ] = createDate;
						}
					}

					// Currency is written only when a quote row was found and the parent row
					// exists; otherwise the commitment keeps its stored currency.
					if( currencyUid != null && commitmentRow != null ) {
						// Associate currency to the parent, not the children
						commitmentRow[ "CurrencyUID" ] = currencyUid;	
					}
				}
			}

			// The base upgrade runs after this pass, so it sees the rows already filled in here.
			base.UpgradeData( job, originalVersionNumber, isInternalRelease, table );
		}

		/// <summary>
		/// Convert the delete trail data back into the original set of business objects and restore them
		/// </summary>
		/// <param name="undeleteInfos">The list of delete infos</param>
		protected override void RestoreDeletedObjects( ArrayList undeleteInfos ) {
			// The job is taken from the first entry, so every entry is assumed to belong to it and
			// the list must not be empty.
			Job job = ( (UndeleteInfo) undeleteInfos[ 0 ] ).Job;

			using( new BatchHelper( job, this ) ) {
				foreach( UndeleteInfo undeleteInfo in undeleteInfos ) {
					// Sandbox customers were missing parent records and faulting
					Guid commitmentUid = (Guid) ( (object[]) undeleteInfo.ColumnValues )[ (int) mColumnValueIndices[ "CommitmentUID" ] ];
					Commitment commitment = CommitmentFactory.GetFactory().GetCommitment( job, commitmentUid );
					if( commitment != null ) {
						CommitmentDetail commitmentDetail = CreateCommitmentDetail( job, commitment );
						// A fresh detail attached to the parent receives the deleted values,
						// instead of rebuilding one from the stored columns directly.
						RestoreDeletedObjectCore( commitmentDetail, undeleteInfo, true );
					}
				}
			}
		}

		#region GetCommand and CreateCommand implementations
		/// <summary>
		/// GetCommand defines the GetBusinessObject command.
		/// </summary>
		protected class GetCommand : GetBusinessObjectCommand {
			/// <summary>
			/// Create an instance of the GetCommand.
			/// </summary>
			public GetCommand() {
			}
		}

		/// <summary>
		/// CreateCommand defines the CreateBusinessObject command.
		/// </summary>
		protected class CreateCommand : CreateBusinessObjectCommand {
			private Job mJob;
			private Commitment mParent;

			/// <summary>
			/// Create an instance.
			/// </summary>
			/// <param name="job">job</param>
			/// <param name="parent">parent</param>
			public CreateCommand( Job job, Commitment parent ) {
				mJob = job;
				mParent = parent;
			}

			/// <summary>
			/// New BusinessObject
			/// </summary>
			/// <param name="factory">factory</param>
			/// <returns>BusinessObjectFactory</returns>
			public override BusinessObject NewBusinessObject( BusinessObjectFactory factory ) {
				// The parent may be null when the factory has no default parent.
				return new CommitmentDetail( mJob, mParent, (CommitmentDetailFactory) factory );
			}
		}
		#endregion
	}
}
