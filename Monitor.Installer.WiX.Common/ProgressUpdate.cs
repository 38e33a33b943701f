/*
 * Progress message sent from an installer to the UI as a data contract; nullable percentages keep
 * an absent value apart from zero. Copy makes a field-by-field duplicate.
 */
namespace Monitor.Installer.WiX.Common;

using System.Runtime.Serialization;

[DataContract]
public class ProgressUpdate
{
    [DataMember]
    public string Package { get; set; }

    [DataMember]
    public string Message { get; set; }

    [DataMember]
    public int? ProgressPercentage { get; set; }

    [DataMember]
    public int? OverallProgressPercentage { get; set; }

    public ProgressUpdate Copy()
    {
        return new ProgressUpdate
        {
            Package = Package,
            Message = Message,
            OverallProgressPercentage = OverallProgressPercentage,
            ProgressPercentage = ProgressPercentage
        };
    }
}
