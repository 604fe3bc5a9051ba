/*
 * Lets a notifier ask each subscriber to refresh users through one parameterless call.
 */
namespace DrataVan.Subscribers
{
    public interface IUserSubscriber
    {
        void RefreshUser();
    }
}
