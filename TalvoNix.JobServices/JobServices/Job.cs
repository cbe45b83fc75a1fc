using System;
using TalvoNix.DataAccess;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// An estimate and everything in it. The job's own properties are the columns of this object;
	/// its data are the tables of the factories, loaded into their caches by Load and written back
	/// by Save. The library job "HDLibrary" holds the contacts and defaults shared by all jobs.
	/// </summary>
	[Serializable]
	public partial class Job : BusinessObject
	{
		public const string LibraryJobCode = "HDLibrary";

		private bool mIsLoaded;
		private bool mIsJobDirty;
		private bool mIsReadOnly;
		private bool mIsTempJob;
		private int mSaveCount;
		private string mOriginalVersionNumber;
		private readonly object mLoadLock = new object();

		protected internal Job()
		{
		}

		protected internal Job(JobFactory factory, string code)
			: base(null, factory)
		{
			mJob = this;
			SetColumnValueDirect("Code", code);
		}

		protected internal Job(object[] columnValues, JobFactory factory)
			: base(null, columnValues, factory)
		{
			mJob = this;
		}

		#region Properties

		[DatabaseColumn("Code", SqlDbType.NVarChar, 50, IsUniqueDescriptor = true, IsNullAllowed = false, HumanReadableIndex = 0)]
		public string Code
		{
			get { return GetColumnString("Code"); }
		}

		/// <summary>The code as users read it.</summary>
		public string ReadableCode
		{
			get { return Code; }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 1)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("Type", SqlDbType.NVarChar, 50, HumanReadableIndex = 2)]
		public string Type
		{
			get { return GetColumnString("Type"); }
			set { SetColumnValueDirect("Type", value); }
		}

		[DatabaseColumn("Location", SqlDbType.NVarChar, 100)]
		public string Location
		{
			get { return GetColumnString("Location"); }
			set { SetColumnValueDirect("Location", value); }
		}

		[DatabaseColumn("City", SqlDbType.NVarChar, 50)]
		public string City
		{
			get { return GetColumnString("City"); }
			set { SetColumnValueDirect("City", value); }
		}

		[DatabaseColumn("County", SqlDbType.NVarChar, 50)]
		public string County
		{
			get { return GetColumnString("County"); }
			set { SetColumnValueDirect("County", value); }
		}

		[DatabaseColumn("State", SqlDbType.NVarChar, 50)]
		public string State
		{
			get { return GetColumnString("State"); }
			set { SetColumnValueDirect("State", value); }
		}

		[DatabaseColumn("Country", SqlDbType.NVarChar, 50)]
		public string Country
		{
			get { return GetColumnString("Country"); }
			set { SetColumnValueDirect("Country", value); }
		}

		[DatabaseColumn("BidLocation", SqlDbType.NVarChar, 100)]
		public string BidLocation
		{
			get { return GetColumnString("BidLocation"); }
			set { SetColumnValueDirect("BidLocation", value); }
		}

		[DatabaseColumn("BidDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime BidDate
		{
			get { return GetColumnDateTime("BidDate"); }
			set { SetColumnValueDirect("BidDate", value); }
		}

		[DatabaseColumn("BidTime", SqlDbType.DateTime, 8, IsTimeOnly = true)]
		public DateTime BidTime
		{
			get { return GetColumnDateTime("BidTime"); }
			set { SetColumnValueDirect("BidTime", value); }
		}

		/// <summary>The owner, a contact of the library job.</summary>
		[DatabaseColumn("OwnerUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid OwnerUID
		{
			get { return GetColumnGuid("OwnerUID"); }
			set { SetColumnValueDirect("OwnerUID", value); }
		}

		/// <summary>The contact that requests for quote name as the buyer, a contact of the library job.</summary>
		[DatabaseColumn("RFQContactUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid RFQContactUID
		{
			get { return GetColumnGuid("RFQContactUID"); }
			set { SetColumnValueDirect("RFQContactUID", value); }
		}

		/// <summary>Whether changes are logged with their old and new values.</summary>
		[DatabaseColumn("IsTrackingChanges", SqlDbType.Bit, 1)]
		public bool IsTrackingChanges
		{
			get { return GetColumnBool("IsTrackingChanges"); }
			set { SetColumnValueDirect("IsTrackingChanges", value); }
		}

		[DatabaseColumn("IsTrackingByAccount", SqlDbType.Bit, 1)]
		public bool IsTrackingByAccount
		{
			get { return GetColumnBool("IsTrackingByAccount"); }
			set { SetColumnValueDirect("IsTrackingByAccount", value); }
		}

		/// <summary>Whether the original budget was taken from the estimate.</summary>
		[DatabaseColumn("IsOriginalBudgetEstablished", SqlDbType.Bit, 1)]
		public bool IsOriginalBudgetEstablished
		{
			get { return GetColumnBool("IsOriginalBudgetEstablished"); }
			set { SetColumnValueDirect("IsOriginalBudgetEstablished", value); }
		}

		/// <summary>Whether the job's progress is being tracked.</summary>
		[DatabaseColumn("IsJobTrackingActive", SqlDbType.Bit, 1)]
		public bool IsJobTrackingActive
		{
			get { return GetColumnBool("IsJobTrackingActive"); }
			set { SetColumnValueDirect("IsJobTrackingActive", value); }
		}

		public bool IsLibraryJob
		{
			get { return string.Equals(Code, LibraryJobCode, StringComparison.OrdinalIgnoreCase); }
		}

		public bool IsLoaded
		{
			get { return mIsLoaded; }
		}

		public bool IsReadOnly
		{
			get { return mIsReadOnly; }
		}

		/// <summary>Whether the job was made for one task and is not kept.</summary>
		public bool IsTempJob
		{
			get { return mIsTempJob; }
			internal set { mIsTempJob = value; }
		}

		/// <summary>Whether the job has changes that were not saved.</summary>
		public bool IsJobDirty
		{
			get { return mIsJobDirty; }
		}

		public new bool IsDirty
		{
			get { return mIsJobDirty; }
		}

		/// <summary>The version of the program that last saved the job, as it was when the job was loaded.</summary>
		public string OriginalVersionNumber
		{
			get { return mOriginalVersionNumber ?? BidBuildVersion.CurrentVersion; }
		}

		internal int SaveCount
		{
			get { return mSaveCount; }
		}

		public override string ToString()
		{
			return Code;
		}

		#endregion

		internal void SetDirty()
		{
			if (mIsLoaded)
			{
				mIsJobDirty = true;
			}
		}

		#region Load, save and close

		/// <summary>The job with the code, loaded.</summary>
		public static Job LoadJob(string code, bool loadForUser, bool reload)
		{
			Job job = JobFactory.GetFactory().GetJob(code);
			return job == null ? null : job.Load(loadForUser, reload);
		}

		public Job Load(bool loadForUser, bool reload)
		{
			return Load(loadForUser, reload, false);
		}

		/// <summary>
		/// Reads the job's tables and makes every factory's objects. Data saved by an older version is
		/// upgraded first, with all tables in one DataSet so an upgrade can read the others. Then each
		/// factory is told the job is loaded, then that it is ready. A loaded job is given back as it
		/// is, unless reload is set.
		/// </summary>
		public Job Load(bool loadForUser, bool reload, bool readOnly)
		{
			lock (mLoadLock)
			{
				if (mIsLoaded && !reload)
				{
					return this;
				}
				if (mIsLoaded)
				{
					Close();
				}
				BusinessObjectFactory[] factories = JobFactory.GetDataFactories();
				string version;
				DataSet stored = JobDatabase.Load(Code, factories.Select(f => f.TableName).Concat(new[] { mFactory.TableName }), out version);
				mOriginalVersionNumber = version ?? BidBuildVersion.CurrentVersion;
				bool isUpgrading = BidBuildVersion.IsVersionOlder(mOriginalVersionNumber, BidBuildVersion.CurrentVersion);
				mIsReadOnly = readOnly;

				DataTable properties = stored == null ? null : stored.Tables[mFactory.TableName];
				if (properties != null && properties.Rows.Count > 0)
				{
					foreach (ColumnInfo info in mFactory.ColumnInfos)
					{
						if (info.IsStored && properties.Columns.Contains(info.mColumnName) && info.mColumnName != "Code")
						{
							mColumnValues[info.mColumnIndex] = BusinessObjectFactory.NormalizeValue(info, properties.Rows[0][info.mColumnName]);
						}
					}
				}

				// Every factory's table is in one DataSet, with the columns typed as the factory
				// keeps them, so an upgrade can read the other tables.
				DataSet data = new DataSet(Code);
				foreach (BusinessObjectFactory factory in factories)
				{
					data.Tables.Add(factory.ToTypedTable(stored == null ? null : stored.Tables[factory.TableName]));
				}
				BusinessObjectManager.Instance.SetJobUpgrading(Code, isUpgrading);
				try
				{
					if (isUpgrading)
					{
						foreach (BusinessObjectFactory factory in factories)
						{
							factory.UpgradeTable(this, mOriginalVersionNumber, data.Tables[factory.TableName]);
						}
					}
					mIsLoaded = true;
					mIsJobDirty = false;
					foreach (BusinessObjectFactory factory in factories)
					{
						factory.LoadTable(this, data.Tables[factory.TableName]);
					}
					CompleteJobState jobState = ModifiedJobStateLoader.CreateJobState(this, false);
					foreach (BusinessObjectFactory factory in factories)
					{
						factory.HandleJobLoaded(this, jobState);
					}
					foreach (BusinessObjectFactory factory in factories)
					{
						factory.PostJobLoaded(this);
					}
					foreach (BusinessObjectFactory factory in factories)
					{
						factory.HandleJobReady(this);
					}
				}
				finally
				{
					BusinessObjectManager.Instance.SetJobUpgrading(Code, false);
				}
				mIsJobDirty = isUpgrading;
				return this;
			}
		}

		public void Save()
		{
			Save(false);
		}

		/// <summary>Writes the job's properties and every factory's objects to the job's tables.</summary>
		public void Save(bool saveEvenIfNotDirty)
		{
			lock (mLoadLock)
			{
				if (!mIsLoaded)
				{
					throw new InvalidOperationException(string.Format("The job {0} is not loaded.", Code));
				}
				if (!mIsJobDirty && !saveEvenIfNotDirty && JobDatabase.Exists(Code))
				{
					return;
				}
				DataSet data = new DataSet(Code);
				JobFactory jobFactory = JobFactory.GetFactory();
				DataTable properties = jobFactory.CreateTable();
				DataRow row = properties.NewRow();
				foreach (ColumnInfo info in mFactory.ColumnInfos)
				{
					if (info.IsStored)
					{
						object value = mColumnValues[info.mColumnIndex];
						row[info.mColumnName] = value == null || (value is Guid && (Guid)value == Guid.Empty) || (value is DateTime && DataAccessManager.EmptyDateTime.Equals(value)) ? DBNull.Value : value;
					}
				}
				properties.Rows.Add(row);
				data.Tables.Add(properties);
				BusinessObjectFactory[] factories = JobFactory.GetDataFactories();
				foreach (BusinessObjectFactory factory in factories)
				{
					data.Tables.Add(factory.SaveTable(this));
				}
				JobDatabase.Save(Code, data, BidBuildVersion.CurrentVersion);
				foreach (BusinessObjectFactory factory in factories)
				{
					factory.AcceptChanges(this);
				}
				AcceptChanges();
				mSaveCount++;
				RecordSaveTime();
				mIsJobDirty = false;
			}
		}

		/// <summary>Tells every factory the job is closing, then lets go of its objects.</summary>
		public void Close()
		{
			lock (mLoadLock)
			{
				if (!mIsLoaded)
				{
					return;
				}
				BusinessObjectFactory[] factories = JobFactory.GetDataFactories();
				foreach (BusinessObjectFactory factory in factories)
				{
					factory.HandleJobClosing(this);
				}
				foreach (BusinessObjectFactory factory in factories)
				{
					factory.ReleaseJob(this);
				}
				mIsLoaded = false;
				mIsJobDirty = false;
			}
		}

		/// <summary>Closes the job and removes it and its data.</summary>
		public void DeleteFromGuiDirect()
		{
			Close();
			JobDatabase.Delete(Code, JobFactory.GetDataFactories().Select(f => f.TableName).Concat(new[] { mFactory.TableName }));
			JobFactory.GetFactory().Forget(this);
		}

		#endregion
	}
}
