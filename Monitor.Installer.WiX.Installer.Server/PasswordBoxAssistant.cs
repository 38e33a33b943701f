/*
 * Lets a WPF PasswordBox take part in data binding through the attached BoundPassword property,
 * since PasswordBox.Password is not a dependency property. A change from the binding source is
 * written into the box, and typing in the box writes back to BoundPassword. The private
 * UpdatingPassword flag marks that write-back so the change callback does not reassign the box's
 * own text.
 */
using System.Windows;
using System.Windows.Controls;

namespace Monitor.Installer.WiX.Installer.Server
{
    public static class PasswordBoxAssistant
    {
        /// <summary>
        /// Bound password.
        /// </summary>
        public static readonly DependencyProperty BoundPassword =
            DependencyProperty.RegisterAttached("BoundPassword", typeof(string), typeof(PasswordBoxAssistant),
                new PropertyMetadata(string.Empty, OnBoundPasswordChanged));

        /// <summary>
        /// Updating password.
        /// </summary>
        private static readonly DependencyProperty s_updatingPassword =
            DependencyProperty.RegisterAttached("UpdatingPassword", typeof(bool), typeof(PasswordBoxAssistant), new PropertyMetadata(false));

        /// <summary>
        /// Handles changes to the BoundPassword property.
        /// </summary>
        /// <param name="d">Dependency object.</param>
        /// <param name="e">Event arguments.</param>
        private static void OnBoundPasswordChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var passwordBox = d as PasswordBox;
            if (passwordBox == null)
            {
                return;
            }

            // Removing the handler and adding it back keeps at most one handler attached from this
            // path. It also stops the Password assignment below from firing HandlePasswordChanged.
            // The handler is first attached here, so a box whose BoundPassword never changes from
            // its empty default never writes back.
            passwordBox.PasswordChanged -= HandlePasswordChanged;

            string newPassword = (string) e.NewValue;

            // During a write-back the box already holds this text, so it is not assigned again.
            if (!GetUpdatingPassword(passwordBox))
            {
                passwordBox.Password = newPassword;
            }

            passwordBox.PasswordChanged += HandlePasswordChanged;
        }

        /// <summary>
        /// Handle password changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;

            // The flag is raised around SetBoundPassword because OnBoundPasswordChanged runs
            // inside that call and must see the flag set to skip reassigning Password.
            SetUpdatingPassword(passwordBox, true);

            SetBoundPassword(passwordBox, passwordBox.Password);

            SetUpdatingPassword(passwordBox, false);
        }

        public static string GetBoundPassword(DependencyObject dp)
        {
            return (string) dp.GetValue(BoundPassword);
        }

        public static void SetBoundPassword(DependencyObject dp, string value)
        {
            dp.SetValue(BoundPassword, value);
        }

        private static bool GetUpdatingPassword(DependencyObject dp)
        {
            return (bool) dp.GetValue(s_updatingPassword);
        }

        private static void SetUpdatingPassword(DependencyObject dp, bool value)
        {
            dp.SetValue(s_updatingPassword, value);
        }
    }
}
