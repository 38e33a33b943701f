/*
 * Identifies a type by its full name and its assembly's simple name. It writes and reads itself as
 * two strings in that order. TypeTagStripper rewrites the type name when built from a Type, before
 * saving and after loading. Equality compares both parts, and the hash comes from the combined
 * string, so equal instances always hash alike, which TypeCache relies on as a dictionary key.
 */
using System;
using QualifiedName = System.String;

namespace Monitor.Serialization.Tolerant
{
    internal sealed class QualifiedTypeName : ISelfSerializable, IQualifiedTypeName
    {
        public QualifiedName TypeName { get; set; }
        public QualifiedName AssemblyName { get; set; }

        internal QualifiedTypeName()
        {
        }

        internal QualifiedTypeName(Type type)
        {
            // A null type leaves both names null, and QualifiedName then yields ", ".
            if (type != null)
            {
                TypeName = TypeTagStripper.Strip(type.FullName);
                // GetName().Name is the simple assembly name, without version or culture.
                AssemblyName = type.Assembly.GetName().Name;
            }
        }

        public string QualifiedName => TypeName + ", " + AssemblyName;

        internal QualifiedTypeName(QualifiedName typeName, QualifiedName assemblyName)
        {
            TypeName = typeName;
            AssemblyName = assemblyName;
        }

        public void Write(PrimitiveWriter writer, IObjectWriter objectWriter)
        {
            writer.Write(TypeTagStripper.RedirectForSave(TypeName));
            writer.Write(AssemblyName);
        }

        public void Read(PrimitiveReader reader, IObjectReader objectReader)
        {
            // The read order mirrors Write: type name first, then assembly name.
            TypeName = TypeTagStripper.RedirectCoreLib(reader.ReadString());
            AssemblyName = reader.ReadString();
        }

        public override string ToString()
        {
            return QualifiedName;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is QualifiedTypeName qtn))
                return false;

            return TypeName == qtn.TypeName && AssemblyName == qtn.AssemblyName;
        }

        public override int GetHashCode()
        {
            return QualifiedName?.GetHashCode() ?? -1;
        }
    }
}
