namespace DrataVan.Model.Model
{
    /// <summary>
    /// One postal address of a client (business, home or other) as the address dialog edits it.
    /// </summary>
    public class AddressProjection
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public State State { get; set; }
        public string Zip { get; set; }
        public Country Country { get; set; }
    }
}
