/*
 * Binds port, HTTPS and the account name straight to the context, while both password fields stay
 * in the view model. Each change to the name or either password re-raises the validation
 * properties, and these rebuild the error text on every read. The page is valid only when that
 * text is empty. Next chooses the certificate or confirmation page and copies the password into
 * the context.
 */
using Monitor.Installer.WiX.Common.ViewModels;
using System;
using System.Linq;

namespace Monitor.Installer.WiX.Installer.WebServer;

/// <summary>
/// Port, HTTPS and the service account of the web server. The password reaches the context
/// only on Next.
/// </summary>
public class WebServerSettingsPageViewModel : InstallationPageViewModelBase<WebServerInstallationContext>
{
    /// <summary>
    /// The confirmation never leaves the view model; it only feeds the match check.
    /// </summary>
    string password;
    string passwordConfirmation;

    public WebServerSettingsPageViewModel(WebServerInstallationContext context) : base(context)
    {
    }

    public int WebServerPort
    {
        get => Context.WebServerPort;
        set
        {
            Context.WebServerPort = value;
            OnPropertyChanged(() => WebServerPort);
        }
    }

    public bool UseHttpsForWebServer
    {
        get => Context.UseHttpsForWebServer;
        set
        {
            Context.UseHttpsForWebServer = value;
            // As on the BI server's page, the port follows the protocol.
            WebServerPort = value ? 443 : 80;
            OnPropertyChanged(() => UseHttpsForWebServer);
            OnPropertyChanged(() => ShowProtocolWarning);
        }
    }

    public bool ShowProtocolWarning => !UseHttpsForWebServer;

    public string UserName
    {
        get => Context.WebServerUserName;
        set
        {
            Context.WebServerUserName = value;
            OnPropertyChanged(() => UserName);
            UpdateValidation();
        }
    }

    /// <summary>
    /// The setter raises no notification for Password itself, since the PasswordBox pushes the
    /// value in one way only.
    /// </summary>
    public string Password
    {
        get => password;
        set
        {
            password = value;
            UpdateValidation();
        }
    }

    public string PasswordConfirmation
    {
        get => passwordConfirmation;
        set
        {
            passwordConfirmation = value;
            UpdateValidation();
        }
    }

    public string ValidationErrorDescription
    {
        get
        {
            // E.g. an empty name with passwords "a" and "b" yields two lines, the name error and
            // the mismatch; the blank entries are filtered out.
            var errors = new[]
            {
                string.IsNullOrWhiteSpace(UserName) ? "User name cannot be empty" : string.Empty,
                string.IsNullOrEmpty(Password) ? "Password cannot be empty" : string.Empty,
                Password == PasswordConfirmation ? string.Empty : "Passwords must match"
            }.Where(x => !string.IsNullOrWhiteSpace(x));

            // Joining the errors gives an empty string when none remain, which is what
            // HasValidationErrors tests.
            return string.Join(Environment.NewLine, errors);
        }
    }

    public bool HasValidationErrors => !string.IsNullOrEmpty(ValidationErrorDescription);

    public override bool IsValid => !HasValidationErrors;

    public override void OnLoad()
    {
        // The password boxes start empty on every visit, so both values are entered again.
        Password = string.Empty;
        PasswordConfirmation = string.Empty;
        base.OnLoad();
    }

    public override bool OnNext()
    {
        // Without HTTPS no certificate is needed, so the certificate page is skipped.
        NextIndex = UseHttpsForWebServer ? PageIndex.AddWebServerCertificatePage : PageIndex.InstallationConfirmationPage;
        Context.WebServerPassword = Password;
        return base.OnNext();
    }

    /// <summary>
    /// Refreshes the error text, its flag and IsValid together, so all three always agree.
    /// </summary>
    void UpdateValidation()
    {
        OnPropertyChanged(() => ValidationErrorDescription);
        OnPropertyChanged(() => HasValidationErrors);
        OnPropertyChanged(() => IsValid);
    }
}
