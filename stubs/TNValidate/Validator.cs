// Stand-in for the TNValidate library (Validator, its fluent rules, ValidatorResult): each rule
// that fails records a ValidatorResult with the rule's message.
using System;
using System.Collections.Generic;

namespace TNValidate
{
    public class Validator
    {
        private readonly List<ValidatorResult> _results = new List<ValidatorResult>();

        public IEnumerable<ValidatorResult> ValidatorResults { get { return _results; } }

        public FluentValidator<T> That<T>(T value, string name)
        {
            return new FluentValidator<T>(this, value);
        }

        public bool HasErrors()
        {
            return _results.Count > 0;
        }

        internal void Add(string message)
        {
            _results.Add(new ValidatorResult(message));
        }
    }

    public class FluentValidator<T>
    {
        private readonly Validator _validator;
        private readonly T _value;

        internal FluentValidator(Validator validator, T value)
        {
            _validator = validator;
            _value = value;
        }

        public FluentValidator<T> Is(Func<T, bool> rule, string message)
        {
            if (!rule(_value)) _validator.Add(message);
            return this;
        }

        public FluentValidator<T> IsGreaterThan(T limit, string message)
        {
            return Is(v => Comparer<T>.Default.Compare(v, limit) > 0, message);
        }
    }

    public class ValidatorResult
    {
        internal ValidatorResult(string message)
        {
            ValidationMessage = message;
        }

        public string ValidationMessage { get; private set; }
    }
}
