/*
 * Makes installer server clients bound to a given certificate file path.
 */
namespace Monitor.Installer.Server.v2.Client.Impl;

internal interface IInstallerServerHttpClientFactory
{
    IInstallerServerHttpClient Create(string certificateFilePath);
}
