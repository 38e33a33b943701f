/*
 * Produces an AuthenticatingMessageHandler through a parameterless Create method.
 */
namespace Monitor.Installer.Framework.v2.Net
{
    public interface IAuthenticatingMessageHandlerFactory
    {
        AuthenticatingMessageHandler Create();
    }
}
