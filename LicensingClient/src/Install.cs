/*
 * Exposes the installation identifier, first-use time and use count by delegating to a Storage
 * bound to one registry subkey.
 */
namespace LicensingClient
{
	using System;

	internal sealed class Install
	{
		private Storage storage;

		internal Install()
		{
			storage = new Storage("DrataVan");
		}

		internal string InstallID
		{
			get { return storage.InstallID; }
		}

		internal DateTime InstalledUTC
		{
			get { return storage.InstalledUtc; }
		}

		internal int UseCount
		{
			get { return storage.UseCount; }
		}
	}
}
