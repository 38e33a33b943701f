using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Without AttributeUsage, it can go on any target, once per target, and is inherited. Preload
    /// and AgentFilterable default to false, and SectionId defaults to null.
    /// </summary>
    public class AppAttribute : Attribute
    {
        public AppAttribute()
        {
            // These defaults hold unless a named argument in the attribute usage overrides them.
            ShowInMenu = true;
            AgentStrategy = AgentStrategy.None;

            // Each instance gets its own array, so changing one attribute's platforms never
            // affects another.
            SupportedPlatforms = new[] { ClientPlatform.WinformDesktop, ClientPlatform.AngularDesktop };
        }

        /// <summary>
        /// Preload App data in the background while user is in the module (true)
        /// or load the App data upon actually launching/navigating to the sub-client (false)
        /// </summary>
        public bool Preload { get; set; }

        /// <summary>
        /// Sets ShowInMenu on all subclients of the app.
        /// </summary>
        public bool ShowInMenu
        {
            get; set;
        }
        /// <summary>
        /// If set to true, the ComboBoxSelectedAgent will automatically be added to client in TwoColumnFilterPage and TwoColumnAdvancedMemberPage 
        /// </summary>
        public bool AgentFilterable { get; set; }

        /// <summary>
        /// Sets a default AgentStrategy on all subclients of the app.
        /// </summary>
        public AgentStrategy AgentStrategy
        {
            get;
            set;
        }

        /// <summary>
        /// Sets which platforms are supported for all subclients of the app. The default setting is WinformDesktop and AngularDesktop     
        /// </summary>
        public ClientPlatform[] SupportedPlatforms { get; set; }

        /// <summary>
        /// Establishes a "SectionId" that can be used to navigate to particular sections of the app.
        /// </summary>
        public string SectionId
        {
            get;
            set;
        }
    }
}
