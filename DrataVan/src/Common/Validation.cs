/*
 * Static input checks: an e-mail address must match one anchored regular expression, and a state
 * or country is accepted when it equals some value of the supplied dictionary, whose keys are
 * ignored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DrataVan.Common
{
    public static class Validation
    {
        private static List<string> _states;
        private static List<long> _countries;

        public static bool IsEmailValid(string emailAddress)
        {
            var m = Regex.Match(emailAddress, @"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

            return m.Success;
        }

        public static bool IsStateValid(string state, IDictionary<string, string> states)
        {
            // FirstOrDefault yields null when no value matches, which the null test detects; the
            // comparison is exact and case-sensitive.
            var result = states.Where(c => c.Value == state).Select(c => c.Value).FirstOrDefault();

            return result != null;
        }

        public static bool IsCountryValid(string country, IDictionary<long, string> countries)
        {
            var result = countries.Where(c => c.Value == country).Select(c => c.Value).FirstOrDefault();

            return result != null;
        }
    }
}
