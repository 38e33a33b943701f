/*
 * Holds the service settings page's state: ports, HTTPS choices, the service account and its
 * password, which are bound to the shared BIServerInstallationContext. Every setter except the two
 * HTTPS ones calls UpdateValidation, which notifies the UI of the derived validation properties.
 * The password pair is kept only in this view model and is cleared on each load. OnNext copies the
 * password into the context and, when HTTPS is off, sets the next page to database engine
 * selection.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Windows;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class BIServerSettingsPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        public int BIServerPort
        {
            get { return Context.BIServerPort; }
            set
            {
                Context.BIServerPort = value;
                OnPropertyChanged(() => BIServerPort);
                UpdateValidation();
            }
        }

        public int UpdaterPort
        {
            get { return Context.UpdaterPort; }
            set
            {
                Context.UpdaterPort = value;
                OnPropertyChanged(() => UpdaterPort);
                UpdateValidation();
            }
        }

        public bool UseHttpsForBIServer
        {
            get { return Context.UseHttpsForBIServer; }
            set
            {
                Context.UseHttpsForBIServer = value;
                // Switching protocol replaces the port with the context's default for the new
                // protocol, so any port the user typed is lost. The assignment goes through the
                // BIServerPort setter so that the UI and validation are notified too.
                BIServerPort = Context.GetDefaultBIServerPort();
                OnPropertyChanged(() => UseHttpsForBIServer);
                OnPropertyChanged(() => ShowBIProtocolWarning);
            }
        }

        public bool ShowBIProtocolWarning => !UseHttpsForBIServer;

        public bool UseHttpsForUpdaterServer
        {
            get { return Context.UseHttpsForUpdater; }
            set
            {
                Context.UseHttpsForUpdater = value;
                OnPropertyChanged(() => UseHttpsForUpdaterServer);
                OnPropertyChanged(() => ShowUpdaterProtocolWarning);
            }
        }

        public bool ShowUpdaterProtocolWarning => !UseHttpsForUpdaterServer;

        public string UserName
        {
            get { return Context.ServiceUserName; }
            set
            {
                Context.ServiceUserName = value;
                OnPropertyChanged(() => UserName);
                UpdateValidation();
            }
        }

        /// <summary>
        /// The password is not written to the context while the user types; OnNext copies it there.
        /// </summary>
        private string password;
        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged(() => Password);
                UpdateValidation();
            }
        }

        private string passwordConfirmation;
        public string PasswordConfirmation
        {
            get { return passwordConfirmation; }
            set
            {
                passwordConfirmation = value;
                OnPropertyChanged(() => PasswordConfirmation);
                UpdateValidation();
            }
        }

        public bool HasValidPassword => !string.IsNullOrEmpty(Password);

        /// <summary>
        /// Two nulls or two empty strings count as a match. An empty pair is still rejected through
        /// HasValidPassword.
        /// </summary>
        public bool HasValidPasswordConfirmation => Password == PasswordConfirmation;

        public string ValidationErrorDescription
        {
            get
            {
                // Each failing check adds one message. For example, Password "" and confirmation
                // "" give only "Password cannot be empty", because the two empty strings are
                // equal. Password "a" with confirmation "b" gives only "Passwords must match".
                var errors = new[]
                             {
                                 HasValidPassword ? string.Empty : "Password cannot be empty",
                                 HasValidPasswordConfirmation ? string.Empty : "Passwords must match"
                             }
                    .Where(x => !string.IsNullOrWhiteSpace(x));

                return string.Join(Environment.NewLine, errors);
            }
        }

        public Visibility ValidationErrorVisibility
        {
            get
            {
                return string.IsNullOrWhiteSpace(ValidationErrorDescription) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Ports and user name are not checked here; their setters only cause the checks to be
        /// evaluated again.
        /// </summary>
        public override bool IsValid => HasValidPassword && HasValidPasswordConfirmation;

        public BIServerSettingsPageViewModel(BIServerInstallationContext context)
            : base(context)
        {
            UserName = WindowsIdentity.GetCurrent()?.Name;
        }

        public override void OnLoad()
        {
            // Resetting both fields on every load means that coming back to this page makes the
            // user type the password again. The page then starts invalid.
            Password = string.Empty;
            PasswordConfirmation = string.Empty;

            base.OnLoad();
        }
        public override bool OnNext()
        {
            // Without HTTPS the wizard skips the certificate page for the database engine selection.
            if (!UseHttpsForBIServer) { NextIndex = (int)BIServerInstallationPages.BIDatabaseEngineSelectionPage; }

            // The next page is chosen before base.OnNext runs, and the password only reaches the
            // context when the user advances.
            Context.ServicePassword = Password;
            return base.OnNext();
        }

        /// <summary>
        /// The latch stops a nested UpdateValidation call while notifications are being raised, for
        /// example when a handler sets one of these properties again. The finally block resets the
        /// latch even if a handler throws.
        /// </summary>
        private bool latch;
        private void UpdateValidation()
        {
            if (!latch)
            {
                latch = true;
                try
                {
                    OnPropertyChanged(() => ValidationErrorDescription);
                    OnPropertyChanged(() => IsValid);
                    OnPropertyChanged(() => ValidationErrorVisibility);
                }
                finally
                {
                    latch = false;
                }
            }
        }
    }
}
