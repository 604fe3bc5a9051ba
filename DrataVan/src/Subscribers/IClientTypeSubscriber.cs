/*
 * Lets a notifier ask each subscriber to refresh client types through one parameterless call.
 */
namespace DrataVan.Subscribers
{
    public interface IClientTypeSubscriber
    {
        void RefreshClientType();
    }
}
