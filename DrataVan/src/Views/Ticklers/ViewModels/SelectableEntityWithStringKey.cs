namespace DrataVan.Views.Ticklers.ViewModels
{
    /// <summary>
    /// One pick-list entry: Id is the ValueMember and Name the DisplayMember of the combos.
    /// </summary>
    public class SelectableEntityWithStringKey
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
