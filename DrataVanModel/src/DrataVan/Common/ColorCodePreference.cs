namespace DrataVan.Common
{
    /// <summary>
    /// What colours ticklers and clients: nothing, the tickler type or the client type. The code
    /// names each choice in several spellings; they are the same values.
    /// </summary>
    public enum ColorCodePreference
    {
        None,
        TicklerTypes,
        ClientTypes,
        NoColor = None,
        TicklerType = TicklerTypes,
        Tickler_Type = TicklerTypes,
        ItemType = TicklerTypes,
        ClientType = ClientTypes,
        Client = ClientTypes
    }
}
