/*
 * View model of the installer wizard: it holds the current page index and derives from it the XAML
 * page name and whether forward and back navigation are possible. The page names come from the
 * page provider for the installation target. Each time new page content is set, the page's
 * navigation object is wired to move the wizard, told its index, and loaded. Errors mark the
 * shared installation context as failed and jump to the last page.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows.Controls;
using Monitor.Installer.Framework;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer
{
	public class InstallerWindowViewModel : ViewModelBase
	{
		private readonly IPageProvider pageProvider;
		private int currentIndex;
		private bool showFinishButtonIfAvailable;
		private bool displayingFinalPage;
		private object currentContent;

		public InstallationTargetType InstallationTargetType { get; set; }
		public IInstallationContextHolder InstallationContextHolder { get; protected set; }

		public string CurrentPage
		{
			get
			{
				// For a page named Welcome at the current index this yields "Welcome.xaml".
				var pageName = AvailablePages[CurrentIndex];

				return string.Format(CultureInfo.InvariantCulture, "{0}.xaml", pageName);
			}
		}

		public bool CanGoForward
		{
			// With four pages and index 2 this is true (3 < 4) unless the page is final; at index
			// 3 it is false.
			get { return CurrentIndex + 1 < AvailablePages.Length && !DisplayingFinalPage; }
		}

		public bool CanGoBackwards
		{
			get { return CurrentIndex > 0; }
		}

		public int CurrentIndex {
			get { return this.currentIndex; }
			// No range check is made here; the dependent properties are re-announced so their
			// bindings refresh with the new index.
			set
			{
				this.currentIndex = value;

				OnPropertyChanged(() => CurrentIndex);
				OnPropertyChanged(() => CurrentPage);
				OnPropertyChanged(() => CanGoForward);
				OnPropertyChanged(() => CanGoBackwards);
			}
		}

		public bool ShowFinishButtonIfAvailable
		{
			get { return showFinishButtonIfAvailable; }
			set
			{
				showFinishButtonIfAvailable = value;
				this.OnPropertyChanged("ShowFinishButtonIfAvailable");
			}
		}

		public bool DisplayingFinalPage
		{
			get { return displayingFinalPage; }
			set
			{
				displayingFinalPage = value;

				this.OnPropertyChanged("DisplayingFinalPage");
				// CanGoForward depends on this flag, so its binding is refreshed as well.
				this.OnPropertyChanged("CanGoForward");
			}
		}

		public string[] AvailablePages
		{
			get
			{
				// Asks the provider again on every read rather than caching the list.
				return pageProvider.GetAvailablePages(InstallationTargetType);
			}
		}

		public object CurrentContent
		{
			get { return this.currentContent; }
			set
			{
				try
				{
					this.currentContent = value;

					OnPropertyChanged(() => CurrentContent);

					// Content that is not a Page, or whose DataContext is not a navigation object,
					// is only stored and announced.
					var pageNavigation = (value as Page)?.DataContext as IInstallationPageNavigation;

					if (pageNavigation != null)
					{
						// Lets the page move the wizard itself, one step forward or to a chosen
						// index, through the CurrentIndex setter.
						pageNavigation.RequestGoForward += () => CurrentIndex++;
						pageNavigation.RequestNavigationToIndex += index => CurrentIndex = index;
						ShowFinishButtonIfAvailable = pageNavigation.ShowFinishButtonIfAvailable;
						DisplayingFinalPage = pageNavigation.IsFinalPage;

						// Set before OnLoad so the page knows its position while it loads.
						pageNavigation.Index = this.CurrentIndex;

						pageNavigation.OnLoad();
					}


				}
				catch (Exception exception)
				{
					// Any exception from wiring or from OnLoad sends the wizard to its error page.
					HandleError(exception);
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InstallerWindowViewModel"/> class.
		/// </summary>
		public InstallerWindowViewModel(InstallationTargetType installationTargetType, IPageProvider pageProvider)
		{
			this.InstallationTargetType = installationTargetType;
			this.pageProvider = pageProvider;
			// Reads NavigationHub.Instance, so InitNavigationHub must run before the view model is
			// built, as App's startup does.
			this.InstallationContextHolder = NavigationHub.Instance.InstallationContextHolder;
		}

		/// <summary>
		/// Marks the run as failed and jumps to the last page, assumed to be the results page.
		/// </summary>
		public void HandleError(Exception exception)
		{
			InstallationContextHolder.CurrentContext.Result = InstallationResult.Failure;

			// Goes through the CurrentIndex setter so the page and buttons refresh; with five
			// pages, for example, the index becomes 4.
			CurrentIndex = AvailablePages.Length - 1;
		}
	}
}
