using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The named output settings (print and export options) of a component, kept in the user's
	/// preferences: each settings object under its own binary preference, and the list of names in a
	/// text preference.
	/// </summary>
	public static class OutputSettingUtils
	{
		private const string DefaultSettingName = "Default";
		private const string PreviousSettingName = "Previous";
		private const char NameSeparator = '|';

		private static string ListKey(string component) => "OutputSettings." + component;

		private static string SettingKey(string component, string settingsName) => "OutputSettings." + component + "." + settingsName;

		/// <summary>The names that are not the user's own: the defaults and the last used settings.</summary>
		public static string[] GetReservedSettingsList(string component, Type type)
		{
			return new[] { DefaultSettingName, PreviousSettingName };
		}

		/// <summary>The reserved names, then the names the user saved, in order.</summary>
		public static string[] GetSettingsList(string component, Type type)
		{
			return GetReservedSettingsList(component, type).Concat(GetSavedNames(component)).ToArray();
		}

		private static List<string> GetSavedNames(string component)
		{
			string names = UserPreferences.GetUserPreference(ListKey(component));
			return string.IsNullOrEmpty(names) ? new List<string>() : names.Split(NameSeparator).Where(n => n.Length > 0).ToList();
		}

		private static void SaveNames(string component, IEnumerable<string> names)
		{
			UserPreferences.SaveUserPreference(ListKey(component), string.Join(NameSeparator.ToString(), names));
		}

		public static void SaveSettingsObject(string component, string settingsName, object settings)
		{
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, settings);
				UserPreferences.SaveBinaryUserPreference(SettingKey(component, settingsName), stream.ToArray());
			}
			if (Array.IndexOf(GetReservedSettingsList(component, settings.GetType()), settingsName) < 0)
			{
				var names = GetSavedNames(component);
				if (!names.Contains(settingsName))
				{
					names.Add(settingsName);
					names.Sort(StringComparer.CurrentCultureIgnoreCase);
					SaveNames(component, names);
				}
			}
		}

		/// <summary>The settings saved under the name; null when there are none or they are not of the type.</summary>
		public static object LoadSettingsObject(string component, string settingsName, Type type, SerializationBinder binder)
		{
			byte[] data = UserPreferences.GetBinaryUserPreference(SettingKey(component, settingsName));
			if (data == null || data.Length == 0)
			{
				return null;
			}
			try
			{
				using (var stream = new MemoryStream(data, false))
				{
					object settings = new BinaryFormatter { Binder = binder }.Deserialize(stream);
					return type == null || type.IsInstanceOfType(settings) ? settings : null;
				}
			}
			catch (SerializationException error)
			{
				LogManager.Log(error);
				return null;
			}
		}

		public static object LoadDefault(Type type)
		{
			return type == null ? null : Activator.CreateInstance(type);
		}

		public static void DeleteSettings(string component, string settingsName)
		{
			UserPreferences.SaveBinaryUserPreference(SettingKey(component, settingsName), new byte[0]);
			var names = GetSavedNames(component);
			if (names.Remove(settingsName))
			{
				SaveNames(component, names);
			}
		}
	}
}
