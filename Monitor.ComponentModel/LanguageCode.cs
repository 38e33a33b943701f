using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Monitor.ComponentModel;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// A language code. Used as reference in both the main database and phrase databases
    /// </summary>
    [DebuggerDisplay("Language {Code} Id: {Id} HashCode:{GetHashCode()} ")]
    [Guid("08A89350-7A92-4B22-8B8F-7F17FCAAF867")]
    [Translation(25318)] // 'Language code'
    //// Note! Changing this also requires a change in System.Monitor.Translation.Tool.Settings.Settings.cs and Monitor.Core.MSSQL_Upgrade_7.3.0.cs (create a call to InstallLanguageCode())
    [PluralTranslation(25319)] // 'Language codes'
    public class LanguageCode : IRootEntity
    {
        /// <summary>
        /// Two-letter upper-case codes. Order is kept when the lists are combined.
        /// </summary>
        private static readonly string[] s_officialTranslatedLanguages;
        private static readonly string[] s_languagesInTranslation;
        private static readonly string[] s_allTranslatedLanguages;

        static LanguageCode()
        {
            s_officialTranslatedLanguages =
                new[] { "SV", "EN", "FI", "FR", "DA", "PL", "ET", "LV", "ZH", "DE", "TH", "RU", "LT", "NO", "ES" };

            // Codes in this list appear only under AllLanguages.
            s_languagesInTranslation =
                new[] { "BG", "CS", "HU", "ID" }; // Finns i Trunk, ska aktiveras vid slutuppgraderig 

            // Sized to hold both lists, official codes first and then those in translation: 15 + 4
            // = 19 entries.
            s_allTranslatedLanguages = new string[s_officialTranslatedLanguages.GetLength(0) + s_languagesInTranslation.GetLength(0)];

            s_officialTranslatedLanguages.CopyTo(s_allTranslatedLanguages, 0);
            s_languagesInTranslation.CopyTo(s_allTranslatedLanguages, s_officialTranslatedLanguages.GetLength(0));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LanguageCode"/> class.
        /// </summary>
        public LanguageCode()
        {
            // Each new instance takes its Id from IdGeneratorResolver.Current at construction, and
            // its Description phrase is bound to this instance.
            Id = IdGeneratorResolver.Current.Next<LanguageCode>();
            Description = new DynamicPhrase(this);
        }

        #region IRootEntity Members

        /// <summary>
        /// Gets or sets the id (business key).
        /// </summary>
        /// <value>
        /// The id (business key).
        /// </value>
        [Identity(false)]
        [DataMember(Order = 1)]
        public virtual BusinessKey<LanguageCode> Id { get; set; }
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        [DataMember(Order = 2), StringMapSetting(3), SearchableIdentity]
        public virtual string Code { get; set; }
        /// <summary>
        /// Gets or sets the phrase id.
        /// </summary>
        /// <value>
        /// The phrase id.
        /// </value>
        [DataMember(Order = 3)]
        public virtual long PhraseId { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember(Order = 4)]
        public virtual DynamicPhrase Description { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is an official language.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is an official language; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 5)]
        public virtual bool IsOfficialLanguage { get; set; }
        /// <summary>
        /// Gets the root aggregate for this entity.
        /// </summary>
        public virtual IRootEntity AggregateRoot => this;

        /// <summary>
        /// Gets or sets the state of the entity. Default state is <see cref="EntityState.Modified"/>
        /// </summary>
        [MapIgnore]
        public virtual EntityState EntityState { get; set; }
        #endregion

        #region IIdentifyableEntity Members

        /// <summary>
        /// Gets the identity of the instance.
        /// </summary>
        /// <returns></returns>
        public virtual IBusinessKey GetIdentity()
        {
            // The Id business key is the identity. Code is not part of it.
            return Id;
        }

        /// <summary>
        /// Gets an array of all translated languages based on the given language access level.
        /// </summary>
        /// <param name="languageAccessLevel">The <see cref="LanguageAccessLevel"/>.</param>
        /// <returns>An array of all translated languages based on the given language access level.</returns>
        public static string[] GetTranslatedLanguages(LanguageAccessLevel languageAccessLevel)
        {
            // Returns the shared static arrays, not copies, so a caller writing into the result
            // changes it for every later caller.
            switch (languageAccessLevel)
            {
                case LanguageAccessLevel.AllLanguages:
                    return s_allTranslatedLanguages;
                case LanguageAccessLevel.OfficialLanguages:
                    return s_officialTranslatedLanguages;
                default:
                    // Any other level, including undefined enum values, throws.
                    throw new ArgumentOutOfRangeException(nameof(languageAccessLevel));
            }
        }
        #endregion
    }
}
