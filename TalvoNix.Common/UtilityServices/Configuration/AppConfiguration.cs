using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>
	/// The program's configuration. Installation settings come from the program's config file
	/// (appSettings); the user's own settings come from a <see cref="ClientConfig"/> that an
	/// <see cref="IClientConfigProvider"/> keeps, and every change to them is handed back to it.
	/// Until <see cref="Initialize"/> runs, the user settings are the defaults and are kept in memory only.
	/// </summary>
	public class AppConfiguration
	{
		private static readonly object mLock = new object();
		private static AppConfiguration mInstance;
		private static bool mIsInitialized;

		private readonly IClientConfigProvider mProvider;
		private ClientConfig mClientConfig;

		public event EventHandler<DecimalPrecisionUpdatedEventArgs> DecimalPrecisionUpdated;

		private AppConfiguration(IClientConfigProvider provider)
		{
			mProvider = provider;
			mClientConfig = provider != null ? provider.GetClientConfig(new ClientConfig()) : new ClientConfig();
		}

		public static AppConfiguration Instance
		{
			get
			{
				lock (mLock)
				{
					if (mInstance == null)
					{
						mInstance = new AppConfiguration(null);
					}
					return mInstance;
				}
			}
		}

		public static bool IsInitialized
		{
			get { return mIsInitialized; }
		}

		/// <summary>Reads the user's settings through the provider; later changes are stored through it.</summary>
		public static void Initialize(IClientConfigProvider provider)
		{
			var configuration = new AppConfiguration(provider);
			lock (mLock)
			{
				mInstance = configuration;
				mIsInitialized = true;
			}
		}

		#region Installation settings

		public static string SupportPhoneNumber
		{
			get { return ReadSetting("SupportPhoneNumber", string.Empty); }
		}

		/// <summary>
		/// Where the application server listens, as a connection string ("host=127.0.0.1;port=8000"), or empty when
		/// the program runs without one.
		/// </summary>
		public static string ApplicationServer
		{
			get { return ReadSetting("ApplicationServer", string.Empty); }
		}

		/// <summary>
		/// The service providers the program connects to: the settings whose keys start with "ServiceProvider.", each with
		/// its connection string ("host=127.0.0.1;port=8100"); none by default.
		/// </summary>
		public static IDictionary<string, string> ServiceProviders
		{
			get { return ConfigurationManager.AppSettings.AllKeys.Where(key => key.StartsWith("ServiceProvider.")).ToDictionary(key => key, key => ConfigurationManager.AppSettings[key]); }
		}

		/// <summary>The folder the program runs from, ending with a separator.</summary>
		public string InstallPath
		{
			get
			{
				string path = ReadSetting("InstallPath", AppDomain.CurrentDomain.BaseDirectory);
				return path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith("\\") ? path : path + Path.DirectorySeparatorChar;
			}
		}

		/// <summary>True when the program runs from a network share rather than a local installation.</summary>
		public bool IsNetworkDeployment
		{
			get { return ReadFlag("IsNetworkDeployment"); }
		}

		public bool IsCloudDeployment
		{
			get { return ReadFlag("IsCloudDeployment"); }
		}

		/// <summary>True when this installation lets users turn on quality-control columns.</summary>
		public bool QAControlAllowed
		{
			get { return ReadFlag("QAControlAllowed"); }
		}

		private static string ReadSetting(string name, string defaultValue)
		{
			string value = ConfigurationManager.AppSettings[name];
			return string.IsNullOrEmpty(value) ? defaultValue : value;
		}

		private static bool ReadFlag(string name)
		{
			bool flag;
			return bool.TryParse(ReadSetting(name, null), out flag) && flag;
		}

		#endregion

		#region User settings

		public Rectangle WindowPosition
		{
			get { return mClientConfig.WindowPosition; }
			set { Change(config => config.WindowPosition = value); }
		}

		public bool IsMaximized
		{
			get { return mClientConfig.IsMaximized; }
			set { Change(config => config.IsMaximized = value); }
		}

		public string Language
		{
			get { return mClientConfig.Language; }
			set { Change(config => config.Language = value); }
		}

		public int DetailViewRowCount
		{
			get { return mClientConfig.DetailViewRowCount; }
			set { Change(config => config.DetailViewRowCount = value); }
		}

		public bool IsFaxMail
		{
			get { return mClientConfig.IsFaxMail; }
			set { Change(config => config.IsFaxMail = value); }
		}

		/// <summary>
		/// The user's decimal precisions. Setting them raises <see cref="DecimalPrecisionUpdated"/>
		/// with the kinds that changed.
		/// </summary>
		public DecimalPrecisionValues DecimalPrecision
		{
			get { return mClientConfig.DecimalPrecision ?? (mClientConfig.DecimalPrecision = new DecimalPrecisionValues()); }
			set
			{
				DecimalPrecisionSettings changed = DecimalPrecision.GetDifferences(value);
				Change(config => config.DecimalPrecision = value.Clone());
				if (changed != DecimalPrecisionSettings.None)
				{
					DecimalPrecisionUpdated?.Invoke(this, new DecimalPrecisionUpdatedEventArgs(changed));
				}
			}
		}

		public int CurrencyRatePrecision
		{
			get { return DecimalPrecision.CurrencyRatePrecision; }
		}

		private void Change(Action<ClientConfig> change)
		{
			ClientConfig config = (ClientConfig)mClientConfig.Clone();
			change(config);
			mClientConfig = config;
			mProvider?.SetClientConfig(config);
		}

		#endregion
	}
}
