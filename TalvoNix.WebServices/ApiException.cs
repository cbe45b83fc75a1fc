using System;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// Handles puting information about APi requests into exceptions
	/// </summary>
	public class ApiException : Exception
	{
		#region Constants

		private const string BASIC_MESSAGE = @"An error occured executing an API request.";
		/// <summary>
		/// Request and response are placed in the message only when the caller asks for it. Either
		/// way, both stay available through the properties below.
		/// </summary>
		private const string MESSAGE_FORMAT = @"An error occured executing an API request.
Request:
{0}
Response:
{1}";

		#endregion

		#region Properties

		/// <summary>
		/// Holds API request information
		/// </summary>
		public string Request {get; private set;}

		/// <summary>
		/// Holds API response information
		/// </summary>
		public string Response { get; private set; }

		#endregion

		#region Constructor

		/// <inheritdoc />
		/// <summary>
		/// Default contstructor
		/// </summary>
		/// <param name="request">request serialized as a string</param>
		/// <param name="response">response serialized as a string</param>
		public ApiException(string request, string response) : this(request, response, false) { }

		/// <summary>
		/// Constructor taking a bool to include request/response in message
		/// </summary>
		/// <param name="request">request serialized as a string</param>
		/// <param name="response">response serialized as a string</param>
		/// <param name="includeRequestResponseInMessage">whether the request/response should be in the exceptoin message</param>
		public ApiException(string request, string response, bool includeRequestResponseInMessage) : base(includeRequestResponseInMessage ? String.Format(MESSAGE_FORMAT, request, response) : BASIC_MESSAGE)
		{
			// Both values are kept as given, including null, whatever message was chosen.
			Request = request;
			Response = response;
		}

		#endregion
	}
}
