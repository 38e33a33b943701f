using Monitor.ComponentModel;

namespace Monitor.Installer.Framework.Configuration
{
    /// <summary>
    /// Defines how sub options can be selected.
    /// </summary>
    public enum SubOptionType
    {
        /// <summary>
        /// Any number of sub options can be selected.
        /// </summary>
        [Translation(42211)]
        Free = 0,

        /// <summary>
        /// Only one sub option can be selected.
        /// </summary>
        [Translation(42212)]
        Radio = 1,
    }
}
