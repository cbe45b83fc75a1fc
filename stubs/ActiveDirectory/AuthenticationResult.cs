// Stand-in for ADAL's AuthenticationResult (Microsoft.IdentityModel.Clients.ActiveDirectory): the token that
// AuthenticationContext.AcquireToken made, and the HTTP Authorization header that carries it.
namespace Microsoft.IdentityModel.Clients.ActiveDirectory
{
	public sealed class AuthenticationResult
	{
		public AuthenticationResult(string accessTokenType, string accessToken)
		{
			AccessTokenType = accessTokenType;
			AccessToken = accessToken;
		}

		public string AccessTokenType { get; private set; }

		public string AccessToken { get; private set; }

		public string CreateAuthorizationHeader()
		{
			return AccessTokenType + " " + AccessToken;
		}
	}
}
