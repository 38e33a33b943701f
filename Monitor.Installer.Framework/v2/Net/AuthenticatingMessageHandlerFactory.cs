/*
 * Builds an authenticating handler from fresh parts on each call. A new logging handler becomes
 * its inner handler and the certificate is loaded again, while the clock and signer are shared by
 * every handler it creates.
 */
using Monitor.ComponentModel;
using Monitor.Installer.Framework.ComponentLoaders;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Net
{
  public class AuthenticatingMessageHandlerFactory : IAuthenticatingMessageHandlerFactory
  {
    private readonly ILoggingMessageHandlerFactory loggingMessageHandlerFactory;
    private readonly ICertificateLoader certificateLoader;
    private readonly IClock clock;
    private readonly IStringSigner stringSigner;
    
    public AuthenticatingMessageHandlerFactory(ILoggingMessageHandlerFactory loggingMessageHandlerFactory, ICertificateLoader certificateLoader, IClock clock,
      IStringSigner stringSigner)
    {
      this.loggingMessageHandlerFactory = loggingMessageHandlerFactory;
      this.certificateLoader = certificateLoader;
      this.clock = clock;
      this.stringSigner = stringSigner;
    }

    public AuthenticatingMessageHandler Create()
    {
      var loggingMessageHandler = loggingMessageHandlerFactory.Create();
      var certificateLoadResult = certificateLoader.Load();
      // A failed load surfaces as the loader's own exception, so Create either returns a handler
      // with a loaded certificate or throws.
      if (!certificateLoadResult.IsSuccess) throw certificateLoadResult.Exception;
      return new AuthenticatingMessageHandler(loggingMessageHandler, certificateLoadResult.Component, clock, stringSigner);
    }
  }
}
