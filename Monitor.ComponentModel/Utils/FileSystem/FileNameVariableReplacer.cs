/*
 * Expands percent-sign placeholders in a file name template into parts of a given date and time.
 * The static constructor builds a read-only table that maps each placeholder letter to a
 * formatting function, and that table is shared by all instances. ReplaceVariables scans the
 * template one character at a time and asks TryGetValue to look up the letter after each '%'. A
 * known pair is replaced by its formatted value, while an unknown letter or a trailing '%' is kept
 * as written. Formats without an explicit culture follow the current culture, so names such as
 * weekday and month text can vary by machine.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// File name variable replacer.
    /// </summary>
    public class FileNameVariableReplacer : IFileNameVariableReplacer
    {
        /// <summary>
        /// The supported variables, copied from
        /// http://msdn.microsoft.com/en-us/library/fxb8dy66.aspx
        /// </summary>
        private static readonly ReadOnlyDictionary<char, Func<DateTime, string>> s_variables;

        /// <summary>
        /// The week of the year, weeks starting on Monday.
        /// </summary>
        private static readonly Func<DateTime, int> s_weekOfYearMonday;

        /// <summary>
        /// The week of the year, weeks starting on Sunday.
        /// </summary>
        private static readonly Func<DateTime, int> s_weekOfYearSunday;

        /// <summary>
        /// The day of the year.
        /// </summary>
        private static readonly Func<DateTime, int> s_dayOfYear;

        /// <summary>
        /// Builds the lookup table once per process. In it, 'w' gives the day of the week as 0 for
        /// Sunday through 6 for Saturday, and '%' maps to a literal "%", so "%%" collapses to one
        /// percent sign.
        /// </summary>
        static FileNameVariableReplacer()
        {
            // Week number for the 'W' placeholder, with weeks starting on Monday. Week 1 is the
            // first week that has at least four days in the year, as computed by the invariant
            // calendar.
            s_weekOfYearMonday = new Func<DateTime, int>(
                x => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(
                    x,
                    CalendarWeekRule.FirstFourDayWeek,
                    DayOfWeek.Monday));

            // Same week rule as above, but with weeks starting on Sunday, for the 'U' placeholder.
            s_weekOfYearSunday = new Func<DateTime, int>(
                x =>
                    CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(
                        x,
                        CalendarWeekRule.FirstFourDayWeek,
                        DayOfWeek.Sunday));

            // Day of the year, from 1 to 366, formatted without padding: the fifth day gives "5",
            // not "005".
            s_dayOfYear = new Func<DateTime, int>(x => CultureInfo.InvariantCulture.Calendar.GetDayOfYear(x));

            // Note for the identical behavior see the doc comment
            s_variables = new ReadOnlyDictionary<char, Func<DateTime, string>>(
                new Dictionary<char, Func<DateTime, string>>
                {
                                                           { 'y', x => x.ToString("yy") },
                                                           { 'Y', x => x.ToString("yyyy") },
                                                           { 'm', x => x.ToString("MM") },
                                                           { 'W', x => s_weekOfYearMonday(x).ToString() },
                                                           { 'w', x => ((int)x.DayOfWeek).ToString() },
                                                           { 'U', x => s_weekOfYearSunday(x).ToString() },
                                                           { 'a', x => x.ToString("ddd") },
                                                           { 'A', x => x.ToString("dddd") },
                                                           { 'b', x => x.ToString("MMM") },
                                                           { 'B', x => x.ToString("MMMM") },
                                                           { 'j', x => s_dayOfYear(x).ToString() },
                                                           { 'd', x => x.ToString("dd") },
                                                           { 'x', x => x.ToShortDateString() },
                                                           { 'X', x => x.ToShortTimeString() },
                                                           { 'c', x => x.ToString("G") },
                                                           { 'h', x => x.ToString("HH") },
                                                           { 'H', x => x.ToString("HH") },
                                                           { 'I', x => x.ToString("hh") },
                                                           {
                                                               'p', x => x.ToString("tt", CultureInfo.InvariantCulture)
                                                           },
                                                           { 'M', x => x.ToString("mm") },
                                                           { 'i', x => x.ToString("mm") },
                                                           { 'S', x => x.ToString("ss") },
                                                           { 's', x => x.ToString("ss") },
                                                           { '%', x => "%" }
                                                       });
        }

        /// <summary>
        /// Replaces the variables.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="now">The now.</param>
        /// <returns>the file name with the variables replaced</returns>
        public string ReplaceVariables(string fileName, DateTime now)
        {
            // Null or empty input is returned unchanged, so the loop below never indexes into an
            // empty string.
            if (string.IsNullOrEmpty(fileName))
            {
                return fileName;
            }

            // Doubling the length is only a starting capacity. The builder grows further if the
            // expanded values are longer.
            var sb = new StringBuilder(fileName.Length * 2);

            for (int i = 0; i < fileName.Length; i++)
            {
                char c = fileName[i];

                // Trace of "a%%%q": "%%" is a known pair and yields "%". Then "%q" is unknown, so
                // its '%' is copied, and 'q' is copied on the next pass, giving "a%%q".
                if (c == '%')
                {
                    // there is something to check yo!
                    if (i == fileName.Length - 1)
                    {
                        // Shame there is nothing left to check.
                        sb.Append(c);
                    }
                    else
                    {
                        string result;
                        // The letter after '%' is matched case-sensitively, so 'y' yields a
                        // two-digit year and 'Y' a four-digit year.
                        if (TryGetValue(fileName[i + 1], now, out result))
                        {
                            sb.Append(result);
                            // Skips the placeholder letter that was just consumed. The loop's own
                            // increment then moves past it.
                            i++;
                        }
                        else
                        {
                            // Only the '%' is copied here. The following character is not consumed
                            // and is handled by the next iteration as ordinary text, so "%%Y"
                            // becomes "%Y" rather than a year.
                            sb.Append(c);
                        }
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Tries to the get the value.
        /// </summary>
        /// <param name="variable">The variable.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="result">The result.</param>
        /// <returns>true if succeeded; else false.</returns>
        private static bool TryGetValue(char variable, DateTime dateTime, out string result)
        {
            Func<DateTime, string> transformation;

            // Returns false for any character that is not a key in the table, leaving the caller
            // to copy the text as it stands.
            if (s_variables.TryGetValue(variable, out transformation))
            {
                result = transformation(dateTime);
                return true;
            }

            // The result is null on a miss. ReplaceVariables reads it only when this method
            // returns true.
            result = null;
            return false;
        }
    }
}
