namespace DrataVan.Services.CommandServices.CompanyCommandService
{
    /// <summary>
    /// Commands of the company information window; none are needed beyond BaseCommandService.
    /// </summary>
    public interface ICompanyCommandService
    {
    }
}
