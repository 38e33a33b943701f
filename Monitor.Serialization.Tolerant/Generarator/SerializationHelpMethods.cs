/*
 * Static helpers called from generated serialization code. They convert dictionaries to and from
 * key/value arrays, materialize enumerables, read and write a Type as a qualified type name, and
 * pick a concrete collection constructor. The conversions pass null through as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Monitor.Serialization.Tolerant.Generarator;

namespace Monitor.Serialization.Tolerant.Generarator;

static class SerializationHelpMethods {
        /// <summary>
        /// Just to aid codegen.
        /// </summary>
        public static Kvp<TKey, TValue>[] ArrayFromDictionary<TKey, TValue>(IDictionary<TKey, TValue> dict) {
            if (dict == null) {
                return null;
            }

            return dict.Select(x => new Kvp<TKey, TValue>(x.Key, x.Value)).ToArray();
        }

        /// <summary>
        /// Just to aid codegen.
        /// </summary>
        public static Dictionary<TKey, TValue> DictionaryFromArray<TKey, TValue>(Kvp<TKey, TValue>[] kvps) {
            if (kvps == null) {
                return null;
            }


            // Capacity is preset to the array length, and Add throws ArgumentException on a
            // repeated key, so an array with duplicate keys cannot be turned back into a
            // dictionary.
            var dict = new Dictionary<TKey, TValue>(kvps.Length);
            foreach (var kvp in kvps) {
                dict.Add(kvp.Key, kvp.Value);
            }

            return dict;
        }

        /// <summary>
        /// Only to aid Codegen
        /// </summary>
        public static T[] EnumerableToArray<T>(IEnumerable<T> items) {
            if (items == null) {
                return null;
            }

            return items.ToArray();
        }

        /// <summary>
        /// Only to aid Codegen
        /// </summary>
        public static Type TypeReader(PrimitiveReader primitiveReader, ObjectReader objectReader) {
            var typeName = new QualifiedTypeName();
            typeName.Read(primitiveReader, null);

            // A null TypeName read from the data yields a null Type; otherwise the ObjectReader
            // resolves the name.
            return typeName.TypeName == null
                ? null!
                : objectReader.GetType(typeName);
        }
        /// <summary>
        /// Only to aid Codegen
        /// </summary>
        public static void TypeWriter(PrimitiveWriter writer, Type type) {
            var typeName = new QualifiedTypeName(type);
            typeName.Write(writer, null);
        }

        internal static ConstructorInfo GetCollectionConstructor(Type memberType, Type enumerableType, Type elementType) {
            if (memberType.IsInterface) {

                var interfaceType = memberType.GetGenericTypeDefinition();
                // Interface members get a concrete type: IList<T> and IEnumerable<T> become
                // List<T>, ISet<T> becomes HashSet<T>, and other interfaces are left as they are.
                if (interfaceType == typeof(IList<>) || interfaceType == typeof(IEnumerable<>)) {
                    memberType = typeof(List<>).MakeGenericType(elementType);
                }
                else if (interfaceType == typeof(ISet<>)) {
                    memberType = typeof(HashSet<>).MakeGenericType(elementType);
                }
            }

            // Looks for a constructor with a single enumerableType parameter; e.g. IList<int> with
            // element int and enumerableType IEnumerable<int> yields List<int>(IEnumerable<int>).
            return memberType.GetConstructor(new[] { enumerableType })!;
        }
    }
