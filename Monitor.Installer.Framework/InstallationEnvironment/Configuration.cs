/*
 * Serializable signed component holding the list of installation environments. CurrentRevision
 * always reports 0, and the constructor starts with an empty list, so Environments is not null
 * after construction.
 */
namespace Monitor.Installer.Framework.InstallationEnvironment
{
    using General;
    using System.Collections.Generic;
    using ComponentLoaders;

    [System.Serializable]
    public class Configuration : SignedComponent<Configuration>
    {
        public override int CurrentRevision
        {
            get { return 0; }
        }

        public List<EnvironmentInformation> Environments { get; set; }

        public Configuration()
        {
            this.Environments = new List<EnvironmentInformation>();
        }
    }
}
