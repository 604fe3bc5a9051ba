/*
 * Declares a single operation, deleting a tickler, invoked from a DotNetBar ButtonItem.
 */
using TNValidate;
using DevComponents.DotNetBar;
using DrataVan.Model;
using DrataVan.Model.Model;

namespace DrataVan.Services.CommandServices
{
    public interface ITicklerCommandService
    {
        void DeleteTickler(ButtonItem button);
    }
}
