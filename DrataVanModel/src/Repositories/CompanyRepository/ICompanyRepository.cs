/*
 * Contract for reading, inserting, updating and saving the company record, plus getting an empty
 * one. Some overloads and optional parameters accept a Hypersonic IDatabase, which defaults to
 * null where optional.
 */
using Hypersonic;

namespace DrataVan.Model.Repositories.CompanyRepository
{
    public interface ICompanyRepository
    {
          Model.Company InsertCompany(Model.Company company);
          Model.Company UpdateCompany(Model.Company company, IDatabase database = null);
		  Model.Company GetCompany(IDatabase database);        
          Model.Company GetCompany();
          Model.Company InsertCompany(IDatabase database, Model.Company company);
          Model.Company GetEmptyCompany();
          Model.Company SaveCompany(Model.Company company, IDatabase database = null);
    }
}
