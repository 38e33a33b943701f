using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.Configuration
{
    /// <summary>
    /// Class modelling meta data for an option
    /// </summary>
    [Serializable]
    public class OptionInformation
    {
        /// <summary>
        /// Gets or sets the unique identifier for this option.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the name of this option.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the list of child options that belong to this option.
        /// </summary>
        public List<OptionInformation> Children { get; set; }

        /// <summary>
        /// Gets or sets the type of sub-option (whether users can select multiple options or only one).
        /// </summary>
        public SubOptionType Type { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionInformation"/> class.
        /// </summary>
        public OptionInformation()
        {
            // Children starts as an empty list, so callers can add to it or enumerate it without a
            // null check unless it is replaced through the setter.
            Children = new List<OptionInformation>();
        }

    }
}
