/*
 * Request that sets the required minimum and maximum Monitor versions of one report version.
 * Equals compares all four values with ordinal string equality. GetHashCode feeds in the report id
 * and then only the strings that are present, skipping a null Version and null or empty bounds, so
 * equal requests always hash alike. A request whose bounds are both missing hashes like one whose
 * bounds are both empty.
 */
using Monitor.ComponentModel.Utils;

namespace Monitor.Installer.Framework.CustomFormReports;
public class SetMinAndMaxVersionRequest
{
    public Guid ReportId { get; set; }

    public string Version { get; set; }

    public string RequiredMinimumVersion { get; set; }

    public string RequiredMaximumVersion { get; set; }

    public override bool Equals(object obj)
    {
        if (obj is not SetMinAndMaxVersionRequest request)
        {
            return false;
        }

        return ReportId == request.ReportId &&
            Version == request.Version &&
            RequiredMinimumVersion == request.RequiredMinimumVersion &&
            RequiredMaximumVersion == request.RequiredMaximumVersion;
    }

    public override int GetHashCode()
    {
        Fnv1AHash hash = new();

        hash.Process(ReportId);
        if (Version != null)
        {
            hash.Process(Version);
        }

        if (!string.IsNullOrEmpty(RequiredMinimumVersion))
        {
            hash.Process(RequiredMinimumVersion);
        }

        if (!string.IsNullOrEmpty(RequiredMaximumVersion))
        {
            hash.Process(RequiredMaximumVersion);
        }

        return (int)hash.CurrentHash;
    }
}
