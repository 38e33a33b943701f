using Monitor.ComponentModel.Installation;
using System;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class CountryPackageTypeExtensons
    {
        /// <summary>
        /// Most countries should use the minimal logic for country conversion.
        /// A few countries still use the full logic, but for selected packages and events.
        /// </summary>
        public static bool UseMinimalCountryPackageLogicForConversion(this CountryPackageType countryPackageType)
        {
            // Germany and Latvia are full packages, yet they use minimal conversion. Unlisted
            // values throw, as in IsMinimalCountryPackage.
            return countryPackageType.IsMinimalCountryPackage()
                 || countryPackageType == CountryPackageType.Germany
                 || countryPackageType == CountryPackageType.Latvia
            ;
        }

        /// <summary>
        /// "Full" means that the CountryPackages* and the logic for tax and other country specific conversions is used.
        /// "Minimal" uses only its_static_data, its_base_method and its_date_time_zone (of the base DLL!) and also usesg a sligthly different way of conversion
        /// </summary>
        /// <exception cref="NotImplementedException"></exception>
        public static bool IsMinimalCountryPackage(this CountryPackageType countryPackageType)
        {
            // Every enum member needs a case here. A member without one throws
            // NotImplementedException at runtime, here and in
            // UseMinimalCountryPackageLogicForConversion.
            switch (countryPackageType)
            {
                // These packages use the full logic.
                case CountryPackageType.Sweden:
                case CountryPackageType.Finland:
                case CountryPackageType.Estonia:
                case CountryPackageType.Germany:
                case CountryPackageType.Malaysia:
                case CountryPackageType.Denmark:
                case CountryPackageType.Poland:
                case CountryPackageType.China:
                case CountryPackageType.Latvia:
                case CountryPackageType.Lithuania:
                case CountryPackageType.Norway:
                case CountryPackageType.Singapore:
                case CountryPackageType.Indonesia:
                    return false;

                // These packages use the minimal logic.
                case CountryPackageType.Russia:
                case CountryPackageType.UnitedStates:
                case CountryPackageType.UnitedKingdom:
                case CountryPackageType.India:
                case CountryPackageType.Vietnam:
                case CountryPackageType.Thailand:
                case CountryPackageType.Italy:
                case CountryPackageType.Hungary:
                case CountryPackageType.Netherlands:
                case CountryPackageType.CzechRepublic:
                case CountryPackageType.Greece:
                case CountryPackageType.SwitzerlandFrench:
                case CountryPackageType.SwitzerlandGermanItalianRomansh:
                case CountryPackageType.Mexico:
                case CountryPackageType.Spain:
                    return true;

                default: throw new NotImplementedException($"Country package [{countryPackageType}] is not implemented. Remember to implement it in DatabaseConverter, DatabaseInformationEx too");
            }
        }
    }
}
