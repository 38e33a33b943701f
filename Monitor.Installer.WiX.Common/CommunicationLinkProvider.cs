/*
 * Exposes an installer communication link over a WCF named pipe on the local machine, where one
 * process hosts the service and another gets a channel proxy to the same address. Calls through
 * the pipe reach instance methods that read static state, so SetLogger and SetInstallationContext
 * should run before clients call in.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using System;
using System.ServiceModel;

namespace Monitor.Installer.WiX.Common
{
	internal class CommunicationLinkProvider : ICommunicationLink
	{
		private const string CommlinkUrl = "06d4c18e-f932-4019-be51-a83cfcf0f256";

		private const string BaseUri = "net.pipe://localhost";

		/// <summary>
		/// Static because ServiceHost builds its own service instances from the type, so every
		/// instance shares these values.
		/// </summary>
		private static Action<string> s_logger;

		private static IInstallationContext s_context;

		public IInstallationContext GetInstallationContext()
		{
			return s_context;
		}

		public void ReportProgress(ProgressUpdate progress)
		{
			NavigationHub.Instance.UpdateProgress(progress);
		}

		public void Log(string message)
		{
			// Messages are dropped while no logger is set.
			s_logger?.Invoke(message);
		}

		public static void SetLogger(Action<string> loggMethod)
		{
			s_logger = loggMethod;
		}

		public static void SetInstallationContext(IInstallationContext context)
		{
			s_context = context;
		}

		public static IDisposable StartServerHost()
		{
			ServiceHost serviceHost = new ServiceHost(typeof(CommunicationLinkProvider));
			serviceHost.AddServiceEndpoint(typeof(ICommunicationLink), new NetNamedPipeBinding(), "net.pipe://localhost/06d4c18e-f932-4019-be51-a83cfcf0f256");
			serviceHost.Open();
			// Disposing the returned scope closes the host, waiting up to 250 ms.
			return new Scope(delegate
			{
				serviceHost.Close(TimeSpan.FromMilliseconds(250.0));
			});
		}

		public static ICommunicationLink GetClientProxy()
		{
			ChannelFactory<ICommunicationLink> channelFactory = new ChannelFactory<ICommunicationLink>(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/06d4c18e-f932-4019-be51-a83cfcf0f256"));
			return channelFactory.CreateChannel();
		}

		private class Scope : IDisposable
		{
			private readonly Action onLeaving;
			
			public Scope(Action onLeaving)
			{
				this.onLeaving = onLeaving;
			}

			public void Dispose()
			{
				onLeaving();
			}
		}
	}
}
