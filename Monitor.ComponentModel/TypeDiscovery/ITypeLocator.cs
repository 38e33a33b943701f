using System;
using System.Collections.Generic;
using System.Reflection;

namespace Monitor.ComponentModel.TypeDiscovery
{
    /// <summary>
    /// Finds a type by name or GUID.
    /// </summary>
    public interface ITypeLocator
    {
        /// <summary>
        /// Try locating a type by its exact fullname.
        /// </summary>
        /// <param name="typeName">The FullName of the type.</param>
        /// <returns>The found type, if any.</returns>
        Type TryLocateType(string typeName);

        /// <summary>
        /// Locates type using type-specific predicate.
        /// </summary>
        /// <param name="predicate">Filter function.</param>
        /// <returns>A list of types which satisfy criteria.</returns>
        IEnumerable<Type> LocateTypes(Func<Type, bool> predicate);

        /// <summary>
        /// Locates types with a module and type-specific predicate. If module predicate is not met, the type predicate is
        /// never used in an assembly.
        /// </summary>
        /// <param name="modulePredicate">Filters out modules that will not be scanned.</param>
        /// <param name="typePredicate">Filter function.</param>
        /// <returns>A list of types which satisfy criteria.</returns>
        IEnumerable<Type> LocateTypesWithinAssemblies(Func<Assembly, bool> modulePredicate, Func<Type, bool> typePredicate);

        /// <summary>
        /// Try locating a method within available assemblies.
        /// </summary>
        /// <typeparam name="TAttribute">The type of the attribute that the method shall have.</typeparam>
        /// <param name="arguments">An array of types describing the method arguments.</param>
        /// <returns>The MethodInfo, if found, null otherwise.</returns>
        MethodInfo TryLocateMethod<TAttribute>(params Type[] arguments) where TAttribute : Attribute;

        /// <summary>
        /// Try locating a method within available assemblies.
        /// </summary>
        /// <param name="methodMatcher">Predicate function.</param>
        /// <returns>The MethodInfo, if found, null otherwise.</returns>
        MethodInfo TryLocateMethod(Func<MethodInfo, bool> methodMatcher);

        /// <summary>
        /// Gets a collection of assemblies.
        /// </summary>
        IEnumerable<Assembly> Assemblies { get; }

        /// <summary>
        /// Locates a type that shall have a GuidAttribute with the given Guid.
        /// </summary>
        /// <param name="guid">The guid of the type.</param>
        /// <returns>The type if found, null otherwise.</returns>
        Type LocateByGuid(Guid guid);

        /// <summary>
        /// Locates a presumably unique type that implements an interface with the given Guid.
        /// </summary>
        /// <param name="guid">The guid that the interface shall have a GuidAttribute with.</param>
        /// <returns>The type if found, null otherwise.</returns>
        Type LocateImplementationByGuid(Guid guid);
    }
}
