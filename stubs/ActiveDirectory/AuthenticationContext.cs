// Stand-in for ADAL's AuthenticationContext (Microsoft.IdentityModel.Clients.ActiveDirectory), which no registry serves in a
// version with the synchronous AcquireToken. There is no sign-in service here: the token is made on the spot, an unsigned
// JWT whose claims name the authority (iss), the resource (aud) and the client (appid) it was asked for.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace Microsoft.IdentityModel.Clients.ActiveDirectory
{
	public sealed class AuthenticationContext
	{
		public AuthenticationContext(string authority)
		{
			Authority = new Uri(authority).AbsoluteUri;
		}

		public string Authority { get; private set; }

		/// <summary>Signs in for the resource on behalf of the client (here without asking; the redirect URI is where a sign-in page would return).</summary>
		public AuthenticationResult AcquireToken(string resource, string clientId, Uri redirectUri)
		{
			JavaScriptSerializer serializer = new JavaScriptSerializer();
			string header = serializer.Serialize(new Dictionary<string, object> { { "typ", "JWT" }, { "alg", "none" } });
			string claims = serializer.Serialize(new Dictionary<string, object> { { "iss", Authority }, { "aud", resource }, { "appid", clientId } });
			return new AuthenticationResult("Bearer", Encode(header) + "." + Encode(claims) + ".");
		}

		private static string Encode(string json)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}
	}
}
