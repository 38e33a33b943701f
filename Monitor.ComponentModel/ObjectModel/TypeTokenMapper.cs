/*
 * Translates CLR types to TypeToken values and back through one static table. Business-key types
 * and enums are handled by rules checked before the table is consulted.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Monitor.ComponentModel.SystemExtensions;

namespace Monitor.ComponentModel.ObjectModel
{
    public class TypeTokenMapper : ITypeTokenMapper
    {
        /// <summary>
        /// Built once in the static constructor and wrapped read-only, so all instances share it
        /// and it cannot change afterwards.
        /// </summary>
        private static readonly ReadOnlyDictionary<System.Type, TypeToken> s_mapping;

        static TypeTokenMapper()
        {
            s_mapping = new ReadOnlyDictionary<System.Type, TypeToken>(new Dictionary<System.Type, TypeToken>
            {
                { typeof(string)  , TypeToken.String},
                { typeof(byte)    , TypeToken.Byte},
                { typeof(short)   , TypeToken.Int16},
                { typeof(int)     , TypeToken.Int32},
                { typeof(long)    , TypeToken.Int64},
                { typeof(decimal) , TypeToken.Decimal},
                { typeof(double)  , TypeToken.Double},
                { typeof(float)   , TypeToken.Float},
                { typeof(bool)    , TypeToken.Boolean},
                { typeof(System.DateTime)  , TypeToken.DateTime},
                { typeof(System.DateTimeOffset)  , TypeToken.DateTimeOffset},
                { typeof(System.TimeSpan), TypeToken.TimeSpan},
                { typeof(AttachedValuePickerDto), TypeToken.String}
            });
        }

        public TypeToken MapFromType(System.Type type)
        {
            // Every check below uses the type returned by GetUnderlyingType, not the type passed
            // in.
            var underlyingType = type.GetUnderlyingType();

            if (underlyingType.IsBusinessKeyType())
            {
                //NOTE: Business keys are always Int64, TypeResolvers that map a Business->Int64
                return TypeToken.Int64;
            }

            // Enums map to Int32 whatever their declared underlying type.
            if (underlyingType.IsEnum)
            {
                return TypeToken.Int32;
            }

            if (s_mapping.TryGetValue(underlyingType, out TypeToken token))
            {
                return token;
            }

            // Types outside the table, such as System.Guid, fall through to Undefined.
            return TypeToken.Undefined;
        }

        /// <summary>
        /// Scans the table for the first entry with the token. String has two source types, so only
        /// one of them can come back, chosen by the dictionary's enumeration order; a token absent
        /// from the table returns null.
        /// </summary>
        public System.Type MapToType(TypeToken token)
        {
            //NOTE: We don't allow to map back to enums, etc.
        
            foreach (var e in s_mapping)
            {
                if (e.Value == token)
                {
                    return e.Key;
                }
            }

            return null;
        }
    }
}
