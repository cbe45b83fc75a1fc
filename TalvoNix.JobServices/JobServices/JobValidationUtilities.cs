using System.Globalization;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	public static class JobValidationUtilities
	{
		/// <summary>The longest job code; the code names the job's database.</summary>
		public const int MaximumJobCodeLength = 50;

		private static readonly char[] mInvalidCharacters = { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '[', ']', '\'' };

		/// <summary>
		/// Checks a job code: it must be given, no longer than 50 characters and free of the
		/// characters a database or file name cannot hold. For a new job (isExistingJob false) with
		/// checkIsUnique, no job may have the code yet, and the library's code is taken. Null when
		/// the code is good.
		/// </summary>
		public static ValidationResult ValidateJobCodeInternal(string jobCode, bool isExistingJob, bool checkIsUnique)
		{
			string error = null;
			if (string.IsNullOrEmpty(jobCode) || jobCode.Trim().Length == 0)
			{
				error = "The job code must have a value.";
			}
			else if (jobCode.Length > MaximumJobCodeLength)
			{
				error = string.Format(CultureInfo.CurrentCulture, "The job code '{0}' is longer than {1} characters.", jobCode, MaximumJobCodeLength);
			}
			else if (jobCode.IndexOfAny(mInvalidCharacters) >= 0)
			{
				error = string.Format(CultureInfo.CurrentCulture, "The job code '{0}' may not contain any of the characters {1}", jobCode, new string(mInvalidCharacters));
			}
			else if (!isExistingJob && checkIsUnique && JobFactory.GetFactory().GetJob(jobCode) != null)
			{
				error = string.Format(CultureInfo.CurrentCulture, "A job with the code '{0}' already exists.", jobCode);
			}
			if (error == null)
			{
				return null;
			}
			ValidationResult result = new ValidationResult();
			result.AddError("Code", "Code", error);
			return result;
		}
	}
}
