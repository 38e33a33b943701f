using System;
using System.Linq;
using System.Reflection;

namespace Monitor.Serialization.Tolerant
{
    public class DefaultTypeResolver : ITypeResolver
    {
        public Type FindType(IQualifiedTypeName typeName)
        {
            // External Code(think Microsoft) serialized on .NET Framework may have 'mscorlib' as assembly param 
            // and will blow up if we don't translate it to something the current runtime will understand
            if (typeName.AssemblyName == "mscorlib")
            { typeName = new QualifiedTypeName { TypeName = typeName.TypeName, AssemblyName = "System.Private.CoreLib" }; }

            var type = Type.GetType(typeName.QualifiedName) ?? Type.GetType(typeName.TypeName);
            if (type != null) { return type; }

            var assembly =
                AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.GetName().Name == typeName.AssemblyName);

            if (assembly != null)
            {
               return assembly.GetType(typeName.TypeName);
            }

            return null;
        }
    }
}
