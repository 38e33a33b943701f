using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// A component stored as a signed file: the component is written with the InstallerSerializer,
    /// the file carries its revision, the signer's public key and an RSA signature over both.
    /// Loading refuses a file whose signature does not match; with a package manager it also
    /// refuses a signer that neither its certificate nor its database's TrustedKeys name.
    /// </summary>
    [Serializable]
    public abstract class SignedComponent<T> where T : SignedComponent<T>
    {
        public abstract int CurrentRevision { get; }

        /// <summary>
        /// Serializes the component and signs it with the given private key (a CSP blob, as a
        /// Certificate holds it).
        /// </summary>
        public byte[] ToSignedData(byte[] privateKey)
        {
            var serializer = new InstallerSerializer();
            var file = new SignedComponentFile { Revision = CurrentRevision, Data = ToBytes(serializer, this) };

            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportCspBlob(privateKey);
                file.PublicKey = rsa.ExportCspBlob(false);
                file.Signature = rsa.SignData(file.SignedBytes(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }

            return ToBytes(serializer, file);
        }

        public void SaveToFile(string path, byte[] privateKey)
        {
            File.WriteAllBytes(path, ToSignedData(privateKey));
        }

        public static T LoadFromFile(string path, IPackageManager packageManager = null)
        {
            return LoadFromData(File.ReadAllBytes(path), packageManager);
        }

        public static T LoadFromData(byte[] data, IPackageManager packageManager)
        {
            var serializer = new InstallerSerializer();
            var file = serializer.Deserialize(new MemoryStream(data)) as SignedComponentFile;
            if (file == null || file.PublicKey == null || file.Signature == null)
                throw new CryptographicException($"The data is no signed {typeof(T).Name}.");

            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportCspBlob(file.PublicKey);
                if (!rsa.VerifyData(file.SignedBytes(), file.Signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    throw new CryptographicException($"The signature of the {typeof(T).Name} does not match its content.");
            }

            if (packageManager != null
                && packageManager.Certificate?.GetPublicKey().SequenceEqual(file.PublicKey) != true
                && packageManager.Database?.IsKeyTrusted(file.PublicKey) != true)
                throw new CryptographicException($"The {typeof(T).Name} is signed by an untrusted key.");

            return (T)serializer.Deserialize(new MemoryStream(file.Data));
        }

        private static byte[] ToBytes(InstallerSerializer serializer, object value)
        {
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                return stream.ToArray();
            }
        }
    }

    /// <summary>
    /// The stored form of a signed component.
    /// </summary>
    [Serializable]
    public class SignedComponentFile
    {
        public int Revision { get; set; }

        public byte[] Data { get; set; }

        public byte[] PublicKey { get; set; }

        public byte[] Signature { get; set; }

        internal byte[] SignedBytes()
        {
            return BitConverter.GetBytes(Revision).Concat(Data).Concat(PublicKey).ToArray();
        }
    }
}
