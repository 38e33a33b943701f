namespace Monitor.Installer.Framework.v2.Infrastructure;

public interface IStringSigner
{
    string Sign(byte[] key, string request);
}
