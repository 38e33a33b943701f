/*
 * Wraps the tolerant Serializer so that every instance shares one static TypeContractResolver.
 * Each Serialize or Deserialize call builds a new Serializer over that resolver, so instances hold
 * no per-call state.
 */
using Monitor.Serialization.Tolerant;
using System.IO;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.General
{
    public class InstallerSerializer
    {
        /// <summary>
        /// Built once per process with property-based member selection and
        /// IgnoreDataMemberAttribute as the configured attribute.
        /// </summary>
        private static readonly TypeContractResolver s_resolver
                = new TypeContractResolver(new SerializationOptions(MemberSerializationType.Properties, typeof(IgnoreDataMemberAttribute)));

        public void Serialize(Stream stream, object value)
        {
            Serializer serializer = new Serializer(s_resolver);
            serializer.Serialize(value, stream);
        }

        public object Deserialize(Stream stream)
        {
            Serializer serializer = new Serializer(s_resolver);
            return serializer.Deserialize(stream);
        }
    }
}
