using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;
using System;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

/// <summary>
/// Shown only with HTTPS, whose endpoint names the certificate by its subject, so a certificate
/// is required.
/// </summary>
public class AddFrontendServerCertificatePageViewModel : InstallationPageViewModelBase<FrontendServerInstallationContext>
{
    public AddFrontendServerCertificatePageViewModel(FrontendServerInstallationContext context) : base(context)
    {
    }

    public SSLCertificate Certificate
    {
        get => Context.Certificate;
        set
        {
            Context.Certificate = value;
            OnPropertyChanged(() => Certificate);
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// Valid when a certificate is chosen that has not yet expired.
    /// </summary>
    public override bool IsValid => Certificate != null && DateTime.Parse(Certificate.ExpirationDate) > DateTime.Now;

    public override void OnLoad()
    {
        OnPropertyChanged(() => IsValid);
        base.OnLoad();
    }
}
