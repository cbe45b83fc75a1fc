using System;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>A change a user asked for was refused by the object's checks.</summary>
	public class BusinessObjectValidationException : Exception
	{
		public BusinessObjectValidationException(ValidationResult validationResult)
			: base(validationResult.ErrorMessage)
		{
			ValidationResult = validationResult;
		}

		public ValidationResult ValidationResult { get; private set; }
	}
}
