namespace Monitor.ComponentModel
{
    /// <summary>
    /// An interface definition for LanguageSettingLight.
    /// </summary>
    public interface ILanguageSettingLight
    {
        /// <summary>
        /// Gets the LanguageId.
        /// </summary>
        BusinessKey<LanguageCode> LanguageId { get; }
        /// <summary>
        /// The font used when typing in this language in the document builder.
        /// </summary>
        DocumentFont DocumentFont { get; }
        bool IsActive { get; }
        bool IsReadOnly { get; }
        long Index { get; }
    }
}
