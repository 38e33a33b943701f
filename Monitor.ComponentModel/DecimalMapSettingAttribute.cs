using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Måste ligga i Monitor.Shared pga. dependency, annars hade den sannolikt hamnat i Monitor.Shared.ApplicationObjectModel.Persistence.
    /// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DecimalMapSettingAttribute : MapSettingAttribute
    {
        /// <summary>
        /// Constructor with mandatory arguments
        /// </summary>
        /// <param name="precision">Database precision</param>
        /// <param name="scale">Database scale</param>
        public DecimalMapSettingAttribute(int precision, int scale) 
        {
            // Precision counts all digits and scale those after the point, so (18, 2) allows 16
            // digits before the point. IsNullable stays false.
            Precision = precision;
            Scale = scale;
        }

        public int Scale { get; private set; }
        public int Precision { get; private set; }
    }
}
