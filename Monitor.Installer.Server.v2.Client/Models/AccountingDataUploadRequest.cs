namespace Monitor.Installer.Server.v2.Client.Models;

/// <summary>
/// Body of the accounting data upload post. The files set none of its fields, so it carries none.
/// </summary>
public class AccountingDataUploadRequest
{
}
