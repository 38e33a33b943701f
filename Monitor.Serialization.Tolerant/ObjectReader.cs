/*
 * Rebuilds an object graph from the stream format ObjectWriter produces. Each value starts with a
 * type-code byte. Reference objects and type descriptors both carry 32-bit reference ids that
 * share one lookup table, so a repeated id returns the earlier object or descriptor instead of
 * reading it again. Instances are created without running constructors and are filled by a
 * generated reader taken from the contract for their descriptor. Surrogates are then replaced by
 * their restored value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Monitor.Serialization.Tolerant.V2;

namespace Monitor.Serialization.Tolerant
{
    class ObjectReader : IObjectReader, ISurrogateRestorationContext
    {
        private readonly AbstractTypeContractResolver contractResolver;
        private readonly byte descriptorVersion;
        private readonly PrimitiveReader primitiveReader;
        private readonly Dictionary<uint, object> referenceInfos;

        public ObjectReader(Stream stream, AbstractTypeContractResolver contractResolver, byte descriptorVersion)
        {
            this.contractResolver = contractResolver;
            this.descriptorVersion = descriptorVersion;
            primitiveReader = new PrimitiveReader(stream);
            referenceInfos = new Dictionary<uint, object>(1009);
        }

        public object ReadObject()
        {
            var typeCode = (TypeCode)primitiveReader.ReadUInt8();
            if (typeCode == TypeCode.None) { return null; }

            if (TypeCodeHelper.IsPrimitive(typeCode))
            {
                return ReadPrimitive(typeCode);
            }
            else if (typeCode == TypeCode.Object)
            {
                var refId = primitiveReader.ReadUInt32();
                
                // A known id means the writer emitted only the type code and the id, so nothing
                // more follows for this object.
                if (referenceInfos.TryGetValue(refId, out var refObj)) { return refObj; }

                var descriptor = ReadObjectHeader();
                var contract = contractResolver.GetOrCreateContract(descriptor);                
                // GetUninitializedObject skips constructors and field initializers, so every
                // member value comes from the generated reader.
                var instance = RuntimeHelpers.GetUninitializedObject(contract.FormalType);
                var reader = contract.GetReader(descriptor);

                var holder = new DeserializedHolder(instance);

                // Registered before its members are read so that a cycle back to this object
                // resolves to the same instance. While the members are being read, a surrogate's
                // id still maps to the surrogate itself.
                referenceInfos[refId] = instance;

                reader(this, primitiveReader, holder);
                return HandleSurrogate(holder, refId);
            }
            else  if (typeCode == TypeCode.ValueType)
            {
                // Value types carry no reference id and are never cached, matching the writer.
                var descriptor = ReadObjectHeader();
                var contract = contractResolver.GetOrCreateContract(descriptor);
                var instance = RuntimeHelpers.GetUninitializedObject(contract.FormalType);
                var reader = contract.GetReader(descriptor);
                
                var holder = new DeserializedHolder(instance);

                reader(this, primitiveReader, holder);
                return HandleSurrogate(holder);
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal Type GetType(QualifiedTypeName tn)
        {
            return contractResolver.BindToType(tn);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private object HandleSurrogate(DeserializedHolder holder)
        {
            if (holder.Instance is ISurrogate surrogate)
            {
                return surrogate.Restore(this);
            }
            return holder.Instance;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private object HandleSurrogate(DeserializedHolder holder, uint refId)
        {
            if (holder.Instance is ISurrogate surrogate)
            {
                var restoredObject = surrogate.Restore(this);
                // Replaces the cached surrogate so that later references to this id get the
                // restored object.
                referenceInfos[refId] = restoredObject;
                return restoredObject;
            }
            return holder.Instance;
        }

        private object ReadPrimitive(TypeCode typeCode)
        {
            var reader = TypeCodeHelper.GetPrimitiveReader(typeCode);
            // Nullable primitives are preceded by a has-value flag; false means null and no
            // payload follows.
            if (TypeCodeHelper.IsNullable(typeCode))
            {
                var hasValue = primitiveReader.ReadBool();
                if (!hasValue) { return null; }
                return reader(primitiveReader);
            }
            return reader(primitiveReader);
            
        }

        private ITypeDescriptor ReadObjectHeader()
        {
            var refId = primitiveReader.ReadUInt32();
            // Descriptors already read are reused by id, so each type's descriptor is parsed once
            // per stream.
            if (referenceInfos.TryGetValue(refId, out var instance)) { return (ITypeDescriptor)instance; }

            ITypeDescriptor result;
            // Version 2 streams use the V2 descriptor format; any other version byte falls back to
            // the original TypeDescriptor layout.
            if (descriptorVersion == 2)
            {
                result = TypeDescriptorV2.Deserialize(primitiveReader);

            }
            else
            {
                var descriptor = new TypeDescriptor();
                descriptor.Read(primitiveReader, this);
                result = descriptor;
            }

            referenceInfos[refId] = result;
            return result;
        }

        public bool TryGetInstance(uint referenceId, out object instance)
        {
            return referenceInfos.TryGetValue(referenceId, out instance);
        }
    }
}
