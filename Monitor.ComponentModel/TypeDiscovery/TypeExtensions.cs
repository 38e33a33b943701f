/*
 * Reflection helpers that match types against open generic definitions, find methods whose
 * parameter lists may involve generic parameters, and test for marker attributes.
 * IsSubclassOfRawGeneric and TryGetGenericType walk the base-class chain and compare each step's
 * open generic definition. IsImplementationOfRawGeneric also checks interfaces. GetMethodExt
 * gathers methods by name and compares their parameters with IsSimilarType, which treats the
 * nested marker class T like any generic parameter. It throws AmbiguousMatchException when more
 * than one method fits.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Monitor.ComponentModel.TypeDiscovery
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Walks from toCheck itself up the base types, stopping at object or null, and compares
        /// each step by its open definition, so a class deriving from List&lt;int&gt; matches
        /// typeof(List&lt;&gt;). Non-generic types are compared directly.
        /// </summary>
        public static bool IsSubclassOfRawGeneric(this Type toCheck, Type generic)
        {
            while (toCheck != typeof(object) && toCheck != null)
            {
                Type current = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == current)
                {
                    return true;
                }

                toCheck = toCheck.BaseType;
            }
            return false;
        }

        /// <summary>
        /// Class definitions use the base-chain walk. For interfaces, the candidates are every
        /// implemented interface plus toCheck itself, so an interface type matches its own
        /// definition. Only generic interfaces can ever match.
        /// </summary>
        public static bool IsImplementationOfRawGeneric(this Type toCheck, Type generic)
        {
            if (!generic.IsInterface)
            {
                return toCheck.IsSubclassOfRawGeneric(generic);
            }

            return toCheck.GetInterfaces()
                .Concat(SystemExtensions.System_Collections_Generic_IEnumerable_of_T_Extensions.Return(toCheck))
                .Any(interfaceType => interfaceType.IsGenericType && generic == interfaceType.GetGenericTypeDefinition());
        }

        /// <summary>
        /// Uses the same walk as IsSubclassOfRawGeneric but returns the closed type it finds: for
        /// class Foo : List&lt;int&gt;, passing typeof(List&lt;&gt;) returns List&lt;int&gt;.
        /// Returns null when no base type matches.
        /// </summary>
        public static Type TryGetGenericType(this Type toCheck, Type generic)
        {
            while (toCheck != typeof(object) && toCheck != null)
            {
                Type current = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == current)
                {
                    return toCheck;
                }

                toCheck = toCheck.BaseType;
            }

            return null;
        }

        //https://visualstudiomagazine.com/articles/2014/02/01/any-way-to-resolve-generic-overloads-in-reflection.aspx?admgarea=features
        public static MethodInfo GetMethodExt(this Type thisType, string name, params Type[] parameterTypes)
        {
            // The default flags search instance and static, public and non-public methods,
            // including inherited static ones through FlattenHierarchy.
            return GetMethodExt(thisType, name, BindingFlags.Instance 
                                                | BindingFlags.Static 
                                                | BindingFlags.Public 
                                                | BindingFlags.NonPublic 
                                                | BindingFlags.FlattenHierarchy , parameterTypes);
        }

        /// <summary>
        /// The type's own methods are searched first. Only for an interface with no match are its
        /// inherited interfaces searched, because GetMember on an interface does not return
        /// base-interface members. A match in two of those interfaces throws.
        /// </summary>
        public static MethodInfo GetMethodExt(this Type thisType, string name, BindingFlags bindingFlags, params Type[] parameterTypes)
        {
            MethodInfo matchingMethod = null;
            GetMethodExt(ref matchingMethod, thisType, name, bindingFlags, parameterTypes);

            if (matchingMethod == null && thisType.IsInterface)
            {
                foreach (var interfaceType in thisType.GetInterfaces())
                {
                    GetMethodExt(ref matchingMethod, interfaceType, name, bindingFlags, parameterTypes);
                }
            }

            return matchingMethod;
        }

        public static bool IsRootSubject(this Type subjectType)
        {
            return Attribute.IsDefined(subjectType, typeof(AppAttribute))
                || Attribute.IsDefined(subjectType, typeof(GadgetAttribute))
                || Attribute.IsDefined(subjectType, typeof(WebAppAttribute));
        }

        public static bool IsRootSsvm(this Type subjectType)
        {
            return Attribute.IsDefined(subjectType, typeof(RootSsvmAttribute));
        }

        /// <summary>
        /// Every method with this name is a candidate if its parameter count equals
        /// parameterTypes.Length and each parameter passes IsSimilarType. The first match is stored
        /// through the ref, and any later match, even from a later call with the same ref, throws.
        /// </summary>
        private static void GetMethodExt(ref MethodInfo matchingMethod, Type type, string name, BindingFlags bindingFlags, params Type[] parameterTypes)
        {
            foreach (MethodInfo methodInfo in type.GetMember(name, MemberTypes.Method, bindingFlags))
            {
                ParameterInfo[] parameterInfos = methodInfo.GetParameters();
                if (parameterInfos.Length == parameterTypes.Length)
                {
                    int index;
                    for (index = 0; index < parameterInfos.Length; ++index)
                    {
                        if(!IsSimilarType(parameterInfos[index].ParameterType, parameterTypes[index]))
                        {
                            break;
                        }
                    }

                    // Index reaches the length only when no parameter broke the loop, so a
                    // parameterless method matches an empty parameterTypes.
                    if (index == parameterInfos.Length)
                    {
                        if (matchingMethod == null)
                        {
                            matchingMethod = methodInfo;
                        }
                        else
                        {
                            throw new AmbiguousMatchException("More than one matching method found!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// By-ref wrappers are stripped so "ref int" matches int. Arrays recurse on their element
        /// types, and generic parameters and the marker T are interchangeable. For two generic
        /// types, only their type arguments are compared pairwise. Example:
        /// Foo&lt;U&gt;(IEnumerable&lt;U&gt;) is found with
        /// typeof(IEnumerable&lt;TypeExtensions.T&gt;), since U is a generic parameter and T is the
        /// marker.
        /// </summary>
        private static bool IsSimilarType(this Type thisType, Type type)
        {
            // Ignore any 'ref' types
            if (thisType.IsByRef)
            {
                thisType = thisType.GetElementType();
            }

            if (type.IsByRef)
            {
                type = type.GetElementType();
            }

            // Handle array types
            if (thisType.IsArray && type.IsArray)
            {
                return IsSimilarType(thisType.GetElementType(), type.GetElementType());
            }

            // If the types are identical, or they're both generic parameters or the 
            // the target type is the type of a generic parameter, return true
            if (thisType == type || ((thisType.IsGenericParameter || thisType == typeof(T)) && (type.IsGenericParameter || type == typeof(T))))
            {
                return true;
            }

            // Handle any generic arguments
            if (thisType.IsGenericType && type.IsGenericType)
            {
                Type[] thisArguments = thisType.GetGenericArguments();
                Type[] arguments = type.GetGenericArguments();

                if (thisArguments.Length == arguments.Length)
                {
                    for (int i = 0; i < thisArguments.Length; ++i)
                    {
                        if (!IsSimilarType(thisArguments[i], arguments[i]))
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            // Any other pairing ends here, including an array against a non-array and generics
            // with different argument counts.
            return false;
        }


        /// <summary>
        /// Here T is this method's own type parameter, which hides the nested marker class.
        /// </summary>
        public static bool Implements<T>(this Type type)
        {
            return Implements(type, typeof(T));
        }

        /// <summary>
        /// Only classes qualify, so interfaces and structs return false even when assignable.
        /// Because IsAssignableFrom is used, a class also counts as implementing itself and its
        /// base classes.
        /// </summary>
        public static bool Implements(this Type type, Type @interface)
        {
            if (!type.IsClass)
            {
                return false;
            }

            return @interface.IsAssignableFrom(type);
        }

        /// <summary>
        /// Marker type passed in GetMethodExt parameterTypes to match any generic parameter.
        /// </summary>
        public class T
        {
        }
    }
}
