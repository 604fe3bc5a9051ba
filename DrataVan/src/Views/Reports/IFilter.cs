/*
 * The base filter contract, exposing only a read-only string Key.
 */
namespace DrataVan.Views.Reports
{
    public interface IFilter
    {
        string Key { get; }
    }
}
