/*
 * Lets a notifier ask each subscriber to refresh tickler types through one parameterless call.
 */
using DrataVan.Common;

namespace DrataVan.Subscribers
{
    public interface ITicklerTypeSubscriber
    {
        void RefreshTicklerType();
    }
}
