/*
 * Fills a Castle Windsor container with every service an installation run needs and exposes it
 * through the IoC resolver and registrator interfaces. Bootstrap registers the bootstrapper
 * itself, a communication link, the pipeline step types the scanner finds for the target, and the
 * generic framework implementations, then sets a flag. From then on every Register overload marks
 * its registration as the default, so registrations made after Bootstrap replace the generic ones.
 * Disposing the bootstrapper disposes the container and the components it tracks.
 */
using System;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Monitor.ComponentModel;
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Http;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.Framework.v2.Net;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.ComponentModel.Utils.Security;
using Monitor.Installer.Framework.ComponentLoaders;
using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.WiX.Installer
{
	public class Bootstrapper : IIocResolver, IIocRegistrator, IDisposable
	{
		public IWindsorContainer Container { get; private set; }

		/// <summary>
		/// False until Bootstrap finishes; Override reads it, so registrations made inside
		/// Bootstrap stay plain and later ones become defaults.
		/// </summary>
		private bool bootstrapped;

		public Bootstrapper(IWindsorContainer container)
		{
			this.Container = container;
		}


		/// <summary>
		/// Program wraps the bootstrapper in a using block, so the container is disposed once the
		/// installer has executed.
		/// </summary>
		public void Dispose()
		{
			Container.Dispose();
		}

		/// <summary>
		/// Must run before an installer's own registrations, otherwise they would be added as plain
		/// registrations and the generic ones below would not be replaced.
		/// </summary>
		public void Bootstrap(ICommunicationLink link, InstallationTargetType targetType)
		{
			// Registering this instance lets components take an IIocResolver dependency and
			// resolve through the same container.
			Container.Register(
				Component.For<IIocResolver>()
					.Instance(this));

			// Program passes null when uninstalling, so the dummy link stands in and components
			// needing ICommunicationLink can still be resolved.
			if (link != null)
			{
				Container.Register(
					Component.For<ICommunicationLink>()
						.Instance(link));
			}
			else
			{
				Container.Register(Component.For<ICommunicationLink>()
					.ImplementedBy<DummyCommunicationLink>()
				);
			}

			// overwrite generic implementations!!
			this.Register<IInstallationAssemblyScanner, InstallationAssemblyScanner>();


			// Resolved straight after its registration because the step types to register depend
			// on the target and are only known from the scanner.
			var scanner = Container.Resolve<IInstallationAssemblyScanner>();

			var stepTypes = scanner.GetPipelineStepImplementors(targetType);

			foreach (var stepType in stepTypes)
			{
				// Each step type is registered as its own service with a singleton lifestyle, so
				// the container hands out one instance per step type.
				Container.Register(Component.For(stepType)
					.LifestyleSingleton()
				);
			}

			// A single FileSystemAdapter component serves all eleven file and directory
			// interfaces; with Windsor's default singleton lifestyle they all resolve to the same
			// instance.
			Container.Register(Component.For(typeof(ComponentModel.Utils.FileSystem.IFileSystemAdapter), typeof(IBinaryFileReader), typeof(IBinaryFileWriter),
															 typeof(IFileChecker), typeof(IFileDeleter), typeof(IFileCopier),
															 typeof(IDirectoryChecker), typeof(IDirectoryCreator), typeof(IDirectoryDeleter),
															 typeof(IDirectoryScanner), typeof(IDirectoryAdapters))
				.ImplementedBy<ComponentModel.Utils.FileSystem.FileSystemAdapter>());
			// A separate service from the ComponentModel IFileSystemAdapter above, despite the
			// shared type name.
			this.Register<Framework.General.IFileSystemAdapter, Framework.General.FileSystemAdapter>();
			this.Register<IRegistryAdapter, RegistryAdapter>();
			this.Register<IPathHelper, PathHelper>();
			this.Register<IX509StoreAdapterFactory, X509StoreAdapterFactory>();
			this.Register<IProcessAdapterFactory, ProcessAdapterFactory>();
			this.Register<IScServiceAdapterFactory, ScServiceAdapterFactory>();
			this.Register<ILoggingMessageHandlerFactory, LoggingMessageHandlerFactory>();
			this.Register<IDatabaseAdapter, DatabaseAdapter>();
			this.Register<ILoggerProvider, InstallationLoggerProvider>();
			this.Register<ICertificateAdapter, CertificateAdapter>();
			this.Register<IPipelineBuilderFactory, PipelineBuilderFactory>();
			this.Register<IPipelineFactory, PipelineFactory>();
			this.Register<IPipelineResultFactory, PipelineResultFactory>();
			this.Register<IEnvironmentHelper, EnvironmentHelper>();
			this.Register<IPipelineStepResultFactory, PipelineStepResultFactory>();
			this.Register<IPackageManagerAdapterFactory, PackageManagerAdapterFactory>();
			this.Register<INetworkClientFactory, NetworkClientFactory>();
			this.Register<IProtectedDataHelper, ProtectedDataHelper>();
			this.Register<IAuthenticatingMessageHandlerFactory, AuthenticatingMessageHandlerFactory>();
			this.Register<IClock, Framework.v2.Infrastructure.Clock>();
			this.Register<IStringSigner, StringSigner>();
			this.Register<IPipelineStepInvoker, PipelineStepInvoker>();
			this.Register<IPipelineExecutor, PipelineExecutor>();
			this.Register<IPipelineRollbacker, PipelineRollbacker>();
			this.Register<IReturnCodeDeterminator, ReturnCodeDeterminator>();
			this.Register<IPipelineStepExecutor, PipelineStepExecutor>();
			this.Register<IStepCompletionStatusDeterminator, StepCompletionStatusDeterminator>();

			this.Register<IAuthenticatingHttpClientFactory, AuthenticatingHttpClientFactory>();
			this.Register<IHttpContentDeserializer, HttpContentDeserializer>();
			this.Register<IHttpResponseMessageFactory, HttpResponseMessageWrapperFactory>();
			this.Register<IStringContentSerializer, StringContentSerializer>();
			this.Register<IHttpClientFactory, HttpClientFactory>();
			this.Register<IMonitorServerAddressCreator, MonitorServerAddressCreator>();
			this.Register<ICertificateLoader, CertificateLoader>();

			this.Register<IUpwardDirectoryTraverser, UpwardDirectoryTraverser>();
			this.Register<IUpwardInstallationDirectoryTraverser, UpwardInstallationDirectoryTraverser>();
			this.Register<IDirectoryInfoAdapterFactory, DirectoryInfoAdapterFactory>();
			this.Register<IUserAccessRightsHelper, UserAccessRightsHelper>();

			// One singleton implements both interfaces, so resolving either one gives the same
			// instance.
			Container.Register(
				Component.For<IInstallationDirectoryProvider, IInstallationDirectoryScope>()
					.ImplementedBy<ScopedInstallationDirectoryProvider>()
					.LifestyleSingleton()
			);

			// Set last, so only registrations made after Bootstrap returns are marked as defaults.
			bootstrapped = true;
		}

		/// <summary>
		/// Registers T as its own implementation with Windsor's default lifestyle; after Bootstrap
		/// it becomes the default for T.
		/// </summary>
		public void Register<T>() where T : class
		{
			Container.Register(Override(Component.For<T>()));
		}

		/// <summary>
		/// Registers a ready-made instance, so the container hands out exactly that object for T.
		/// </summary>
		public void Register<T>(T instance) where T : class
		{
			Container.Register(Override(Component.For<T>().Instance(instance)));
		}

		/// <summary>
		/// For example, Bootstrap registers IClock as Clock; a later Register&lt;IClock, X&gt; is
		/// marked default, and resolving IClock then yields the singleton X.
		/// </summary>
		public void Register<T, TImpl>() where T : class where TImpl : T
		{
			Container.Register(Override(Component.For<T>().ImplementedBy<TImpl>()
				.LifestyleSingleton()
			));
		}

		/// <summary>
		/// Windsor keeps the first component registered for a service, so a registration made after
		/// Bootstrap, an installer's, is marked as the default to take the generic one's place.
		/// </summary>
		private ComponentRegistration<T> Override<T>(ComponentRegistration<T> registration) where T : class
		{
			return bootstrapped ? registration.IsDefault() : registration;
		}


		public T Resolve<T>()
		{
			return Container.Resolve<T>();
		}

		public object Resolve(Type type)
		{
			return Container.Resolve(type);
		}


	}
}
