/*
 * Caches, per formal type, what the serializer needs to write and read it: the descriptor holder,
 * an optional surrogate factory, a writer built on first use and up to five generated readers.
 * Readers are keyed by the incoming descriptor's type hash and version, so data written with an
 * older shape of the type gets its own reader.
 */
using System;
using Monitor.Serialization.Tolerant.Generarator;
using System.Reflection;
using Monitor.Serialization.Tolerant.V2;
using System.Threading;
using System.Linq;
    
namespace Monitor.Serialization.Tolerant
{
    class ObjectContract
    {
        private readonly TypeDescriptorHolder descriptorHolder;
        private readonly Func<object, Type, ISurrogateCreationContext, ISurrogate> surrogate;
        private WriterMethod writerMethod;
        private readonly ReaderInfo[] readers;
        private const int MaxReaders = 5;

        public ObjectContract(TypeDescriptorHolder descriptorHolder, Func<object, Type, ISurrogateCreationContext, ISurrogate> surrogate = null)
        {
            this.descriptorHolder = descriptorHolder;
            this.surrogate = surrogate;
            readers = new ReaderInfo[MaxReaders];
        }
        
        public Type FormalType => descriptorHolder.Type;

        public TypeDescriptorHolder Descriptor => descriptorHolder;

        public MemberInfo[] SerializableMembers => descriptorHolder.SerializableMembers;

        /// <summary>
        /// Generated on first access and reused for every later write of this type.
        /// </summary>
        public WriterMethod WriterMethod => writerMethod ??= ExpressionWriteMethodGenerator.GenerateWriter(this);

        public  bool HasSurrogate => surrogate != null;

        public ISurrogate GetSurrogate(object instance, ISurrogateCreationContext context) => surrogate.Invoke(instance, FormalType, context);

        public ReaderMethod GetReader(ITypeDescriptor typeDescriptor)
        {
            // A cached reader is reused only when both hash and version match.
            var reader = readers.FirstOrDefault(x => x != null && x.Hash == typeDescriptor.TypeHash && x.Version == typeDescriptor.Version);
            if (reader != null)
            { return reader.Method; }
            
            var method = ReaderMethodGenerator.GenerateReader(this, typeDescriptor);
            reader = new ReaderInfo(typeDescriptor.TypeHash, method, typeDescriptor.Version);

            // When all five slots are taken, the reader is still returned but not cached, so a
            // sixth distinct descriptor is regenerated on every call. CompareExchange stores the
            // reader only if the slot is still empty; if another caller filled it first, this
            // reader is simply not stored.
            var index = GetEmptyIndex();
            if (index != -1)
            {
                _ = Interlocked.CompareExchange(ref readers[index], reader, null);
            }

            return method;
        }

        int GetEmptyIndex()
        {
            for (int i = 0; i < MaxReaders; i++)
            {
                if (readers[i] == null)
                {
                    return i;
                }
            }
            return -1;
        }

        public override string ToString() => FormalType?.FullName ?? string.Empty;

        private class ReaderInfo
        {
            public uint Hash { get; }

            public ReaderMethod Method { get; }

            public int Version { get; }

            public ReaderInfo(uint hash, ReaderMethod method, int version)
            {
                Hash = hash;
                Method = method;
                Version = version;
            }
        }
    }
}
