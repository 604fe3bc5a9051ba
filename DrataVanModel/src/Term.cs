/*
 * Terms whose wording can vary; ClientTypeRepository asks for Term.Client's singular form.
 */
namespace DrataVan.Model
{
    public enum Term
    {
        DrataVan,
        Client,
        User,
        Tickler,
        Company,
        Name
    }
}
