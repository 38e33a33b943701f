namespace Monitor.ComponentModel;

/// <summary>
///     Provide hints to the crudstore of which property is the identity of a propertgy,
///     its designed to be sued in tandem with a more dynamic property discovery style
///     of macthing on names. Owerwrites concepts set by the old releases.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class IdentityAttribute : Attribute
{
    /// <summary>
    /// States if this identity attribute should be able to discard setting the property to default at a constructed instance.
    /// Used for example in ORM so that when the identity is not being overwritten the orm doesn't assume a new instance based
    /// on this setting. 
    /// </summary>
    public bool AllowDefault { get; set; }

    /// <summary>
    /// AllowDefault is false unless the caller passes true.
    /// </summary>
    public IdentityAttribute(bool allowDefault = false)
    {
        AllowDefault = allowDefault;
    }
}
