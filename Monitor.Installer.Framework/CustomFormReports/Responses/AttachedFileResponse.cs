/*
 * Carries the id and file name of one attached file.
 */
namespace Monitor.Installer.Framework.CustomFormReports.Responses;

public class AttachedFileResponse
{
    public long Id { get; set; }

    public string FileName { get; set; }
}
