/*
 * Builds and caches an ObjectContract per type, keyed by AssemblyQualifiedName. Creating one
 * rejects native-int and pointer types, then looks for a surrogate in order: exact registration,
 * open generic registration, and finally a compiled AutoSurrogate<T> factory for codes that are
 * not primitive, Object or ValueType. Without a surrogate, the contract lists the provider's
 * serializable members sorted by name. When reading, a descriptor's qualified name is tried in the
 * cache first, then bound through TypeCache. Names that cannot be bound get a contract whose
 * surrogate restores null.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Reflection;
using Type = System.Type;

namespace Monitor.Serialization.Tolerant
{

    public class TypeContractResolver : AbstractTypeContractResolver
    {
        private readonly ISerializableMemberProvider serializableMemberProvider;
        private readonly ConcurrentDictionary<string, ObjectContract> contractCache;
        private readonly TypeCache typeCache;
        private readonly ConcurrentDictionary<Type, Func<object, Type, ISurrogateCreationContext, ISurrogate>> surrogates;

        public TypeContractResolver(ISerializableMemberProvider serializableMemberProvider,
            ITypeResolver typeResolver = null)
        {
            this.serializableMemberProvider = serializableMemberProvider;
            contractCache = new ConcurrentDictionary<string, ObjectContract>();
            typeCache = new TypeCache(typeResolver ?? new DefaultTypeResolver());
            surrogates = new ConcurrentDictionary<Type, Func<object, Type, ISurrogateCreationContext, ISurrogate>>();
        }

        public TypeContractResolver(SerializationOptions options, ITypeResolver typeResolver = null)
            : this(new DefaultSerializableMemberProvider(options), typeResolver)
        {
        }

        internal override ObjectContract GetOrCreateContract(Type type)
        {
            // Once cached, a contract is reused as is. A surrogate registered after that point
            // does not change it.
            return contractCache.GetOrAdd(type.AssemblyQualifiedName, _ => CreateContract(type));
        }

        public override void RegisterSurrogate(Type type,
            Func<object, Type, ISurrogateCreationContext, ISurrogate> surrogateCreator)
        {
            // Types that are themselves surrogates cannot get another surrogate.
            if (typeof(ISurrogate).IsAssignableFrom(type))
                throw new InvalidOperationException("Can not register a surrogate for a type that is a surrogate");
            // Registering the same type again replaces the earlier creator.
            surrogates[type] = surrogateCreator;
        }

        public override void RegisterSurrogate<T>(Func<T, Type, ISurrogateCreationContext, ISurrogate> surrogateCreator)
        {
            // Adapts the typed creator by casting the object argument to T before invoking it.
            RegisterSurrogate(typeof(T), (o, type, ctx) => surrogateCreator.Invoke((T)o, type, ctx));
        }

        private ObjectContract CreateContract(Type type)
        {
            VerifyValidType(type);
            var surrogateCreator = TryGetSurrogate(type);

            if (surrogateCreator != null)
                return new ObjectContract(new TypeDescriptorHolder(type, Array.Empty<MemberInfo>()), surrogateCreator);

            var serializableMembers = serializableMemberProvider.GetSerializableMembers(type)
                .OrderBy(x => x.Name).ToArray();
            return new ObjectContract(new TypeDescriptorHolder(type, serializableMembers));
        }

        private static void VerifyValidType(Type type)
        {
            if (type == typeof(nint) || type == typeof(nuint)  || type.IsPointer)
            {
                throw new SerializationException("Can not serialize pointer types: " + type.FullName);
            }
        }

        private Func<object, Type, ISurrogateCreationContext, ISurrogate> TryGetSurrogate(Type type)
        {
            Func<object, Type, ISurrogateCreationContext, ISurrogate> result;
            if (surrogates.TryGetValue(type, out result))
                return result;

            // A registration for an open generic such as Dictionary<,> applies to every closed
            // form unless an exact registration exists.
            if (type.IsGenericType && surrogates.TryGetValue(type.GetGenericTypeDefinition(), out result))
                return result;

            return CheckForAutoSurrogate(type);
        }

        private Func<object, Type, ISurrogateCreationContext, ISurrogate> CheckForAutoSurrogate(Type type)
        {
            var typeCode = TypeCodeHelper.GetTypeCode(type);
            // Nullable primitives also return null here, because IsPrimitive strips the nullable
            // bit.
            if (typeCode.IsPrimitive() || typeCode == TypeCode.Object || typeCode == TypeCode.ValueType)
                return null;
            
            // Runtime Type objects have the type RuntimeType, so the surrogate is built over Type
            // itself.
            if (typeCode == TypeCode.Type && type.Name == "RuntimeType")
                type = typeof(Type);

            // Compiles (object o, Type _, context _) => (ISurrogate) new AutoSurrogate<T>((T) o).
            // The extra two parameters only match the delegate shape and are unused.
            var parameter = Expression.Parameter(typeof(object));

            var convert = Expression.Convert(parameter, type);
            var surrogateType = typeof(AutoSurrogate<>).MakeGenericType(type);
            var surrogateCtor = surrogateType.GetConstructor(new[] {type});

            return Expression.Lambda<Func<object, Type, ISurrogateCreationContext, ISurrogate>>(
                Expression.Convert(Expression.New(surrogateCtor, convert),
                    typeof(ISurrogate)),
                parameter, Expression.Parameter(typeof(Type)), Expression.Parameter(typeof(ISurrogateCreationContext))
            ).Compile();
        }

        internal override ObjectContract GetOrCreateContract(ITypeDescriptor descriptor)
        {
            // Fast path: a cache key equal to the descriptor's qualified name string skips type
            // binding.
            if (contractCache.TryGetValue(descriptor.QualifiedName.QualifiedName, out var contract))
                return contract;
            var boundType = BindToType(descriptor.QualifiedName);
            // Names that TypeCache cannot bind get a fresh contract over NullSurrogate instead of
            // failing.
            return boundType == null ? CreateReadOnlyContract() : GetOrCreateContract(boundType);
        }

        private ObjectContract CreateReadOnlyContract()
        {
            var members = Array.Empty<MemberInfo>();
            return new ObjectContract(new TypeDescriptorHolder(typeof(NullSurrogate), members));
        }

        internal override Type BindToType(QualifiedTypeName qualifiedTypeName)
        {
            return typeCache.GetType(qualifiedTypeName);
        }

        private class NullSurrogate : ISurrogate
        {
            /// <summary>
            /// Restoring always yields null, so instances of unresolved types read back as null.
            /// </summary>
            public object Restore(ISurrogateRestorationContext _) => null;
        }
    }
}
