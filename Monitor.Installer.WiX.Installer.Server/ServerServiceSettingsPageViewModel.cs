/*
 * Backs the server installer's service-account page, which collects an account name, a password
 * entered twice and an autostart flag, then copies them into the shared installation context when
 * the user moves on. Setting UserName first passes the text through the user lookup and records a
 * user error. The password setters recompute the password error. Both paths end in
 * UpdateValidation, which refreshes validity and the error display. OnLoad restores earlier
 * choices from the context, or defaults to the current Windows account, and sets which page Back
 * returns to.
 */
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using System;
using System.Linq;
using System.Security.Principal;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class ServerServiceSettingsPageViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        private readonly Action onVmLoad;
        private bool autoStart;
        private string userName;
        private string password;
        private string passwordConfirmation;
        private string userError;
        private string passwordError;
        /// <summary>
        /// Re-entrancy guard for UpdateValidation, so change notifications raised inside it cannot
        /// start a second validation pass while one is running.
        /// </summary>
        private bool latch;
        private bool hasValidUsername;
        private readonly UserNameLookup userNameLookup;

        public ServerServiceSettingsPageViewModel(Action onVmLoad, ServerInstallationContext context) : base(context)
        {
            this.onVmLoad = onVmLoad;
            this.autoStart = true;
            userNameLookup = new UserNameLookup();
        }

        public bool AutoStart
        {
            get { return autoStart; }
            set
            {
                autoStart = value;
                OnPropertyChanged(() => AutoStart);
            }
        }

        public string UserName
        {
            get => userName;
            set
            {
                // The stored value can differ from what was typed: when the lookup verifies the
                // user, its qualified form replaces the input; otherwise the raw input is kept and
                // userError is set.
                userName = TryConvertToQualifiedName(value);
                OnPropertyChanged(() => UserName);
                UpdateValidation();
            }
        }

        public string Password
        {
            get => password;
            set
            {
                password = value;
                OnPropertyChanged(() => Password);
                ValidatePasswords();
            }
        }

        public string PasswordConfirmation
        {
            get => passwordConfirmation;
            set
            {
                passwordConfirmation = value;
                OnPropertyChanged(() => PasswordConfirmation);
                ValidatePasswords();
            }
        }

        private void ValidatePasswords()
        {
            // Only one password error is kept, and emptiness is checked first, so a blank or
            // whitespace-only password reports that it is empty rather than that it does not
            // match.
            if (string.IsNullOrWhiteSpace(password))
            {
                passwordError = "LoginPassword can not be empty.";
            }
            else if (!HasMatchingPasswords)
            {
                passwordError = "The passwords does not match.";
            }
            else
            {
                passwordError = null;
            }
            OnPropertyChanged(() => HasMatchingPasswords);
            UpdateValidation();
        }

        /// <summary>
        /// hasValidUsername only checks that the name is not blank, so a name the lookup could not
        /// verify still passes here; its problem appears only in ValidationErrorDescription.
        /// </summary>
        public override bool IsValid => hasValidUsername && HasMatchingPasswords;

        public bool HasMatchingPasswords => !string.IsNullOrWhiteSpace(password) && password == passwordConfirmation;

        public override bool OnNext()
        {
            Context.ServiceSettings = new ServiceSettings()
            {
                Autostart = AutoStart,
                Username = this.userName,
                Password = this.password,
            };

            return base.OnNext();
        }


        public string ValidationErrorDescription
        {
            get
            {
                // User and password errors are joined one per line, skipping blank ones; with
                // neither set the result is empty, and ValidationErrorVisibility then collapses
                // the error area.
                var errors = new[] { userError, passwordError }.Where(x => !string.IsNullOrWhiteSpace(x));
                return string.Join(Environment.NewLine, errors);
            }
        }

        public Visibility ValidationErrorVisibility
        {
            get
            {
                return string.IsNullOrWhiteSpace(ValidationErrorDescription)
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }
        }

        public override void OnLoad()
        {
            if (Context.ServiceSettings != null)
            {
                // Fields are assigned directly, bypassing the setters, so the saved name is not
                // looked up again; notifications are raised by hand, and ValidatePasswords then
                // rebuilds the password error and validation state.
                this.userName = Context.ServiceSettings.Username;
                password = passwordConfirmation = Context.ServiceSettings.Password;
                autoStart = Context.ServiceSettings.Autostart;
                OnPropertyChanged(() => UserName);
                OnPropertyChanged(() => Password);
                OnPropertyChanged(() => PasswordConfirmation);
                OnPropertyChanged(() => IsValid);
                OnPropertyChanged(() => AutoStart);
                ValidatePasswords();
            }
            else
            {
                // Without saved settings the name defaults to the current Windows account, set on
                // the field without running the lookup or validation.
                this.userName = WindowsIdentity.GetCurrent()?.Name;
            }

            this.onVmLoad?.Invoke();
            // With no database settings, Back targets the page two places earlier (for example,
            // Index 5 gives 3); otherwise PreviousIndex is null.
            PreviousIndex = Context.DatabaseSettings != null ?
                (int?)null : Index - 2;

            base.OnLoad();
        }


        private void UpdateValidation()
        {
            if (!this.latch)
            {
                this.latch = true;
                try
                {
                    // Reads the property, so a null, empty or whitespace user name makes the page
                    // invalid.
                    hasValidUsername = !string.IsNullOrWhiteSpace(UserName);
                    OnPropertyChanged(() => ValidationErrorDescription);
                    OnPropertyChanged(() => IsValid);
                    OnPropertyChanged(() => ValidationErrorVisibility);
                }
                finally
                {
                    this.latch = false;
                }
            }
        }

        private string TryConvertToQualifiedName(string user)
        {
            string qualifiedUserName;
            if (userNameLookup.VerifyUserExistance(user, out qualifiedUserName))
            {
                this.userError = null;
                return qualifiedUserName;
            }

            this.userError = "Could not verify user existence.";
            return user;
        }
    }

}
