/*
 * Code-behind for the installer wizard window: it loads an embedded header image, binds to a view
 * model built for the target type, and routes the Next, Previous and Close button handlers to the
 * navigation object that is the current page's DataContext. Navigation follows the page's
 * NextIndex or PreviousIndex when given and otherwise steps by one. Closing is allowed only when
 * the page agrees, and the dialog result reports whether the installation succeeded.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Metadata;
using System.Security.AccessControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer
{
	/// <summary>
	/// Interaction logic for InstallerWindow.xaml
	/// </summary>
	public partial class InstallerWindow : Window
	{
		internal InstallerWindowViewModel ViewModel { get; set; }
		/// <summary>
		/// Ignores a second Close call while one is still running; it is reset in finally, so a
		/// refused close can be tried again.
		/// </summary>
		private bool closing;

		public InstallerWindow(InstallationTargetType type)
		{
			InitializeComponent();
			InitHeaderImage();
			ViewModel = new InstallerWindowViewModel(type, new PageProvider());
			DataContext = ViewModel;
		}

		private void InitHeaderImage()
		{
			var bi = new BitmapImage();
			bi.BeginInit();
			// The resource is copied into a MemoryStream, so the image does not depend on the
			// resource stream, which is disposed here. The stream is rewound before it is returned,
			// as BitmapImage reads it from its current position.
			bi.StreamSource = GetHeaderStream();
			bi.EndInit();

			HeaderImage.Source = bi;
		}

		private Stream GetHeaderStream()
		{
			// Manifest resource names are the assembly's default namespace, the folder path and
			// the file name joined with dots.
			const string ManifestName = "Monitor.Installer.WiX.Installer.Resources.install-header.png";
			
			var currentAssembly = GetType().Assembly;

			var result = new MemoryStream();

			using (var resourceStream = currentAssembly.GetManifestResourceStream(ManifestName))
			{
				resourceStream.CopyTo(result);
			}

			result.Position = 0;
			return result;
		}

		private void NextPage(object sender, RoutedEventArgs arguments)
		{
			try
			{
				// The current page's DataContext must implement IInstallationPageNavigation; the
				// cast throws otherwise and the catch sends the view model to its error page.
				var nav =
					(IInstallationPageNavigation)((FrameworkElement)ViewModel.CurrentContent as Page).DataContext;

				// A false result from OnNext keeps the wizard on the current page.
				if (nav.OnNext())
				{
					// A NextIndex lets a page jump, for example over optional pages; without one
					// the wizard moves to the next index.
					if (nav.NextIndex != null)
					{
						ViewModel.CurrentIndex = nav.NextIndex.Value;
					}
					else
					{
						ViewModel.CurrentIndex++;
					}
				}
			}
			catch (Exception exception)
			{
				ViewModel.HandleError(exception);
			}
		}

		private void PreviousPage(object sender, RoutedEventArgs arguments)
		{
			var nav =
				(IInstallationPageNavigation) ((FrameworkElement) ViewModel.CurrentContent as Page).DataContext;

			if (nav.PreviousIndex != null)
			{
				ViewModel.CurrentIndex = nav.PreviousIndex.Value;
			}
			else
			{
				ViewModel.CurrentIndex--;
			}
		}

		private void Close(object sender, RoutedEventArgs arguments)
		{
			if (closing)
			{
				return;
			}

			closing = true;

			try
			{
				var nav = (IInstallationPageNavigation) ((FrameworkElement) ViewModel.CurrentContent as Page).DataContext;

				if (nav.OnClose())
				{
					// True only when the shared installation context reports Success, so the
					// caller of ShowDialog can tell success from failure.
					DialogResult = NavigationHub.Instance.InstallationContextHolder.CurrentContext.Result == Framework.v2.Infrastructure.InstallationResult.Success;

					this.ClosedByCompletion = true;

					Close();
				}
			}
			finally
			{
				closing = false;
			}
		}

		public bool ClosedByCompletion { get; private set; }
	}
}
