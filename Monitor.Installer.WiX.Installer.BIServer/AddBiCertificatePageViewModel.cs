/*
 * Holds the certificate page state. The chosen certificate lives in the shared installation
 * context, while the skip flag lives only in this view model. Each setter announces the properties
 * derived from it, so bindings and page validity refresh. The page is valid when skipping, or when
 * a certificate is set whose expiration date is later than now.
 */
using System;
using System.Linq.Expressions;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer;

internal class AddBiCertificatePageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
{
    public AddBiCertificatePageViewModel(BIServerInstallationContext context)
        : base(context)
    {
    }

    public SSLCertificate Certificate
    {
        get
        {
           return Context.Certificate;
        }
        set
        {
            Context.Certificate = value;
                            
            OnPropertyChanged(() => Certificate);
            OnPropertyChanged(() => IsValid);
        }
    }

    private bool skipCertificate;
    public bool SkipCertificate
    {
        get { return skipCertificate; }
        set
        {
            skipCertificate = value;
            // Toggling skip in either direction clears any chosen certificate, so unchecking skip
            // requires a fresh pick.
            Certificate = null;
                
            OnPropertyChanged(() => SkipCertificate);
            OnPropertyChanged(() => EnableCertificateSelection);
            OnPropertyChanged(() => IsValid);
        }
    }

    public bool EnableCertificateSelection => !SkipCertificate;

    public override void OnLoad()
    {
        // Validity is announced on load because the shared context may already hold a certificate
        // when the page appears.
        OnPropertyChanged(() => IsValid);
        base.OnLoad();
    }

    /// <summary>
    /// Back always leads to the server settings page, whatever was chosen here.
    /// </summary>
    public override int? PreviousIndex => GetPreviousPageIndex();

    private int GetPreviousPageIndex()
    {
        return (int)BIServerInstallationPages.BIServerSettingsPage;
    }

    public override bool IsValid
    {
        get
        {
            if (!SkipCertificate)
            {
                if(Certificate is null)
                {
                    return false;
                }
                                
                // ExpirationDate is a string parsed with DateTime.Parse under the current culture,
                // and the certificate must expire strictly after the local current time.
                return DateTime.Parse(Certificate.ExpirationDate) > DateTime.Now;   
            }
           
            return true;
        }
    }
}
