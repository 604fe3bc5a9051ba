/*
 * Describes one license level: its feature key, display name, message and the check that validates
 * it.
 */
using System;

namespace DrataVan.Licensing
{
	public class LicenseLevel
	{
		public string Key { get; set; }
		
		public Func<string, string, LicenseResult> Implementation { get; set; }

		public string FriendlyName { get; set; }

		public string Message { get; set; }
	}
}
