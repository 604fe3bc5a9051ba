/*
 * Decides which license level the installation holds by asking the LicensingClient Client about an
 * activation file kept under common application data. Each level pairs a feature key with
 * DiscoverLicense, which compares the client's reported features to that key. GetLicense walks the
 * levels, stops at the first match and stamps that level's name and type on the result.
 * Activation, file authorization and a 25-use trial counter are also handed to Client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LicensingClient;

namespace DrataVan.Licensing
{
	public class License
	{
		public LicenseResult IsLicenseValid(LicenseType licenseType) 
		{
			var licenseLevels = LicenseLevels();
			// Narrows the level table to the single entry for licenseType, so only that level's
			// key is checked.
			var result = GetLicense(licenseLevels.Where(v => v.Key == licenseType));
			
			if (result == null)
			{
				result = new LicenseResult
				{
					IsValid = false,
					FriendlyName = "Trial"
				};
			}

			return result;
		}

		public LicenseResult HasLicenseValid()
		{
			var licenseLevels = LicenseLevels();

			// Tries every level and returns the first valid result; if none match, it returns the
			// last level's result, which has IsValid false and no FriendlyName or LicenseType set.
			return GetLicense(licenseLevels);
		}

		private LicenseResult GetLicense(IEnumerable<KeyValuePair<LicenseType, LicenseLevel>> licenses)
		{
			LicenseResult result = null;

			foreach (var license in licenses)
			{
				// Each call builds a fresh Client and rereads the activation file's features.
				result = license.Value.Implementation(license.Value.Key, license.Value.Message);

				if (result.IsValid)
				{
					// Name and type are filled in only on success; a failed result carries only
					// IsValid and Message.
					result.FriendlyName = license.Value.FriendlyName;
					result.LicenseType = license.Key;
					break;
				}
			}

			return result;
		}

		private IEnumerable<KeyValuePair<LicenseType, LicenseLevel>> LicenseLevels()
		{
			// Rebuilt on every call; the levels share the same DiscoverLicense check and differ
			// only in key and display name, with each upgrade key showing the name of the level it
			// upgrades to.
			IDictionary<LicenseType, LicenseLevel> licences = new Dictionary<LicenseType, LicenseLevel>();

			licences.Add(LicenseType.Trial, new LicenseLevel { 
				Key = string.Empty, 
				Implementation = DiscoverLicense, 
				Message = "", 
				FriendlyName = "Trial" 
			});

			licences.Add(LicenseType.Basic, new LicenseLevel
			{
				Key = "basic",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Basic"
			});

			licences.Add(LicenseType.Pro, new LicenseLevel
			{
				Key = "pro",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Professional"
			});

			licences.Add(LicenseType.Multiuser, new LicenseLevel
			{
				Key = "multiuser",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Multi-User"
			});

			licences.Add(LicenseType.BasicToPro, new LicenseLevel
			{
				Key = "upgrade-basic-pro",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Professional"
			});

			licences.Add(LicenseType.BasicToMultiuser, new LicenseLevel
			{
				Key = "upgrade-basic-multiuser",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Multi-User"
			});

			licences.Add(LicenseType.ProToMultiuser, new LicenseLevel
			{
				Key = "upgrade-pro-multiuser",
				Implementation = DiscoverLicense,
				Message = "",
				FriendlyName = "Multi-User"
			});

			return licences;
		}

		private LicenseResult DiscoverLicense(string flavor, string message)
		{
			var hasOne = DetermineLicense(flavor);


			return new LicenseResult { IsValid = hasOne, Message = message };
		}

		public bool IsValid() 
		{
			var path = GetFilePath();
			var fileExits = File.Exists(path);

			var result = false;

			// Without the activation file the client is never consulted and the result stays
			// false.
			if (fileExits) 
			{
				var client = new Client();
				result = client.Authorized(path);
			}

			return result;
		}

		public LicenseResult IsActivated(string key)
		{
			var path = GetFilePath();
			var activate = new Client();

			var result = activate.Activate(key, path);

			// After a successful activation the full level scan runs, so the caller learns which
			// level the new file grants.
			if (result) 
			{
				var license = HasLicenseValid();

				return license;
			}

			return new LicenseResult {IsValid = false};
		}

		private static bool DetermineLicense(string versionText)
		{
			var verify = new Client();
			string features = verify.Features(GetFilePath()).Trim();
			// Trimming drops surrounding whitespace before the case-insensitive comparison, so
			// reported features "PRO " match key "pro".
			return String.Equals(features, versionText, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// Creates the DrataVan folder under common application data if needed, so every
		/// caller gets a path whose directory exists.
		/// </summary>
		private static string GetFilePath()
		{
			string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData,
				Environment.SpecialFolderOption.Create);

			// Hard-coded backslashes give Windows-style separators rather than Path.Combine.
			path += "\\DrataVan";

			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}

			path += "\\activation.xml";

			return path;
		}

		public void IncrementUse()
		{
			var client = new Client();
			client.IncrementUseByOne();
		}

		public int UsesRemaining()
		{
			var client = new Client();
			var used = client.GetNumberOfUses();

			// A count of -1 from the client is treated as zero uses; otherwise, for example, 10
			// used leaves 25 - 10 = 15.
			if (used != -1)
			{
				return 25 - used;
			}

			return 25;
		}

		#region Nested Types

		public class ActivationResult
		{
			public bool IsActivated { get; set; }

			public LicenseType Type { get; set; }

			public string FriendlyName { get; set; }
		}

		#endregion
	}
}
