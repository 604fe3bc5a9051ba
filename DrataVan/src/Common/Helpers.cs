namespace DrataVan.Common
{
    /// <summary>
    /// Build facts. A Debug build is not a production build, so it shows developer-only fields
    /// such as the System flag of a tickler type.
    /// </summary>
    public static class Helpers
    {
#if DEBUG
        public static bool IsProduction { get { return false; } }
#else
        public static bool IsProduction { get { return true; } }
#endif
    }
}
