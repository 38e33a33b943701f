/*
 * Creates adaptation-list API clients that act for a package maintainer. The maintainer key goes
 * to the signing client factory, and the resulting signing client is wrapped by the
 * delivery-system operator factory. That operator is what the new AdaptationListApiClient uses for
 * every request, so each Create call yields a client bound to the one key it was given.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using Monitor.Installer.Framework.API;
    using Monitor.Installer.Framework.Http;
    using Monitor.Installer.Framework.ComponentLoaders;
    using Monitor.Installer.Framework.General;
    using Monitor.Installer.Framework.PackageManagement;

    public class AdaptationListApiClientFactory : IAdaptationListApiClientFactory
    {
        private readonly ISigningHttpClientFactory signingHttpClientFactory;
		private readonly IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory;

        public AdaptationListApiClientFactory( ISigningHttpClientFactory signingHttpClientFactory, IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory)
        {
            this.signingHttpClientFactory = signingHttpClientFactory;
            this.deliverySystemApiHttpClientFactory = deliverySystemApiHttpClientFactory;
        }

        public IAdaptationListApiClient Create( byte[] packageMaintainerKey )
        {
            ISigningHttpClient client = this.signingHttpClientFactory.CreateMaintainerClient( packageMaintainerKey );
            return new AdaptationListApiClient( this.deliverySystemApiHttpClientFactory.Create( client ) );
        }
    }
}
