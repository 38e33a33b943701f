/*
 * Rebuilds a culture from its LCID with user overrides turned off. The static Instance is taken
 * from the current culture when the type initializes, so later culture changes do not reach it.
 */
using System.Globalization;

namespace Monitor.ComponentModel.FormatProviders
{
    public class SystemFormatProvider : CultureInfo
    {
        #region Fields (1) 

        private static readonly SystemFormatProvider s_instance = new SystemFormatProvider(CultureInfo.CurrentCulture);

        #endregion Fields 

        #region Constructors (1) 

        protected SystemFormatProvider(CultureInfo cultureInfo) : base(cultureInfo.LCID, false) { }

        #endregion Constructors 

        #region Properties (1) 

        public static SystemFormatProvider Instance
        {
            get { return s_instance; }
        }

        #endregion Properties 
    }
}
