/*
 * Accepts a request only when its system id, public key and signature all match what the local
 * certificate yields. The signature is not verified with a public key. Instead, it is recomputed
 * by signing Timestamp followed by Content with the certificate's private key and compared as a
 * string.
 */
using System;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.ComponentLoaders;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Net;

public class RequestAuthenticator : IRequestAuthenticator
{
    private readonly ICertificateLoader certificateLoader;
    private readonly IStringSigner stringSigner;
    private readonly IPublicKeyGenerator publicKeyGenerator;

    public RequestAuthenticator(ICertificateLoader certificateLoader, IStringSigner stringSigner,
        IPublicKeyGenerator publicKeyGenerator)
    {
        this.certificateLoader = certificateLoader;
        this.stringSigner = stringSigner;
        this.publicKeyGenerator = publicKeyGenerator;
    }

    public bool Ok(RequestAuthentication authentication)
    {
        ComponentLoadResult<Certificate> result = certificateLoader.Load();
        if (!result.IsSuccess)
        {
            // A failed certificate load throws its stored exception instead of returning false.
            throw result.Exception!;
        }

        Certificate certificate = result.Component!;

        if (certificate.SystemId.ToString() != authentication.SystemId)
        {
            return false;
        }

        if (publicKeyGenerator.GetPublicKey(certificate.PrivateKey).ToBase64String() != authentication.PublicKey)
        {
            return false;
        }

        // No separator is inserted. For example, Timestamp "1700" and Content "abc" are signed as
        // "1700abc".
        var data = authentication.Timestamp + authentication.Content;
        var request = stringSigner.Sign(certificate.PrivateKey, data);

        return request == authentication.Signature;
    }
}
