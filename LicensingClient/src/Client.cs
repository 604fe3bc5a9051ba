/*
 * Obtains signed XML licenses from a licensing web service, checks their RSA signatures against an
 * embedded public key, and answers questions about them: whether they match this installation and
 * machine, which features and limits they carry, and whether they have expired. Activation sends
 * the serial with the installation and machine identifiers and writes the returned document to a
 * file, which every later query reloads and re-verifies. Install and Machine supply those
 * identifiers and the install date and use count. The class also keeps its own AES-encrypted
 * registry values, a first-run time and a use counter, under a separate subkey.
 */
namespace LicensingClient
{
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Security.Cryptography;
	using Microsoft.Win32;
	using LicensingClient.LicenseServer;

	public sealed class Client
	{
		private const string url = "http://v2.licensing-service.example/LicensingService.asmx";
		internal const string installDateKey = "D";
		/// <summary>
		/// Registry path under HKEY_CURRENT_USER, kept as ASCII bytes and decoded back to a string
		/// on each access by getEncryptedValue and setEncryptedValue.
		/// </summary>
		internal readonly byte[] subkeyname;
		private UnicodeEncoding coder;
		/// <summary>
		/// Public key in the XML key format that RSA.FromXmlString reads, held as UTF-16 bytes so
		/// coder can turn it back into that string.
		/// </summary>
		private readonly byte[] _pubkey;
		private readonly Install _install;
		private readonly Machine _machine;

		public Client()
		{
			_pubkey = Encoding.Unicode.GetBytes("<RSAKeyValue><Modulus>PUBLIC_KEY_MODULUS_PLACEHOLDER</Modulus><Exponent>PUBLIC_KEY_EXPONENT_PLACEHOLDER</Exponent></RSAKeyValue>");
			coder = new UnicodeEncoding();
			_install = new Install();
			_machine = new Machine();
			subkeyname = Encoding.ASCII.GetBytes("Software\\DrataVan");
		}

		/// <summary>
		/// Reads the current identifiers first; reading InstallID through Storage creates and
		/// stores a new GUID if none exists yet.
		/// </summary>
		public bool Activate(string serial, string filename)
		{
			return Activate(serial, _install.InstallID, _machine.MachineID, filename);
		}

		/// <summary>
		/// Any result code other than Success returns false without writing a file. Otherwise the
		/// result is true only if the returned document's signature verifies against _pubkey.
		/// </summary>
		private bool Activate(string serial, string install, string machine, string filename)
		{
			bool verified = false;
			LicensingService service = new LicensingService();
			service.Url = url;

			ActivationRequest request = new ActivationRequest();
			request.InstallID = install;
			request.MachineID = machine;
			request.Serial = serial;

			ActivationResult result = service.Activate(request);
			if (result.Code == ActivationCode.Success)
			{
				// The service's license bytes are decoded as UTF-16, the same encoding coder uses
				// for the key.
				string license = coder.GetString(result.License);
				XmlDocument doc = new XmlDocument();
				// With a null resolver LoadXml does not fetch external entities or DTDs.
				// Whitespace must be preserved, because any change to it alters the signed content
				// and makes verification fail.
				doc.XmlResolver = null;
				doc.PreserveWhitespace = true;
				doc.LoadXml(license);
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(coder.GetString(_pubkey));
					// RsaHelp.VerifyXml throws CryptographicException when there are zero or
					// several Signature elements, so false here means one signature was present
					// but did not match.
					verified = RsaHelp.VerifyXml(doc, rsa);
				}
				doc.Save(filename);
			}
			return verified;
		}

		/// <summary>
		/// Example: a stored date 10.5 days before now yields 10.5. A stored date at or after now
		/// yields double.MaxValue instead of zero or a negative age.
		/// </summary>
		public double DaysInstalled
		{
			get
			{
				DateTime installed = getInstallDate();
				if (DateTime.UtcNow <= installed)
					return double.MaxValue;
				return (DateTime.UtcNow - installed).TotalDays;
			}
		}

		/// <summary>
		/// Loading or verification exceptions propagate. A missing file, malformed XML or an absent
		/// Signature therefore throws instead of returning false.
		/// </summary>
		public bool VerifyLicense(string filename)
		{
			bool verified = false;
			XmlDocument doc = GetLicense(filename);
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(coder.GetString(_pubkey));
				verified = RsaHelp.VerifyXml(doc, rsa);
			}
			return verified;
		}

		public bool Authorized(string filename)
		{
			return Authorized(filename, _install.InstallID, _machine.MachineID);
		}

		/// <summary>
		/// A license must verify before any identifier is compared, so an unsigned edit to
		/// InstallID or MachineID cannot pass.
		/// </summary>
		private bool Authorized(string filename, string install, string machine)
		{
			XmlDocument doc = GetLicense(filename);
			if (!IsSignedLicense(doc))
				return false;
			XmlNodeList installNodes = doc.GetElementsByTagName("InstallID");
			XmlNodeList machineNodes = doc.GetElementsByTagName("MachineID");
			// Only the first matching element is compared, case-insensitively. A license without
			// the element accepts any value for that identifier.
			bool installMatches = installNodes.Count == 0 || install.Equals(installNodes[0].InnerText, StringComparison.InvariantCultureIgnoreCase);
			bool machineMatches = machineNodes.Count == 0 || machine.Equals(machineNodes[0].InnerText, StringComparison.InvariantCultureIgnoreCase);
			return installMatches & machineMatches;
		}

		public string Features(string filename)
		{
			return GetElementValue(filename, "Features");
		}

		/// <summary>
		/// Returns 25 when the file is missing, unsigned or has no ExpireAfterDays element.
		/// Otherwise the element text is converted, so "30" gives 30.
		/// </summary>
		public int ExpireAfterDays(string filename)
		{
			string value = GetElementValue(filename, "ExpireAfterDays");
			return string.IsNullOrEmpty(value) ? 25 : Convert.ToInt32(value);
		}

		public int ExpireAfterUses(string filename)
		{
			string value = GetElementValue(filename, "ExpireAfterUses");
			return Convert.ToInt32(value);
		}

		/// <summary>
		/// Returns the first element's text only for an existing file whose signature verifies.
		/// Otherwise it returns an empty string, and a file without a Signature element makes
		/// VerifyXml throw.
		/// </summary>
		private string GetElementValue(string filename, string elementName)
		{
			string value = string.Empty;
			if (File.Exists(filename))
			{
				XmlDocument doc = GetLicense(filename);
				if (IsSignedLicense(doc))
				{
					XmlNodeList nodes = doc.GetElementsByTagName(elementName);
					value = nodes.Count == 0 ? string.Empty : nodes[0].InnerText;
				}
			}
			return value;
		}

		public bool Expired(string filename)
		{
			// Uses the install date kept by Install/Storage, not the one from getInstallDate.
			return Expired(filename, DateTime.UtcNow, _install.InstalledUTC);
		}

		private bool Expired(string filename, DateTime now, DateTime installDate)
		{
			XmlDocument doc = GetLicense(filename);
			// An unsigned or tampered license counts as expired.
			if (!IsSignedLicense(doc))
				return true;
			DateTime? expireUtc = null;
			int? expireUses = null;
			int? expireDays = null;

			XmlNodeList utcNodes = doc.GetElementsByTagName("ExpireAfterUtc");
			XmlNodeList usesNodes = doc.GetElementsByTagName("ExpireAfterUses");
			XmlNodeList daysNodes = doc.GetElementsByTagName("ExpireAfterDays");

			// A limit applies only when exactly one element carries it and its text parses.
			// Duplicate or unparsable limits are ignored.
			if (utcNodes.Count == 1)
				expireUtc = GetDate(utcNodes[0].InnerText);
			if (usesNodes.Count == 1)
				expireUses = GetInt(usesNodes[0].InnerText);
			if (daysNodes.Count == 1)
				expireDays = GetInt(daysNodes[0].InnerText);

			TimeSpan installedFor = now - installDate;

			bool dateExpired = expireUtc.HasValue && now > expireUtc.Value;
			// Install.UseCount is read only when ExpireAfterUses is present, and each read
			// increments the stored count. Example: with a limit of 5, the read returning 6
			// expires the license.
			bool usesExpired = expireUses.HasValue && _install.UseCount > expireUses.Value;
			// Example: ExpireAfterDays 30 and an install 31.5 days before now give 31.5 > 30,
			// which is expired. Exactly 30.0 days is not.
			bool daysExpired = expireDays.HasValue && installedFor.TotalDays > expireDays.Value;

			// Non-short-circuit OR: any single limit exceeded expires the license.
			return dateExpired | usesExpired | daysExpired;
		}

		private bool IsSignedLicense(XmlDocument doc)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(coder.GetString(_pubkey));
				return RsaHelp.VerifyXml(doc, rsa);
			}
		}

		/// <summary>
		/// Same loading settings as in Activate, so the signature is checked on the document
		/// exactly as saved.
		/// </summary>
		public XmlDocument GetLicense(string filename)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.PreserveWhitespace = true;
			doc.Load(filename);
			return doc;
		}

		/// <summary>
		/// Parses with the current culture. Text that cannot be parsed gives null, which Expired
		/// treats as no date limit.
		/// </summary>
		private DateTime? GetDate(string value)
		{
			DateTime dt = DateTime.MinValue;
			if (DateTime.TryParse(value, out dt))
				return dt;
			return null;
		}

		/// <summary>
		/// On the first call nothing is stored, so the default (now in RFC 1123 form) comes back
		/// unchanged and is written. Later calls decrypt and parse that first-run time.
		/// </summary>
		internal DateTime getInstallDate()
		{
			string now = DateTime.UtcNow.ToString("r");
			string value = getEncryptedValue("D", now);
			if (value == now)
				setEncryptedValue("D", value);
			return DateTime.Parse(value);
		}

		/// <summary>
		/// CreateSubKey opens the subkey, or creates it if absent. A missing or non-binary value
		/// returns defaultvalue. Stored values are decrypted with the XOR of key1 and key2 as the
		/// AES key.
		/// </summary>
		internal string getEncryptedValue(string key, string defaultvalue)
		{
			using (RegistryKey appkey = Registry.CurrentUser.CreateSubKey(Encoding.ASCII.GetString(subkeyname)))
			{
				var inp = appkey.GetValue(key, null) as byte[];
				return inp != null ? decryptStringFromBytes_AES(inp, cross(key1, key2), init) : defaultvalue;
			}
		}

		internal void setEncryptedValue(string key, string value)
		{
			using (RegistryKey appkey = Registry.CurrentUser.CreateSubKey(Encoding.ASCII.GetString(subkeyname)))
			{
				byte[] outp = encryptStringToBytes_AES(value, cross(key1, key2), init);
				appkey.SetValue(key, outp);
			}
		}

		/// <summary>
		/// Returns -1 when no count has been stored yet.
		/// </summary>
		public int GetNumberOfUses()
		{
			return Convert.ToInt32(getEncryptedValue("uses", "-1"));
		}

		/// <summary>
		/// The count starts from 0, so the first call stores "1".
		/// </summary>
		public void IncrementUseByOne()
		{
			int uses = Convert.ToInt32(getEncryptedValue("uses", "0"));
			uses++;
			setEncryptedValue("uses", uses.ToString());
		}

		/// <summary>
		/// Empty text is rejected like null, so an empty string can never be stored.
		/// </summary>
		internal static byte[] encryptStringToBytes_AES(string text, byte[] key, byte[] init)
		{
			// Check arguments.
			if (text == null || text.Length <= 0)
				throw new ArgumentNullException("text");
			if (key == null || key.Length <= 0)
				throw new ArgumentNullException("key");
			if (init == null || init.Length <= 0)
				throw new ArgumentNullException("init");

			MemoryStream msEncrypt = null;
			CryptoStream csEncrypt = null;
			StreamWriter swEncrypt = null;
			RijndaelManaged rijAlg = null;
			try
			{
				rijAlg = new RijndaelManaged();
				rijAlg.Key = key;
				rijAlg.IV = init;

				ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

				msEncrypt = new MemoryStream();
				csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);
				swEncrypt = new StreamWriter(csEncrypt);
				swEncrypt.Write(text);
			}
			finally
			{
				if (swEncrypt != null)
					swEncrypt.Close();
				if (csEncrypt != null)
					csEncrypt.Close();
				if (msEncrypt != null)
					msEncrypt.Close();
				if (rijAlg != null)
					rijAlg.Clear();
			}
			// Closing the writer and CryptoStream flushes the final padded block.
			// MemoryStream.ToArray still works after Close.
			return msEncrypt.ToArray();
		}

		internal static string decryptStringFromBytes_AES(byte[] text, byte[] key, byte[] init)
		{
			// Check arguments.
			if (text == null || text.Length <= 0)
				throw new ArgumentNullException("text");
			if (key == null || key.Length <= 0)
				throw new ArgumentNullException("key");
			if (init == null || init.Length <= 0)
				throw new ArgumentNullException("init");

			MemoryStream msDecrypt = null;
			CryptoStream csDecrypt = null;
			StreamReader srDecrypt = null;
			RijndaelManaged rijAlg = null;
			string plaintext = null;
			try
			{
				rijAlg = new RijndaelManaged();
				rijAlg.Key = key;
				rijAlg.IV = init;

				ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

				msDecrypt = new MemoryStream(text);
				csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
				srDecrypt = new StreamReader(csDecrypt);
				plaintext = srDecrypt.ReadToEnd();
			}
			finally
			{
				if (srDecrypt != null)
					srDecrypt.Close();
				if (csDecrypt != null)
					csDecrypt.Close();
				if (msDecrypt != null)
					msDecrypt.Close();
				if (rijAlg != null)
					rijAlg.Clear();
			}
			return plaintext;
		}

		/// <summary>
		/// XORs two equal-length arrays byte by byte, for example 0x0F ^ 0xF0 = 0xFF. The result is
		/// as long as the inputs.
		/// </summary>
		internal static byte[] cross(byte[] b1, byte[] b2)
		{
			if (b1 == null) throw new ArgumentNullException("b1");
			if (b2 == null) throw new ArgumentNullException("b1");
			if (b2.Length != b1.Length) throw new ArgumentException("b1 and b2 are not the same length");

			var buffer = new byte[b1.Length];
			for (int i = 0; i < b1.Length; i++)
				buffer[i] = (byte)(b1[i] ^ b2[i]);
			return buffer;
		}

		/// <summary>
		/// Unparsable text gives null, so Expired drops that limit rather than failing.
		/// </summary>
		private int? GetInt(string value)
		{
			int number = 0;
			if (int.TryParse(value, out number))
				return number;
			return null;
		}

		/// <summary>
		/// key1 and key2 are only used after cross combines them, and init serves as the fixed AES
		/// IV.
		/// </summary>
		internal static byte[] key1 = Encoding.ASCII.GetBytes("<AES_KEY_PART_1_PLACEHOLDER_32B>");
		internal static byte[] key2 = Encoding.ASCII.GetBytes("<AES_KEY_PART_2_PLACEHOLDER_32B>");
		internal static byte[] init = Encoding.ASCII.GetBytes("<IV_PLACEHOLDER>");
	}
}
