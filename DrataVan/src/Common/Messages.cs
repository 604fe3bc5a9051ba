namespace DrataVan.Common
{
    /// <summary>
    /// Message texts shown by the start-up code.
    /// </summary>
    public static class Messages
    {
        public const string ApplicationOnlyOneInstanceAllowed = "DrataVan is already running. Only one copy of DrataVan may run at a time.";
    }
}
