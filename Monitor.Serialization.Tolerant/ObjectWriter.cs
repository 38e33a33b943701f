/*
 * Writes an object graph as a stream of values, each prefixed by a type code, and is the
 * counterpart of ObjectReader. Primitives are written inline. Other objects go through their
 * type's contract, may be swapped for a surrogate, and then get a type descriptor header followed
 * by the contract's generated member writer. Reference objects and descriptors draw ids from one
 * counter and one identity table, so each is written in full once and later occurrences become
 * bare ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Monitor.Serialization.Tolerant.V2;

namespace Monitor.Serialization.Tolerant
{
    class ObjectWriter : IObjectWriter, ISurrogateCreationContext
    {
        private readonly AbstractTypeContractResolver contractResolver;
        private readonly byte descriptorVersion;
        private readonly PrimitiveWriter primitiveWriter;
        private readonly Dictionary<object, uint> referenceInfos;
        private uint referenceId;

        public ObjectWriter(Stream stream, AbstractTypeContractResolver contractResolver, byte descriptorVersion)
        {
            this.contractResolver = contractResolver;
            this.descriptorVersion = descriptorVersion;
            primitiveWriter = new PrimitiveWriter(stream);
            // Compares by reference identity, so two equal but distinct objects still get separate
            // ids.
            referenceInfos = new Dictionary<object, uint>(1009, new ReferenceEqualityComparer());
        }

        public void WriteObject(object value)
        {
            if (value == null)
            {
                primitiveWriter.Write((byte)TypeCode.None);
                return;
            }

            var obj = value;

            var objectType = obj.GetType();
            var typeCode = TypeCodeHelper.GetTypeCode(objectType);

            if (TypeCodeHelper.IsPrimitive(typeCode))
            {
                primitiveWriter.Write((byte)typeCode);
                WritePrimitive(obj, typeCode);
                return;
            }

            var contract = contractResolver.GetOrCreateContract(objectType);

            // The surrogate's own type picks the contract used for the header and the members; a
            // null surrogate is rejected.
            if (contract.HasSurrogate)
            {
                obj = contract.GetSurrogate(obj, this);
                if (obj == null)
                {
                    throw new SerializationException("Null is not a valid surrogate");
                }
                objectType = obj.GetType();
                contract = contractResolver.GetOrCreateContract(objectType);
            }

            if (objectType.IsValueType)
            {
                primitiveWriter.Write((byte)TypeCode.ValueType);
               
                WriteObjectHeader(contract.Descriptor);
            }
            else
            {
                primitiveWriter.Write((byte)TypeCode.Object);
                // The id is taken for the original value, not the surrogate, so every reference to
                // the same original shares one id.
                var refInfo = GetReferenceInfo(value);
                primitiveWriter.Write(refInfo.ReferenceId);
                if (refInfo.FirstReference)
                {
                    WriteObjectHeader(contract.Descriptor);
                }
                else
                {
                    // A repeat reference writes only the Object code and the id; the reader
                    // returns its cached instance.
                    return;
                }
            }

            contract.WriterMethod(this, primitiveWriter, obj);
            
        }

        private void WritePrimitive(object primitive, TypeCode typeCode)
        {
            var action = TypeCodeHelper.GetPrimitiveWriter(typeCode);
            if (TypeCodeHelper.IsNullable(typeCode))
            {
                primitiveWriter.Write(primitive != null);
                if (primitive != null)
                {
                    action(primitiveWriter, primitive);
                }
            }
            else
            {
                action(primitiveWriter, primitive);
            }
        }

        private void WriteObjectHeader(TypeDescriptorHolder descriptorHolder)
        {
            // The descriptor form written depends on the stream's descriptor version, which must
            // match the version the reader is given.
            var descriptor = descriptorHolder.MatchVersion(descriptorVersion);
            var refInfo = GetReferenceInfo(descriptor);
            primitiveWriter.Write(refInfo.ReferenceId);
            // Only the first use of a descriptor writes its body; later objects of that type write
            // just its id.
            if (refInfo.FirstReference)
            {
                descriptor.Serialize(primitiveWriter);
            }
        }
        
        public ReferenceInfo GetReferenceInfo(object obj)
        {
            if (!referenceInfos.TryGetValue(obj, out var id))
            {
                id = GetNextRefNo();
                referenceInfos[obj] = id;
                return new ReferenceInfo(id, firstReference: true);
            }
            return new ReferenceInfo(id, firstReference: false);
        }


        /// <summary>
        /// Post-increment makes the first id 0.
        /// </summary>
        private uint GetNextRefNo() => referenceId++;

        public bool TryGetReferenceId(object instance, out uint referenceId)
        {
            // Null never has an id; the call returns false with the out value set to 0.
            if (instance == null)
            {
                referenceId = 0;
                return false;
            }

            return referenceInfos.TryGetValue(instance, out referenceId);
        }
    }
}
