/*
 * Creates accounting data upload clients, which callers own and dispose.
 */
namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

public interface IAccountingDataUploadClientFactory
{
    IAccountingDataUploadClient Create();
}
