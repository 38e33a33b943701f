using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Måste ligga i Monitor.Shared pga. dependency, annars hade den sannolikt hamnat i Monitor.Shared.ApplicationObjectModel.Persistence.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StringMapSettingAttribute : MapSettingAttribute
    {
        public int Length { get; private set; }

        /// <summary>
        /// Length is the mapped string length, for example 3 for LanguageCode.Code. IsNullable
        /// keeps its false default.
        /// </summary>
        public StringMapSettingAttribute(int length)
        {
            Length = length;
        }
    }
}
