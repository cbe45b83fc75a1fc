using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>Knows every initialised factory, and which jobs are being upgraded while they load.</summary>
	public class BusinessObjectManager
	{
		private static readonly BusinessObjectManager mInstance = new BusinessObjectManager();
		private readonly List<BusinessObjectFactory> mFactories = new List<BusinessObjectFactory>();
		private readonly HashSet<string> mUpgradingJobs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		private BusinessObjectManager()
		{
		}

		public static BusinessObjectManager Instance
		{
			get { return mInstance; }
		}

		internal void Register(BusinessObjectFactory factory)
		{
			lock (mFactories)
			{
				if (!mFactories.Contains(factory))
				{
					mFactories.Add(factory);
				}
			}
		}

		/// <summary>The initialised factories, in the order they were initialised.</summary>
		public BusinessObjectFactory[] GetAllFactories()
		{
			lock (mFactories)
			{
				return mFactories.ToArray();
			}
		}

		/// <summary>The factory of the given table.</summary>
		public BusinessObjectFactory GetFactory(string tableName)
		{
			return GetAllFactories().FirstOrDefault(f => string.Equals(f.TableName, tableName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The factory of the given full type name.</summary>
		public BusinessObjectFactory GetFactoryByTypeName(string typeName)
		{
			return GetAllFactories().FirstOrDefault(f => f.GetType().FullName == typeName);
		}

		/// <summary>
		/// The program's way of asking the user a yes-or-no question, set by its start: the response
		/// code (for a remembered answer), the message, the object it is about, whether only OK is
		/// offered, whether the answer may be remembered, whether it is a warning.
		/// </summary>
		public Func<string, string, BusinessObject, bool, bool, bool, bool> ConfirmationPrompt { get; set; }

		/// <summary>Asks the user; where no user can be asked, the answer is yes.</summary>
		public bool GetConfirmationFromUser(string responseCode, string message, BusinessObject businessObject, bool isOkOnly, bool allowRemember, bool isWarning = false)
		{
			Func<string, string, BusinessObject, bool, bool, bool, bool> prompt = ConfirmationPrompt;
			if (prompt == null || !UIHelper.IsUserInteractionAllowed)
			{
				return true;
			}
			return prompt(responseCode, message, businessObject, isOkOnly, allowRemember, isWarning);
		}

		/// <summary>Asks as above; notAsked tells that no one could be asked (no window to ask in), which counts as a yes.</summary>
		public bool GetConfirmationFromUser(string responseCode, string message, BusinessObject businessObject, bool isOkOnly, bool allowRemember, bool isWarning, out bool notAsked)
		{
			notAsked = ConfirmationPrompt == null || !UIHelper.IsUserInteractionAllowed;
			return GetConfirmationFromUser(responseCode, message, businessObject, isOkOnly, allowRemember, isWarning);
		}

		/// <summary>Whether the job's data is being brought up from an older version as it loads.</summary>
		public bool IsJobUpgrading(string jobCode)
		{
			lock (mUpgradingJobs)
			{
				return jobCode != null && mUpgradingJobs.Contains(jobCode);
			}
		}

		internal void SetJobUpgrading(string jobCode, bool isUpgrading)
		{
			lock (mUpgradingJobs)
			{
				if (isUpgrading)
				{
					mUpgradingJobs.Add(jobCode);
				}
				else
				{
					mUpgradingJobs.Remove(jobCode);
				}
			}
		}
	}
}
