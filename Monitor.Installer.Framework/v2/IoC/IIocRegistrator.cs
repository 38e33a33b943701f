/*
 * Registers a type as itself, as a given instance, or as an interface mapped to an implementation.
 */
namespace Monitor.Installer.Framework.v2.IoC;

public interface IIocRegistrator
{
    void Register<T>() where T : class;
    void Register<T>(T instance) where T : class;
    void Register<T, TImpl>() where T : class where TImpl : T;
}
