 /*
  * Memoizes QualifiedTypeName-to-Type resolution through the given resolver. Under concurrent
  * first lookups, FindType can run more than once for a key. Whatever it returns, including null,
  * is cached for later calls.
  */
 using System;
 using System.Collections.Concurrent;
 using Type = System.Type;

namespace Monitor.Serialization.Tolerant
{
    internal class TypeCache
    {
        private readonly ConcurrentDictionary<QualifiedTypeName, Type> typeLookup =
            new ConcurrentDictionary<QualifiedTypeName, Type>();

        private readonly ITypeResolver typeResolver;

        public TypeCache(ITypeResolver typeResolver)
        {
            this.typeResolver = typeResolver;
        }

        internal Type GetType(QualifiedTypeName tn)
        {
            return typeLookup.GetOrAdd(tn, typeResolver.FindType);
        }
    }
}
