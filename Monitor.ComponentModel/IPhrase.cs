using System.Runtime.Serialization;

namespace Monitor.ComponentModel;

/// <summary>
/// Defines a virtual reference to a text to be localized.
/// </summary>
public interface IPhrase : ISerializable
{
    /// <summary>
    /// Returns a localized string.
    /// </summary>
    /// <param name="repository">Phrase repository,</param>
    /// <returns>Localized string.</returns>
    string ToString(IStringRepository repository);
}
