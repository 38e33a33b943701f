/*
 * Defines the resolver the serializer asks to map runtime types and read type descriptors to
 * cached object contracts, to bind written type names back to types, and to register surrogate
 * factories.
 */
using System;
using Monitor.Serialization.Tolerant.Generarator;

namespace Monitor.Serialization.Tolerant
{
    public abstract class AbstractTypeContractResolver
    {
        internal abstract ObjectContract GetOrCreateContract(Type type);

        internal abstract ObjectContract GetOrCreateContract(ITypeDescriptor descriptor);

        internal abstract Type BindToType(QualifiedTypeName qualifiedTypeName);

        public abstract void RegisterSurrogate(Type type, Func<object, Type, ISurrogateCreationContext, ISurrogate> surrogateCreator);

        public abstract void RegisterSurrogate<T>(Func<T, Type, ISurrogateCreationContext, ISurrogate> surrogateCreator);
    }
}
