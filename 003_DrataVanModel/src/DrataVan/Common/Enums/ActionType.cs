namespace DrataVan.Common.Enums
{
    /// <summary>
    /// The kind of change made to a record.
    /// </summary>
    public enum ActionType
    {
        Add,
        Update,
        Delete
    }
}
