/*
 * Lazily creates one authentication helper, which asks a server plugin for its sign-in settings
 * and then acquires bearer tokens through ADAL. Requests to the plugin are built as work requests
 * that carry a method name and arguments. They go through the shared server proxy either
 * synchronously or with a callback. String constants name the plugin methods and request types.
 * Two serializable row types expose their properties by name so filtering code can read columns
 * generically.
 */
using TalvoNix.CommonStrings;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.UtilityServices.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Script.Serialization;

namespace TalvoNix.HDSuiteIntegration.Common;

public sealed class AuthenticationUtility
{
	/// <summary>
	/// Guards the creation of mInstance so that concurrent first callers share one instance.
	/// </summary>
	private static readonly object mLock = new object();

	private static AuthenticationUtility mInstance;

	private string mTenantId;

	private string mClientId;

	private string mResourceId;

	private string mRedirectUri;

	/// <summary>
	/// Joined directly with mTenantId to form the authority, so it must include any trailing
	/// separator the authority needs.
	/// </summary>
	private string mAuthContextString;

	public static AuthenticationUtility Instance
	{
		get
		{
			// The lock is taken on every read. The constructor's server round-trip runs inside it,
			// and if that throws, mInstance stays null so the next access retries.
			lock (mLock)
			{
				return mInstance ?? (mInstance = new AuthenticationUtility());
			}
		}
	}

	private AuthenticationUtility()
	{
		InitializeAuthenticationVariables();
	}

	/// <summary>
	/// A missing key throws KeyNotFoundException, and a null response throws
	/// NullReferenceException, so construction fails unless the plugin returns all five settings.
	/// </summary>
	private void InitializeAuthenticationVariables()
	{
		Dictionary<string, string> authenticationVariables = GetAuthenticationVariables();
		mTenantId = authenticationVariables["TenantId"];
		mClientId = authenticationVariables["ClientId"];
		mResourceId = authenticationVariables["ResourceId"];
		mRedirectUri = authenticationVariables["RedirectUri"];
		mAuthContextString = authenticationVariables["AuthContextString"];
	}

	private Dictionary<string, string> GetAuthenticationVariables()
	{
		// Checking first turns an absent plugin into a readable ApplicationException instead of a
		// failed send.
		PingServerPlugin();
		// The cast throws InvalidCastException if the plugin answers with anything other than a
		// Dictionary<string, string>.
		return (Dictionary<string, string>)RequestManager.SendRequest(MethodNames.ServerMethodNameGetProjectSuiteAuthenticationVariables, new object[0], RequestResponseTypes.ServerPluginRequest);
	}

	public void PingServerPlugin()
	{
		// A count of zero means no consumer is registered for the plugin request type, so nothing
		// would answer the request.
		if (BusinessObjectFactory.ServerProxy.CheckForConnectedConsumers(RequestResponseTypes.ServerPluginRequest) == 0)
		{
			throw new ApplicationException("The " + Tokens.Components.ProductNameServer + " is not responding. The service may not be configured to support " + Tokens.Components.ProductNameCloudIntegration + ".");
		}
	}

	public string GetBearerToken()
	{
		// A new context is built on each call, using the settings loaded once by the constructor.
		Microsoft.IdentityModel.Clients.ActiveDirectory.AuthenticationContext authenticationContext = new Microsoft.IdentityModel.Clients.ActiveDirectory.AuthenticationContext(mAuthContextString + mTenantId);
		Uri redirectUri = new Uri(mRedirectUri);
		// CreateAuthorizationHeader yields the header value in the "Bearer <token>" form, ready to
		// be used as an Authorization header.
		string text = authenticationContext.AcquireToken(mResourceId, mClientId, redirectUri).CreateAuthorizationHeader();
		LogManager.Log(Level.Debug, Tokens.Components.ProductNameCloudIntegration + " - Successfully acquired Bearer Token:");
		return text;
	}
}
public static class BinarySerializationUtility
{
	/// <summary>
	/// Only the top-level type is checked, and a type without [Serializable] yields null instead of
	/// an exception. A serializable object holding non-serializable fields still throws from
	/// BinaryFormatter, and a null obj throws at GetType.
	/// </summary>
	public static byte[] Serialize(object obj)
	{
		if (!Attribute.IsDefined(obj.GetType(), typeof(SerializableAttribute)))
		{
			return null;
		}
		BinaryFormatter binaryFormatter = new BinaryFormatter();
		using (MemoryStream memoryStream = new MemoryStream())
		{
			binaryFormatter.Serialize(memoryStream, obj);
			return memoryStream.ToArray();
		}
	}

	/// <summary>
	/// A null array throws ArgumentNullException from MemoryStream, and the caller must cast the
	/// returned object graph.
	/// </summary>
	public static object Deserialize(byte[] byteArray)
	{
		BinaryFormatter binaryFormatter = new BinaryFormatter();
		using (MemoryStream serializationStream = new MemoryStream(byteArray))
		{
			return binaryFormatter.Deserialize(serializationStream);
		}
	}
}
/// <summary>
/// Values are read by property name through reflection, so renaming a property changes the column
/// name that filters must use.
/// </summary>
[Serializable]
public class ControlActual : IColumnDataContainer
{
	public decimal MHToDate { get; set; }

	public decimal QtyCompleteToDate { get; set; }

	public decimal TotalCostToDate { get; set; }

	public decimal UnitCostToDate { get; set; }

	public string UOMName { get; set; }

	public string CBSPosition { get; set; }

	public string Description { get; set; }

	public string WBSPhaseCode { get; set; }

	public string AccountCodeDisplay { get; set; }

	public string Area { get; set; }

	public string Phase { get; set; }

	public string WorkType { get; set; }

	public string Estimator { get; set; }

	public string EstimateTag1 { get; set; }

	public string EstimateTag2 { get; set; }

	public string D_Group { get; set; }

	public string SapStatusControl { get; set; }

	public string Tag8 { get; set; }

	public string RiskLevel { get; set; }

	public string WBSClientCode1 { get; set; }

	public string WBSClientCode2 { get; set; }

	public string ReWork { get; set; }

	public string DistrictSpecificTag16 { get; set; }

	public string DistrictSpecificTag19 { get; set; }

	public string Tag17 { get; set; }

	public string Tag18 { get; set; }

	public string Tag20 { get; set; }

	public string Tag21 { get; set; }

	public string Tag22 { get; set; }

	public string Tag23 { get; set; }

	public string Tag24 { get; set; }

	public string Tag25 { get; set; }

	public string RiskDescription { get; set; }

	public string Superintendent { get; set; }

	public string DistrictSpecificUserDefined3 { get; set; }

	public string UserDefined4 { get; set; }

	public string UserDefined5 { get; set; }

	public string UserDefined6 { get; set; }

	public string UserDefined7 { get; set; }

	public string UserDefined8 { get; set; }

	public string UserDefined11 { get; set; }

	public string UserDefined12 { get; set; }

	public string UserDefined13 { get; set; }

	public string UserDefined14 { get; set; }

	public string UserDefined15 { get; set; }

	public string WorkPlanId { get; set; }

	public string CCO { get; set; }

	public string PostedDate { get; set; }

	public bool HideInProgress { get; set; }

	public bool IsActive { get; set; }

	public string ProjectId { get; set; }

	[ScriptIgnore]
	public string ProjectName { get; set; }

	/// <summary>
	/// There is no view context: the getter returns null and the setter discards the value.
	/// </summary>
	public IViewContext ViewContext
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	/// <summary>
	/// GetProperty is case-sensitive and finds only public properties, and an unknown name returns
	/// null instead of throwing. For example, "MHToDate" returns a boxed decimal, while "mhtodate"
	/// returns null.
	/// </summary>
	public object GetFilterableColumnValue(string columnName)
	{
		return GetType().GetProperty(columnName)?.GetValue(this, null);
	}

	public string GetFilterableColumnString(string columnName)
	{
		// Convert.ToString turns a null value into an empty string, so an unknown column reads as
		// "", and decimals format with the current culture.
		return Convert.ToString(GetFilterableColumnValue(columnName));
	}

	/// <summary>
	/// No foreign key is resolved here; the raw property value is returned unchanged.
	/// </summary>
	public object GetHumanReadableForeignKeyColumnValue(string columnName)
	{
		return GetFilterableColumnValue(columnName);
	}
}
/// <summary>
/// Some server and integration names share the same text; for example, both PublishJobToCore
/// properties return "PublishJobDataToCore".
/// </summary>
public class MethodNames
{
	public static string ServerMethodNameIntegrationEnabled => "GetEnabledActions";

	public static string ServerMethodNamePublishJobToCore => "PublishJobDataToCore";

	public static string ServerMethodNameDownloadPlans => "DownloadPlansFromPlan";

	public static string ServerMethodNameDownloadInvoices => "DownloadInvoicesFromEbill";

	public static string ServerMethodNameGetHDSuiteLoggerURL => "GetHDSuiteLoggerURL";

	public static string ServerMethodNameGetProjectSuiteAuthenticationVariables => "GetProjectSuiteAuthenticationVariables";

	public static string ServerMethodNameGetAuthenticationInformation => "GetAuthenticationInformation";

	public static string ServerMethodNameGetProjectSuiteActiveProjects => "GetProjectSuiteActiveProjects";

	public static string ServerMethodNamePublishJobToControl => "PublishJobDataToControl";

	public static string IntegrationMethodNamePublishJobToCore => "PublishJobDataToCore";

	public static string IntegrationMethodNamePublishJobToControl => "PublishJobDataToControl";

	public static string IntegrationMethodNameDownloadActualsFromPlan => "DownloadActualsFromPlan";

	public static string IntegrationMethodNameDownloadInvoicesFromEbill => "DownloadInvoicesFromEbill";

	public static string IntegrationMethodNameGetAuthenticationInformation => "GetAuthenticationInformation";

	public static string IntegrationMethodNameGetActiveProjects => "GetActiveProjects";
}
public static class RequestManager
{
	/// <summary>
	/// The request type is fixed to ServerPluginRequest. Only exceptions thrown synchronously by
	/// BeginSend are caught here: they are logged and then passed to the callback with a null
	/// response.
	/// </summary>
	public static void SendRequestAync(string methodName, object[] args, AsyncResponseEventHandler callback)
	{
		IServerProxy serverProxy = BusinessObjectFactory.ServerProxy;
		Request request = new Request(serverProxy.ClientUID, RequestResponseTypes.ServerPluginRequest, false, null, new Guid[] { serverProxy.ClientUID }, null, null)
		{
			// The WorkRequest carries only the method name and arguments, and its other slots are
			// left null.
			Data = new WorkRequest(null, methodName, null, null, args)
		};
		try
		{
			serverProxy.BeginSend(request, sendLarge: false, null, callback);
		}
		catch (Exception ex)
		{
			LogManager.Log(ex);
			callback?.Invoke(null, ex);
		}
	}

	/// <summary>
	/// The call blocks until Send returns, and exceptions propagate to the caller. The type
	/// argument chooses the consumer, and AuthenticationUtility passes ServerPluginRequest.
	/// </summary>
	public static object SendRequest(string methodName, object[] args, string type)
	{
		IServerProxy serverProxy = BusinessObjectFactory.ServerProxy;
		Request request = new Request(serverProxy.ClientUID, type, false, null, new Guid[] { serverProxy.ClientUID }, null, null)
		{
			Data = new WorkRequest(null, methodName, null, null, args)
		};
		return serverProxy.Send(request, false);
	}
}
/// <summary>
/// These strings are routing keys: PingServerPlugin counts connected consumers for
/// ServerPluginRequest before any settings are requested.
/// </summary>
public class RequestResponseTypes
{
	public static string ServerPluginRequest => "HDSuiteServerPluginRequestType";

	public static string ServerPluginResponse => "HDSuiteServerPluginResponseType";

	public static string ServiceRequest => "TalvoNix.HDSuiteIntegration.Service.HdWebServerBootstrapRequestConsumer";
}
[Serializable]
public class SuiteProject : IColumnDataContainer
{
	/// <summary>
	/// DisplayName provides the "Project ID" and "Project Name" headers; SourceSystemId and
	/// ProjectStatusId keep their property names.
	/// </summary>
	[DisplayName("Project ID")]
	public string ProjectId { get; set; }

	[DisplayName("Project Name")]
	public string ProjectName { get; set; }

	public string SourceSystemId { get; set; }

	public long ProjectStatusId { get; set; }

	public IViewContext ViewContext
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	public SuiteProject(string projectId, string projectName, string sourceSystemId, long projectStatusId)
	{
		ProjectId = projectId;
		ProjectName = projectName;
		SourceSystemId = sourceSystemId;
		ProjectStatusId = projectStatusId;
	}

	/// <summary>
	/// For ProjectId "P100" and ProjectName "Main St", this returns "P100: Main St". Null parts
	/// concatenate as empty, so the ": " separator is always present.
	/// </summary>
	public override string ToString()
	{
		return ProjectId + ": " + ProjectName;
	}

	public object GetFilterableColumnValue(string columnName)
	{
		// This uses the same case-sensitive reflection lookup as ControlActual, so reading
		// ProjectStatusId returns a boxed long.
		return GetType().GetProperty(columnName)?.GetValue(this, null);
	}

	public string GetFilterableColumnString(string columnName)
	{
		return Convert.ToString(GetFilterableColumnValue(columnName));
	}

	public object GetHumanReadableForeignKeyColumnValue(string columnName)
	{
		return GetFilterableColumnValue(columnName);
	}
}
