/*
 * Wraps one value of any type in an EventArgs subclass; handlers read it through the read-only
 * Value property.
 */
using System;

namespace DrataVan.Utility
{
    public class EventArgs<T> : EventArgs
    {
        private T _value;

        public EventArgs(T value)
        {
            _value = value;
        }

        public T Value
        {
            get
            {
                return _value;
            }
        }
    }
}
