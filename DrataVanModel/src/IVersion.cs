/*
 * Exposes a read-only Version string for implementers to report.
 */
namespace DrataVan.Model
{
    public interface IVersion
    {
        string Version { get; }
    }
}
