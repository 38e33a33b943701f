/*
 * Delegating handler that signs each outgoing request with an RSA key. It signs the current UTC
 * tick count plus the request body, and adds the timestamp, the public key and the signature as
 * headers before forwarding to the inner handler.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    public class SigningHttpClientMessageHandler : DelegatingHandler
    {
        private readonly Monitor.ComponentModel.IClock clock;
        /// <summary>
        /// CSP key blob that must include the private key, because SignData needs it.
        /// </summary>
        private readonly byte[] packageMaintainerKey;

        public SigningHttpClientMessageHandler(
            byte[] packageMaintainerKey,
            Monitor.ComponentModel.IClock clock, 
            HttpMessageHandler innerHandler)
        {
            this.packageMaintainerKey = packageMaintainerKey;
            this.clock = clock;
            InnerHandler = innerHandler;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Ticks as a decimal string. The same string goes into the header and the signed text,
            // so a receiver can rebuild the signed text.
            var timestamp = clock.CurrentTimeStamp.UtcTicks.ToString();
            string stringToSign = timestamp;

            if (request.Content != null)
            {
                string content = await request.Content.ReadAsStringAsync();
                // The signed text is the timestamp followed directly by the body. For example,
                // ticks "1000" and body {"a":1} give 1000{"a":1}.
                stringToSign += content;
            }

            request.Headers.Add("X-MON-TimeStamp", timestamp);

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.ImportCspBlob(packageMaintainerKey);
                // Passing false exports only the public part, so the private key never goes on the
                // wire.
                byte[] requestedMaintainerPublicKey = rsa.ExportCspBlob(false);
                request.Headers.Add("X-MON-MaintainerPublicKey", Convert.ToBase64String(requestedMaintainerPublicKey));

                using (SHA256 sha256Hash = SHA256.Create())
                {
                    byte[] byteContents = Encoding.UTF8.GetBytes(stringToSign);
                    // Hashes the UTF-8 text with SHA-256 and signs the hash with the private key.
                    byte[] signedHashValue = rsa.SignData(byteContents, sha256Hash);

                    request.Headers.Add("X-MON-MaintainerSignature", Convert.ToBase64String(signedHashValue));
                }
            }

            // Headers must be added before this call, because the inner handler sends the request
            // as it is.
            return await base.SendAsync(request, cancellationToken);
        }
    }
}
