/*
 * Searches a fixed set of assemblies, copied to an array at construction, for types and methods by
 * predicate, full name, attribute and signature, or type GUID. Every query calls GetTypes on each
 * assembly at enumeration time, so nothing is cached between calls. A type-load failure in any
 * assembly reaches the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Monitor.ComponentModel.TypeDiscovery
{
    public class TypeLocator : ITypeLocator
    {
        private readonly Assembly[] assemblies;

        public TypeLocator(IEnumerable<Assembly> assemblies)
        {
            this.assemblies = assemblies.ToArray();
        }

        /// <summary>
        /// Lazy: the predicate runs as the caller enumerates, and GetTypes includes non-public
        /// types.
        /// </summary>
        public IEnumerable<System.Type> LocateTypes(System.Func<System.Type, bool> predicate)
        {
            return this.assemblies.SelectMany(a => a.GetTypes()).Where(predicate);
        }

        public System.Type TryLocateType(string typeName)
        {
            return this.LocateTypes(t => t.FullName == typeName).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first public method, in assembly and type order, that carries TAttribute and
        /// whose parameters match arguments. GetMethods without flags skips non-public methods.
        /// </summary>
        public MethodInfo TryLocateMethod<TAttribute>(params System.Type[] arguments) where TAttribute : System.Attribute
        {
            return this.assemblies.SelectMany(a => a.GetTypes())
                .SelectMany(t => t.GetMethods())
                .FirstOrDefault(m => m.GetCustomAttributes<TAttribute>().Any() && this.MatchParameters(m.GetParameters(), arguments));
        }

        public MethodInfo TryLocateMethod(System.Func<MethodInfo, bool> methodMatcher)
        {
            return this.assemblies.SelectMany(a => a.GetTypes())
                .SelectMany(t => t.GetMethods())
                .FirstOrDefault(methodMatcher);
        }

        public IEnumerable<Assembly> Assemblies => this.assemblies;

        private bool MatchParameters(System.Reflection.ParameterInfo[] methodParameters, System.Type[] arguments)
        {
            if (methodParameters.Length != arguments.Length)
            {
                return false;
            }
            // A null entry in arguments matches any parameter type, and other entries must equal
            // the parameter type exactly: (typeof(string), null) matches M(string, int) but not
            // M(object, int).
            return !methodParameters.Where((t, i) => arguments[i] != null && t.ParameterType != arguments[i]).Any();
        }

        public IEnumerable<System.Type> LocateTypesWithinAssemblies(System.Func<Assembly, bool> assemblyPredicate, System.Func<System.Type, bool> typePredicate)
        {
            return this.assemblies.Where(assemblyPredicate).SelectMany(p => p.GetTypes()).Where(typePredicate);
        }

        public System.Type LocateByGuid(System.Guid guid)
        {
            return this.LocateTypes(t => t.GUID == guid).FirstOrDefault();
        }
        /// <summary>
        /// Interfaces are skipped, so only a non-interface type with this GUID is returned.
        /// </summary>
        public System.Type LocateImplementationByGuid(System.Guid guid)
        {
            return this.LocateTypes(t => t.GUID == guid && !t.IsInterface).FirstOrDefault();
        }
    }
}
