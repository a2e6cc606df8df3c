/*
 * Stores per-user settings as strings under one registry subkey and holds the session id and the
 * local single sign-on listening address. Reads treat a missing subkey or value as an empty
 * string, and writes create the subkey when it is absent.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FenvaLio
{
	public class ApplicationSettings
	{
		private const string ElvenixSubKey = "Software\\Elvenix";

		private static RegistryKey GetElvenixSettingsToRead()
		{
			return Registry.CurrentUser.OpenSubKey(ElvenixSubKey, writable:false);
		}

		private static RegistryKey GetElvenixSettingsToWrite()
		{
			// Opens the subkey for writing, creating it if it does not exist.
			return Registry.CurrentUser.CreateSubKey(ElvenixSubKey);
		}

		private static string ReadValue(string key)
		{
			using (RegistryKey reg = GetElvenixSettingsToRead())
			{
				// OpenSubKey yields null when the subkey does not exist; using skips disposal of
				// null, and both null checks turn a missing key or value into "".
				return reg?.GetValue(key, "")?.ToString() ?? "";
			}
		}

		private static void WriteValue(string key, string value)
		{
			using (RegistryKey reg = GetElvenixSettingsToWrite())
			{
				// A null value is stored as an empty string, which reads back the same as a
				// missing value.
				reg.SetValue(key, value ?? "", RegistryValueKind.String);
			}
		}

		private string _sessionId;

		public string SessionId { get => _sessionId; set => _sessionId= value; }

		public string SSOListeningEndpoint { get => @"http://localhost:26000"; }
	}
}
