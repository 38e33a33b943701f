/*
 * Signs every outgoing HTTP request before passing it on to the logging handler it wraps. It joins
 * the current UTC tick count with the request body, signs that string with the certificate's
 * private key, and adds the system id, timestamp, Base64 public key and signature as request
 * headers.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Convert = Monitor.ComponentModel.Convert;

namespace Monitor.Installer.Framework.v2.Net
{
  public class AuthenticatingMessageHandler : DelegatingHandler
  {
    private readonly Certificate certificate;
    private readonly IClock clock;
    private readonly IStringSigner stringSigner;
    
    public AuthenticatingMessageHandler(LoggingMessageHandler loggingMessageHandler, Certificate certificate, IClock clock,
      IStringSigner stringSigner)
    {
      InnerHandler = loggingMessageHandler;
      this.certificate = certificate;
      this.clock = clock;
      this.stringSigner = stringSigner;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
      CancellationToken cancellationToken)
    {
      var timestamp = clock.CurrentTimeStamp.UtcTicks.ToString();
      var publicKey = Convert.ToBase64String(certificate.GetPublicKey());
      // The string to sign is the tick count followed directly by the body, with no separator: for
      // ticks "1000" and body "{}" it is "1000{}", and a request without content signs just
      // "1000".
      var stringToSign = timestamp;
      if (request.Content != null)
      {
        var content = await request.Content.ReadAsStringAsync();
        stringToSign += content;
      }

      request.Headers.Add("X-SystemId", certificate.SystemId.ToString());
      request.Headers.Add("X-MON-TimeStamp", timestamp);
      request.Headers.Add("X-MON-PublicKey", publicKey);

      var signature = stringSigner.Sign(certificate.PrivateKey, stringToSign);
      request.Headers.Add("X-MON-Signature", signature);

      return await base.SendAsync(request, cancellationToken);
    }
  }
}
