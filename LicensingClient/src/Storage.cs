namespace LicensingClient {
	using System;
	using System.Security.Cryptography;
	using System.Text;
	using System.IO;
	using Microsoft.Win32;

	/// <summary>
	/// Keeps the install ID, install date and use count as AES-encrypted binary values under a
	/// per-user registry subkey.
	/// </summary>
	internal class Storage
	{
		UnicodeEncoding encoding;
		byte[] subkeyname;

		public Storage(string subkey)
		{
			encoding = new System.Text.UnicodeEncoding();
			// The subkey name is kept as UTF-16 bytes and decoded with the same encoding before
			// each registry call.
			subkeyname = encoding.GetBytes(subkey);
		}

#region encryption
		static byte[] encryptStringToBytes_AES(string text, byte[] key, byte[] init)
		{
			// Check arguments.
			if (text == null || text.Length <= 0)
			{
				throw new ArgumentNullException("text");
			}
			if (key == null || key.Length <= 0)
			{
				throw new ArgumentNullException("key");
			}
			if (init == null || init.Length <= 0)
			{
				throw new ArgumentNullException("init");
			}

			// Create an RijndaelManaged object
			// with the specified key and IV.
			RijndaelManaged rijAlg = null;
			MemoryStream msEncrypt = null;
			CryptoStream csEncrypt = null;
			StreamWriter swEncrypt = null;
			try
			{
				rijAlg = new RijndaelManaged();
				rijAlg.Key = key;
				rijAlg.IV = init;

				// Create an encryptor to perform the stream transform.
				ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

				// Create the streams used for encryption.
				msEncrypt = new MemoryStream();
				csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);
				swEncrypt = new StreamWriter(csEncrypt);

				//Write all data to the stream.
				swEncrypt.Write(text);
			}
			finally
			{
				// Clean things up.

				// Close the streams.
				if (swEncrypt != null)
					swEncrypt.Close();
				// The writer and crypto stream close before ToArray so the last padded block is
				// written.
				if (csEncrypt != null)
					csEncrypt.Close();
				if (msEncrypt != null)
					msEncrypt.Close();

				// Clear the RijndaelManaged object.
				if (rijAlg != null)
					rijAlg.Clear();
			}

			// Return the encrypted bytes from the memory stream.
			return msEncrypt.ToArray();

		}

		static string decryptStringFromBytes_AES(byte[] text, byte[] key, byte[] init)
		{
			// Check arguments.
			if (text == null || text.Length <= 0)
			{
				throw new ArgumentNullException("text");
			}
			if (key == null || key.Length <= 0)
			{
				throw new ArgumentNullException("key");
			}
			if (init == null || init.Length <= 0)
			{
				throw new ArgumentNullException("init");
			}

			// Declare the streams used
			// to decrypt to an in memory
			// string.
			MemoryStream msDecrypt = null;
			CryptoStream csDecrypt = null;
			StreamReader srDecrypt = null;

			// Declare the RijndaelManaged object
			// used to decrypt the data.
			RijndaelManaged rijAlg = null;

			// Declare the string used to hold
			// the decrypted text.
			string plaintext = null;

			try
			{
				// Create an RijndaelManaged object
				// with the specified key and IV.
				rijAlg = new RijndaelManaged();
				rijAlg.Key = key;
				rijAlg.IV = init;

				// Create a decrytor to perform the stream transform.
				ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

				// Create the streams used for decryption.
				msDecrypt = new MemoryStream(text);
				csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
				srDecrypt = new StreamReader(csDecrypt);

				// Read the decrypted bytes from the decrypting stream
				// and place them in a string.
				plaintext = srDecrypt.ReadToEnd();
			}
			finally
			{
				// Clean things up.

				// Close the streams.
				if (srDecrypt != null)
					srDecrypt.Close();
				if (csDecrypt != null)
					csDecrypt.Close();
				if (msDecrypt != null)
					msDecrypt.Close();

				// Clear the RijndaelManaged object.
				if (rijAlg != null)
					rijAlg.Clear();
			}

			return plaintext;

		}

		static byte[] cross(byte[] b1, byte[] b2)
		{
			if (b1 == null) throw new ArgumentNullException("b1");
			if (b2 == null) throw new ArgumentNullException("b1");
			if (b2.Length != b1.Length) throw new ArgumentException("b1 and b2 are not the same length");

			var buffer = new byte[b1.Length];
			for (int i = 0; i < b1.Length; i++)
				buffer[i] = (byte)(b1[i] ^ b2[i]);
			return buffer;
		}

		static byte[] key1 = Encoding.ASCII.GetBytes("<AES_KEY_PART_1_PLACEHOLDER_32B>");
		static byte[] key2 = Encoding.ASCII.GetBytes("<AES_KEY_PART_2_PLACEHOLDER_32B>");
		static byte[] init = Encoding.ASCII.GetBytes("<IV_PLACEHOLDER>");
#endregion

		private string getEncryptedValue(string key, string defaultvalue)
		{
			// CreateSubKey opens the subkey or creates it, so reads never fail for lack of the
			// key.
			using (RegistryKey appkey = Registry.CurrentUser.CreateSubKey(encoding.GetString(subkeyname)))
			{
				// Values that are missing or not binary return the default without decryption.
				var inp = appkey.GetValue(key, null) as byte[];
				if (inp != null) 
                    return decryptStringFromBytes_AES(inp, cross(key1, key2), init);
				else
                    return defaultvalue;

			}
		}

		private void setEncryptedValue(string key, string value)
		{
			using (RegistryKey appkey = Registry.CurrentUser.CreateSubKey(encoding.GetString(subkeyname)))
			{
				byte[] outp = encryptStringToBytes_AES(value, cross(key1, key2), init);
				appkey.SetValue(key, outp);
			}
		}

		/// <summary>
		/// Generated as a new GUID on first read and stored, so later reads return the same ID.
		/// </summary>
		internal string InstallID
		{
			get
			{
				string value = getEncryptedValue("I", string.Empty);
				if (string.IsNullOrEmpty(value))
				{
					value = System.Guid.NewGuid().ToString();
					InstallID = value;
				}
				return value;
			}
			private set { setEncryptedValue("I", value); }
		}

		internal DateTime InstalledUtc
		{
			get
			{
				DateTime dt = DateTime.MinValue;
				string value = getEncryptedValue("D", string.Empty);
				// A missing or unparsable date is replaced with the current time and stored,
				// making the first read the install moment.
				if (!DateTime.TryParse(value, out dt))
				{
					dt = DateTime.UtcNow;
					InstalledUtc = dt;
				}
				return dt;
			}
			private set
			{
				// Stored in RFC 1123 form so TryParse reads it back.
				setEncryptedValue("D", value.ToString("r"));
			}
		}

		/// <summary>
		/// Every read changes the stored count: a missing value stores and returns 0, otherwise the
		/// stored value plus one is saved and returned.
		/// </summary>
		internal int UseCount
		{
			get
			{
				int i = 0;
				string value = getEncryptedValue("U", string.Empty);
				if (!int.TryParse(value, out i))
				{
					i = 0;
					UseCount = i;
				}
				else
				{
					// With a stored "4", this read returns 5 and stores "5".
					i++;
					UseCount = i;
				}
				return i;
			}
			private set
			{
				setEncryptedValue("U", value.ToString());
			}
		}
	}
}
