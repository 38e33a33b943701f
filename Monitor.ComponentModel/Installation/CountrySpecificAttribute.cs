using System;

namespace Monitor.ComponentModel.Installation
{
    /// <summary>
    /// Marks a member that only applies to the installations of the given country packages.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public sealed class CountrySpecificAttribute : Attribute
    {
        public CountrySpecificAttribute(params CountryPackageType[] countryPackageTypes)
        {
            CountryPackageTypes = countryPackageTypes;
        }

        public CountryPackageType[] CountryPackageTypes { get; }
    }
}
