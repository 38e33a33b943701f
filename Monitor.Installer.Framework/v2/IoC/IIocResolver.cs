/*
 * Resolves a service either by generic type or by runtime Type.
 */
using System;

namespace Monitor.Installer.Framework.v2.IoC;

public interface IIocResolver
{
    T Resolve<T>();

    Object Resolve(Type type);
}
