/*
 * Collects validation errors grouped by property name and renders them as one message. AddError
 * appends to a per-property list kept in a SortedDictionary. ErrorMessage therefore lists
 * properties in key order, with each property's messages in the order they were added.
 * ContainsErrors and IsPropertyValid only test whether entries exist, and ClearErrors removes them
 * all.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TalvoNix.UserInterface
{
	[Serializable]
	public class ValidationResult
	{
		private SortedDictionary<string, List<PropertyErrorMessage>> mErrors = new SortedDictionary<string, List<PropertyErrorMessage>>();

		public ValidationResult()
		{
		}

		public bool ContainsErrors
		{
			get => mErrors.Count > 0;
		}

		public string ErrorMessage
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (List<PropertyErrorMessage> errorMessages in mErrors.Values)
				{
					foreach (PropertyErrorMessage propertyErrorMessage in errorMessages)
					{
						// Each message ends with a newline, for example "Quantity: must be
						// positive\n". With no errors the result is an empty string.
						sb.Append(propertyErrorMessage).Append("\n");
					}
				}
				return sb.ToString();
			}
		}

		public string AttentionErrorMessage
		{
			get => ErrorMessage;
		}

		public void AddError(string propertyName, string businessObjectId, string humanReadablePropertyName, string errorMessage)
		{
			// The business object id and the readable name are joined with a space to form the
			// label, so "Order42" and "Quantity" become "Order42 Quantity".
			AddError(propertyName, $"{businessObjectId} {humanReadablePropertyName}", errorMessage);
		}

		/// <summary>
		/// Messages for the same property accumulate, and identical messages are kept as
		/// duplicates. A null propertyName makes the SortedDictionary lookup throw
		/// ArgumentNullException.
		/// </summary>
		public void AddError(string propertyName, string humanReadablePropertyName, string errorMessage)
		{
			// Get or create list of messages for this property.
			if (!mErrors.TryGetValue(propertyName, out List<PropertyErrorMessage> messages) || messages == null)
			{
				messages = new List<PropertyErrorMessage>();
				mErrors[propertyName] = messages;
			}
			// Add new message to list.
			messages.Add(new PropertyErrorMessage(propertyName, humanReadablePropertyName, errorMessage));
		}

		public void ClearErrors()
		{
			mErrors.Clear();
		}

		public bool IsPropertyValid(string propertyName)
		{
			// A property counts as valid only when no error has been added for it since the last
			// ClearErrors.
			return !mErrors.ContainsKey(propertyName);
		}

		[Serializable]
		private class PropertyErrorMessage
		{
			public PropertyErrorMessage(string propertyName, string humanReadablePropertyName, string errorMessage)
			{
				mPropertyName = propertyName;
				mHumanReadablePropertyName = humanReadablePropertyName;
				mErrorMessage = errorMessage;
			}

			public string PropertyName
			{
				get => mPropertyName;
			}

			public string HumanReadablePropertyName
			{
				get => mHumanReadablePropertyName;
			}

			public string ErrorMessage
			{
				get => mErrorMessage;
			}

			public override string ToString()
			{
				// Without a readable name, only the raw message is shown, with no label prefix.
				if (!string.IsNullOrEmpty(HumanReadablePropertyName))
				{
					return $"{HumanReadablePropertyName}: {ErrorMessage}";
				}
				return ErrorMessage;
			}

			private string mPropertyName;
			private string mHumanReadablePropertyName;
			private string mErrorMessage;
		}
	}
}
