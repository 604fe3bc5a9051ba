/*
 * Turns user-typed dates into DateTime values or into MM/dd/yyyy text. Both public methods first
 * look for '/' or '-' and pick a parser: delimited input is split into parts, plain input is read
 * at fixed positions, and each yields a ParsedDate. When only month and day were given, CheckYear
 * is set and the result moves to next year once that day has arrived this year.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrataVan.Services
{
    public class ToDate 
    {
        #region Constants and Fields

        private readonly Func<string, bool> _containsDelimitors = s => s.Contains("/") || s.Contains("-");
        private readonly Func<int, int, string, string> _parseSubString = (s, l, v) => v.Substring(s, l);

        #endregion

        #region Singleton, Constructor, and Initialization

        /// <summary>
        /// Intermediate month, day and year; CheckYear marks input that carried no year, so the
        /// current year was filled in.
        /// </summary>
        private class ParsedDate
        {
            public int Year { get; set; }
            public int Month { get; set; }
            public int Day { get; set; }
            public bool CheckYear { get; set; }
        }
        #endregion

        #region Behaviors

        /// <summary>
        /// Null or empty input throws; otherwise the fields go to the DateTime constructor, which
        /// throws for an impossible month or day, e.g. "13/01" or "0230".
        /// </summary>
        public DateTime ConvertStringToDate(string val)
        {
            DateTime result;
            if (!String.IsNullOrEmpty(val))
            {
                var containsDelimitors = _containsDelimitors(val);
                result = containsDelimitors ? GetParsedDateWithSlashes(val) : GetParsedDateWithoutSlashes(val);
            }
            else
            {
                throw new Exception("Date value expected");
            }


            return result;
        }

        /// <summary>
        /// Null and strings of three characters or fewer come back unchanged; longer ones are
        /// rewritten zero-padded, e.g. "3/15" becomes "03/15/" followed by the current or next
        /// year.
        /// </summary>
        public string FormatDate(string val)
        {
            if (!String.IsNullOrEmpty(val) && val.Length > 3)
            {
                var containsDelimitors = _containsDelimitors(val);

                if (!containsDelimitors)
                {
                    var date = ParseDate(val);
                    val = GetDate(date);
                }
                else
                {
                    var date = ParsedDateWithSlashes(val);
                    val = GetDate(date);

                }
            }


            return val;
        }

        private static string GetDate(ParsedDate date)
        {
            Func<ParsedDate, string> getDate = p => p.Month.ToString("00") + "/" + p.Day.ToString("00") + "/" + p.Year;
            Func<ParsedDate, ParsedDate> shouldAddNextYearIfDatePasts = p => p.CheckYear ? IfMonthAndDayOnlyIncrementYearIfItHasPast(p) : p;

            date = shouldAddNextYearIfDatePasts(date);

            var d = getDate(date);
            return d;
        }

        private static ParsedDate IfMonthAndDayOnlyIncrementYearIfItHasPast(ParsedDate date)
        {
            // True when today's month and day are on or past the parsed ones; with month 3 and day
            // 15, the year is raised from March 15 onward.
            if (DateTime.Now.Month > date.Month || (DateTime.Now.Month == date.Month && DateTime.Now.Day >= date.Day))
            {
                // CheckYear input already holds the current year, so this test passes for it.
                if (DateTime.Now.Year >= date.Year)
                {
                    date.Year = date.Year = date.Year + 1;
                }
            }

            return date;
        }

        private ParsedDate ParseDate(string val)
        {
            // Length alone picks the year source: 4 digits use the current year and set CheckYear,
            // 6 digits get "20" prefixed to the last two, 8 digits take the last four; any other
            // length keeps the current year without CheckYear. Fewer than 4 characters make
            // Substring throw.
            var only4Digits = val.Length == 4;
            var only6Digits = val.Length == 6;
            var only8Digits = val.Length == 8;

            var mm = _parseSubString(0, 2, val);
            var dd = _parseSubString(2, 2, val);

            string yyyy = DateTime.Now.Year.ToString();

            if (only4Digits)
            {
                yyyy = DateTime.Now.Year.ToString();
            }

            if (only6Digits)
            {
                yyyy = "20" + _parseSubString(4, 2, val);
            }
            else if (only8Digits)
            {
                yyyy = _parseSubString(4, 4, val);
            }

            var date = new ParsedDate
                {
                    Day = Convert.ToInt32(dd), 
                    Month = Convert.ToInt32(mm), 
                    Year = Convert.ToInt32(yyyy), 
                    CheckYear = only4Digits
                };

            return date;
        }

        private DateTime GetParsedDateWithoutSlashes(IEnumerable<char> val)
        {
            var digits = string.Empty;

            //removes any of the delimitors from the string
            digits = val.Where(char.IsDigit).Aggregate(digits, (current, c) => current + c);

            var date = ParseDate(digits);

            var result = new DateTime(date.Year, date.Month, date.Day);
            if (date.CheckYear)
            {
                // The comparison includes the time of day, so a bare month and day equal to today
                // also moves to next year, since its midnight has passed.
                result = IfDateHasPastAddYear(result);
            }
            return result;
        }

        private static DateTime GetParsedDateWithSlashes(string digits)
        {
            var date = ParsedDateWithSlashes(digits);

            var result = new DateTime(date.Year, date.Month, date.Day);
            if (date.CheckYear)
            {
                result = IfDateHasPastAddYear(result);
            }

            return result;
        }

        private static ParsedDate ParsedDateWithSlashes(string digits)
        {
            // Parts are month, day and optional year; two parts use the current year with
            // CheckYear, a two-digit year becomes "20" + "25" for "3-15-25", and four or more
            // parts keep the current year without CheckYear.
            string[] dayMonthYear = digits.Split('/', '-');
            var mm = dayMonthYear[0];
            var dd = dayMonthYear[1];
            var yyyy = DateTime.Now.Year.ToString();

            if (dayMonthYear.Length == 2)
            {
                yyyy = DateTime.Now.Year.ToString();
            }

            if (dayMonthYear.Length == 3)
            {
                yyyy = dayMonthYear[2];
                yyyy = yyyy.Length == 2 ? "20" + yyyy : yyyy;
            }

            var date = new ParsedDate
            {
                Day = Convert.ToInt32(dd),
                Month = Convert.ToInt32(mm),
                Year = Convert.ToInt32(yyyy),
                CheckYear = dayMonthYear.Length == 2
            };

            return date;
        }

        private static DateTime IfDateHasPastAddYear(DateTime dateTime)
        {
            if (dateTime < DateTime.Now)
            {
                dateTime = dateTime.AddYears(1);
            }
            return dateTime;
        }
        #endregion
    }
}
