/*
 * Derives a machine identifier from hardware properties read through WMI. Processor, BIOS and
 * video controller values are concatenated and SHA-256 hashed, and the hash is Base64-encoded.
 * Nothing is cached, so each read of MachineID queries WMI again.
 */
namespace LicensingClient
{
	using System;
	using System.Text;
	using System.Management;
	using System.Security.Cryptography;

	internal sealed class Machine
	{
		private SHA256Managed hash = new SHA256Managed();

		public Machine()
		{
		}

		internal string MachineID
		{
			get
			{
				string processor = queryWmi("Win32_Processor", new string[] { "UniqueID", "ProcessorID", "Name", "Manufacturer", "MaxClockSpeed" });
				string bios = queryWmi("Win32_BIOS", new string[] { "Manufacturer", "SMBIOSBIOSVersion", "IdentificationCode", "SerialNumber", "ReleaseDate", "Version" });
				string video = queryWmi("Win32_VideoController", new string[] { "PNPDeviceID", "VideoArchitecture", "VideoMemoryType" });
				// Non-ASCII characters become '?' before hashing. The 32-byte SHA-256 hash encodes
				// to 44 Base64 characters.
				return Convert.ToBase64String(hash.ComputeHash(Encoding.ASCII.GetBytes(processor + bios + video)));
			}
		}

		private string queryWmi(string table, string[] columns)
		{
			string value = string.Empty;
			try
			{
				ConnectionOptions options = new ConnectionOptions();
				options.Impersonation = ImpersonationLevel.Impersonate;
				ManagementScope scope = new ManagementScope("\\\\.\\root\\CIMV2", options);
				scope.Connect();
				ObjectQuery query = new ObjectQuery("SELECT * FROM " + table);
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
				{
					// Every instance is appended in enumeration order, so a second processor or
					// video controller changes the identifier.
					foreach (ManagementObject obj in searcher.Get())
					{
						foreach (string column in columns)
						{
							try
							{
								// Each value is followed by ", ". A column missing on this class
								// throws and is skipped, and a failed connection or query leaves
								// the value empty or partial.
								value = string.Concat(value, obj[column], ", ");
							}
							catch
							{
							}
						}
					}
				}
			}
			catch
			{
			}
			return value.TrimEnd('|', ' ');
		}
	}
}
