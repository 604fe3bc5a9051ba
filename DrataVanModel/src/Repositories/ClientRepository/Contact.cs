/*
 * Row shape for the contact lookup, holding a display name and one email address.
 */
namespace DrataVan.Model.Repositories.ClientRepository
{
    public class Contact
    {
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }
}
