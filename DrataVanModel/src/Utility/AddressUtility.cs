/*
 * Turns one of a client's three address groups (Business, Home or Other columns) into an
 * AddressProjection, and turns a projection into one comma-separated line.
 * GetAddressProjectionFromClient picks the columns and hands them to PopulateAddressProjection,
 * whose result GetAddressString can format.
 */
using System;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Utility
{
    /// <summary>
    /// Builds and formats the postal addresses kept in a client's Business*, Home* and Other*
    /// columns.
    /// </summary>
    public static class AddressUtility
    {
        public static AddressProjection PopulateAddressProjection(string address1, string address2, string city, string state, string country, string zip)
        {
            // The entity setters refuse null, so a missing state or country stays unset.
            var projection = new AddressProjection { Address1 = address1, Address2 = address2, City = city, Zip = zip, State = new State(), Country = new Country() };
            // State and Country are created even when the input is null, so a projection from here
            // never has a null State or Country, only unset fields inside them.
            if (state != null) projection.State.StateAbbreviation = state;
            if (country != null) projection.Country.CountryName = country;
            return projection;
        }

        public static AddressProjection GetAddressProjectionFromClient(Client client, AddressType addressType)
        {
            switch (addressType)
            {
                case AddressType.Business:
                    return PopulateAddressProjection(client.BusinessStreet, client.BusinessStreet2, client.BusinessCity, client.BusinessState, client.BusinessCountryRegion, client.BusinessPostalCode);
                case AddressType.Home:
                    return PopulateAddressProjection(client.HomeStreet, client.HomeStreet2, client.HomeCity, client.HomeState, client.HomeCountryRegion, client.HomePostalCode);
                // Any value other than Business or Home reads the Other columns, not just
                // AddressType.Other.
                default:
                    return PopulateAddressProjection(client.OtherStreet, client.OtherStreet2, client.OtherCity, client.OtherState, client.OtherCountryRegion, client.OtherPostalCode);
            }
        }

        /// <summary>
        /// "Street, Street 2, City, ST Zip, Country", leaving out the empty parts.
        /// </summary>
        public static string GetAddressString(AddressProjection address)
        {
            // State and zip are joined first so they share one part, e.g. "TX" and "78701" give
            // "TX 78701". A blank state gives just the zip, and both blank gives "", which the
            // next filter drops.
            var stateZip = string.Join(" ", new[] { address.State == null ? null : address.State.StateAbbreviation, address.Zip }.Where(s => !string.IsNullOrWhiteSpace(s)));
            var parts = new[] { address.Address1, address.Address2, address.City, stateZip, address.Country == null ? null : address.Country.CountryName };
            // Blank parts are dropped before trimming. Address1 " 1 Main St", blank Address2, City
            // "Austin", "TX 78701" and no country give "1 Main St, Austin, TX 78701".
            return string.Join(", ", parts.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
        }
    }
}
