/*
 * Declares a company command service that adds no members to what it inherits.
 */
using DrataVan.Model.Model;

namespace DrataVan.Services.CommandServices.CompanyCommandService
{
    public class CompanyCommandService : BaseCommandService, ICompanyCommandService
    {
    }
}
