namespace DrataVan.Licensing
{
    /// <summary>
    /// The result of verifying the license
    /// </summary>
    public class LicenseResult
    {
        /// <summary>
        /// Whether the license is valid or not
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// If non-valid, a message saying why the license is broken
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// A friendly name for the license - used for any messages
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// The type of the license.
        /// </summary>
        public LicenseType LicenseType { get; set; }

        /// <summary>
        /// Create new instance
        /// </summary>
        public LicenseResult()
        {
        }
    }
}
