namespace Monitor.ComponentModel.Installation
{
    /// <summary>
    /// The country packages of an installation; CountryPackageTypeExtensons says which use the full logic.
    /// </summary>
    public enum CountryPackageType
    {
        Sweden,
        Finland,
        Estonia,
        Germany,
        Malaysia,
        Denmark,
        Poland,
        China,
        Latvia,
        Lithuania,
        Norway,
        Singapore,
        Indonesia,
        Russia,
        UnitedStates,
        UnitedKingdom,
        India,
        Vietnam,
        Thailand,
        Italy,
        Hungary,
        Netherlands,
        CzechRepublic,
        Greece,
        SwitzerlandFrench,
        SwitzerlandGermanItalianRomansh,
        Mexico,
        Spain,
    }
}
