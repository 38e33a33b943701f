/*
 * Request that sets the database dialect of one report version. Equals compares all three values,
 * using ordinal string equality. GetHashCode skips a null Version and a null or empty dialect, so
 * equal requests hash alike, while "" and null hash alike but stay unequal.
 */
using Monitor.ComponentModel.Utils;

namespace Monitor.Installer.Framework.CustomFormReports;

public class SetDatabaseDialectRequest
{
    public Guid ReportId { get; set; }

    public string Version { get; set; }

    public string DatabaseDialectValue { get; set; }

    public override bool Equals(object obj)
    {
        if (obj is not SetDatabaseDialectRequest request)
        {
            return false;
        }

        return ReportId == request.ReportId &&
            Version == request.Version &&
            DatabaseDialectValue == request.DatabaseDialectValue;
    }

    public override int GetHashCode()
    {
        Fnv1AHash hash = new();

        hash.Process(ReportId);
        if (Version != null)
        {
            hash.Process(Version);
        }

        if (!string.IsNullOrEmpty(DatabaseDialectValue))
        {
            hash.Process(DatabaseDialectValue);
        }

        return (int)hash.CurrentHash;
    }
}
