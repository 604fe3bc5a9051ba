using System.Collections.Generic;

namespace DrataVan.Common
{
    /// <summary>
    /// Settings of the running program: the current user, the edition and the user's options,
    /// set at start-up and after a change of user or options.
    /// </summary>
    public static class ApplicationSettings
    {
        public static string CurrentUserId { get; set; }
        public static ColorCodePreference ColorCodePreference { get; set; }
        public static bool UseOutlook { get; set; }
        public static string OutlookAccount { get; set; }
        public static bool UseOutlookForTicklers { get; set; }
        public static Dictionary<string, bool> Tips { get; set; }
        public static bool IsMultiuser { get; set; }
        public static bool IsPro { get; set; }
        public static bool IsBasic { get; set; }
        public static bool IsFirstTimeUse { get; set; }
        public static string UserName { get; set; }
        public static string UserInitials { get; set; }
    }
}
