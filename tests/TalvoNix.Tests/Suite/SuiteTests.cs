using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Web.Script.Serialization;
using TalvoNix.HDSuiteIntegration.Common;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using Xunit;

namespace TalvoNix.Tests.Suite
{
    /// <summary>
    /// The suite integration against the application-server stand-in. AuthenticationUtility is made once, on first use, by
    /// pinging the server plugin and fetching the sign-in settings: whichever of the first two tests runs first, the failing
    /// ping (no plugin connected) throws from PingServerPlugin and the instance is made only against the server with the plugin.
    /// </summary>
    public class SuiteTests : IClassFixture<AppServerFixture>, IDisposable
    {
        readonly AppServerFixture mServers;
        /// <summary>
        /// The proxy is static and the tests swap it, so the one found at construction is kept for
        /// Dispose to put back after each test.
        /// </summary>
        readonly IServerProxy mLocalProxy = BusinessObjectFactory.ServerProxy;

        public SuiteTests(AppServerFixture servers)
        {
            mServers = servers;
        }

        public void Dispose()
        {
            BusinessObjectFactory.ServerProxy = mLocalProxy;
        }

        /// <summary>
        /// Without the Serializable attribute, serialization refuses this class.
        /// </summary>
        class NotSerializable
        {
        }

        [Fact]
        public void BearerTokenIsAcquiredWithTheServersSignInSettings()
        {
            BusinessObjectFactory.ServerProxy = mServers.WithPlugin;

            string header = AuthenticationUtility.Instance.GetBearerToken();

            Assert.StartsWith("Bearer ", header);
            // The token's claims are its second dot-separated part, in base64url. Swapping - and _
            // back gives plain base64.
            string claims = header.Substring("Bearer ".Length).Split('.')[1].Replace('-', '+').Replace('_', '/');
            // Padding with '=' up to a multiple of 4 lets Convert decode it; for example, 10
            // characters become 12.
            claims = Encoding.UTF8.GetString(Convert.FromBase64String(claims.PadRight((claims.Length + 3) / 4 * 4, '=')));
            var token = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(claims);
            // The issuer is the sign-in context string followed by the tenant id.
            Assert.Equal(AppServerFixture.Setting("AuthContextString") + AppServerFixture.Setting("TenantId"), token["iss"]);
            Assert.Equal(AppServerFixture.Setting("ResourceId"), token["aud"]);
            Assert.Equal(AppServerFixture.Setting("ClientId"), token["appid"]);
        }

        [Fact]
        public void PingServerPluginFailsWhenNoPluginIsConnected()
        {
            BusinessObjectFactory.ServerProxy = mServers.WithoutPlugin;

            var error = Assert.Throws<ApplicationException>(() => AuthenticationUtility.Instance.PingServerPlugin());
            Assert.Equal("The TalvoNix Server is not responding. The service may not be configured to support TalvoNix Cloud Integration.", error.Message);
        }

        [Fact]
        public void SendRequestAyncCallsBackWithTheServersAnswerOrWithTheFailure()
        {
            BusinessObjectFactory.ServerProxy = mServers.WithPlugin;
            var responses = new BlockingCollection<object>();
            AsyncResponseEventHandler callback = (state, response) => responses.Add(response);

            RequestManager.SendRequestAync(MethodNames.ServerMethodNameGetHDSuiteLoggerURL, new object[0], callback);
            // The callback may run on another thread. The blocking collection hands the answer
            // over, waiting at most 10 seconds.
            Assert.True(responses.TryTake(out object answer, TimeSpan.FromSeconds(10)), "no answer came");
            Assert.Equal(AppServerFixture.Setting("LoggerURL"), answer);

            // A request that cannot be sent (an argument is not serializable) calls back with the failure.
            RequestManager.SendRequestAync(MethodNames.ServerMethodNameGetHDSuiteLoggerURL, new object[] { new NotSerializable() }, callback);
            Assert.True(responses.TryTake(out answer, TimeSpan.FromSeconds(10)), "no callback came");
            // The failure arrives in the callback as the exception object; nothing is thrown to
            // the caller.
            Assert.IsType<SerializationException>(answer);
        }

        [Fact]
        public void BinarySerializationRoundTripsSerializableObjectsAndRefusesOthers()
        {
            var actual = new ControlActual { CBSPosition = "01.020", TotalCostToDate = 1250.75m, IsActive = true, ProjectName = "Bridge" };

            var copy = (ControlActual)BinarySerializationUtility.Deserialize(BinarySerializationUtility.Serialize(actual));

            Assert.Equal("01.020", copy.GetFilterableColumnString("CBSPosition"));
            Assert.Equal(1250.75m, copy.GetFilterableColumnValue("TotalCostToDate"));
            Assert.Equal(true, copy.GetHumanReadableForeignKeyColumnValue("IsActive"));
            Assert.Equal("Bridge", copy.ProjectName);
            // An unknown column gives null.
            Assert.Null(copy.GetFilterableColumnValue("NoSuchColumn"));
            // A project's text is its code and name, as in "P-7: Harbour".
            Assert.Equal("P-7: Harbour", BinarySerializationUtility.Deserialize(BinarySerializationUtility.Serialize(new SuiteProject("P-7", "Harbour", "Plan", 2))).ToString());
            // Serialize returns null for an object it cannot serialize.
            Assert.Null(BinarySerializationUtility.Serialize(new NotSerializable()));
        }
    }
}
