/*
 * Base for the per-target installation state that is carried by data contract serialization, both
 * between processes and in resume tokens. Only the DataMember properties are serialized;
 * EnvironmentId is computed by subclasses.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.InstallationEnvironment;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

[Serializable]
[DataContract]
[KnownType("GetKnownTypes")]
public abstract class InstallationContext : IInstallationContext
{
    [DataMember]
    public Configuration Configuration { get; set; }

    [DataMember]
    public InstallationResult Result { get; set; }

    [DataMember]
    public string LicensePath { get; set; }

    [DataMember]
    public string InstallationFolder { get; set; }

    [DataMember]
    public int Region { get; set; }

    [DataMember]
    public string DatabasePath { get; set; }

    public abstract long EnvironmentId { get; }

    public InstallationContext()
    {
        Result = InstallationResult.Failure;
        LicensePath = string.Empty;
        // The abstract call runs before the derived constructor body, so an override must not
        // depend on state that body sets.
        InstallationFolder = GetSuggestedDefaultInstallationFolder();
    }

    protected abstract string GetSuggestedDefaultInstallationFolder();

    /// <summary>
    /// Named by the KnownType attribute; the serializer calls it to learn which concrete context
    /// types may appear.
    /// </summary>
    private static IEnumerable<Type> GetKnownTypes()
    {
        return SerializationHelper.GetKnownInstallationContextTypes(null);
    }
}
