using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Monitor.ComponentModel.SystemExtensions;
using Newtonsoft.Json;

namespace Monitor.ComponentModel
{
	[Serializable, JsonObject]
	[DebuggerDisplay("BK<{Type.Name}>={Key}")]
	[Guid( "20DB0BC6-1110-4D4D-9E2B-E440D420717C" )]
	public struct BusinessKey<T> : IComparable<BusinessKey<T>>, IEquatable<BusinessKey<T>>, IBusinessKey, IComparable, IConvertible
	{
		private static readonly Type s_typeOfBusinessKey;

		static BusinessKey()
		{
			s_typeOfBusinessKey = typeof(BusinessKey<>);
		}

		public bool Equals(BusinessKey<T> other)
		{
			return this.value == other.value;
		}

		public int CompareTo(BusinessKey<T> other)
		{
			return this.value.CompareTo(other.value);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (obj is BusinessKey<T>)
			{
				BusinessKey<T> other = (BusinessKey<T>)obj;
				return Equals(other);
			}

			return false;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public int CompareTo(object obj)
		{
			if (obj == null)
			{
				return 1;
			}

			if (obj is BusinessKey<T>)
			{
				BusinessKey<T> other = (BusinessKey<T>)obj;
				return this.value.CompareTo(other.value);
			}

			throw new ArgumentException("Incompatible types");
		}

		public BusinessKey(long value)
		{
			this.value = value;
		}

		public long Key => value;

		public Type Type => typeof(T);
		public string ResourceName => Type.FullName;

		/// <summary>
		/// Compares two business keys
		/// </summary>
		/// <param name="a">BusinessKey</param>
		/// <param name="b">BusinessKey</param>
		/// <returns>True if a.Key and b.Key are the same otherwise false</returns>
		public static bool operator ==(BusinessKey<T> a, BusinessKey<T> b)
		{
			return a.value == b.value;
		}

		public static bool operator ==(long a, BusinessKey<T> b)
		{
			return a == b.value;
		}

		public static bool operator !=(long a, BusinessKey<T> b)
		{
			return !(a == b);
		}

		public static bool operator ==(BusinessKey<T> a, long b)
		{
			return a.value == b;
		}

		public static bool operator !=(BusinessKey<T> a, long b)
		{
			return !(a == b);
		}

		public static bool operator !=(BusinessKey<T> a, BusinessKey<T> b)
		{
			return !(a.value == b.value);
		}

		public static bool operator ==(BusinessKey<T>? a, long b)
		{
			return a.HasValue && a.Value == b;
		}

		public static bool operator !=(BusinessKey<T>? a, long b)
		{
			return !(a == b);
		}

		public bool IsDefined => value != 0;

		/// <summary>
		/// Convert a long ("raw" db identity) to a non type safe BusinessKey<![CDATA[<T>]]> instance.
		/// </summary>
		/// <param name="id">long (db identity)</param>
		/// <returns>BusinessKey<![CDATA[<T>]]> with key equal to the long value of the long (db identity)</returns>
		public static explicit operator BusinessKey<T>(long id)
		{
			return new BusinessKey<T>(id);
		}

		/// <summary>
		/// Convert a string ("raw" db identity) to a non type safe BusinessKey<![CDATA[<T>]]> instance.
		/// </summary>
		/// <param name="id">string (db identity)</param>
		/// <returns>BusinessKey<![CDATA[<T>]]> with key equal to the long value of the string (db identity)</returns>
		public static explicit operator BusinessKey<T>(string id)
		{
			return new BusinessKey<T>(System.Convert.ToInt64(id));
		}

		/// <summary>
		/// Convert null-able long which means null=nothing, to a businesskey which is null=NULLKEY
		/// </summary>
		/// <param name="id">Nullable long</param>
		/// <returns>a BusinessKey possibly null</returns>
		public static explicit operator BusinessKey<T>?(long? id)
		{
			if (!id.HasValue)
			{
				return null;
			}

			return new BusinessKey<T>(id.Value);
		}

		public override string ToString()
		{
			return this.value.ToString(CultureInfo.InvariantCulture);
		}

		public IBusinessKey Clone(long key)
		{
			return new BusinessKey<T>(key);
		}

		#region Member Values

		private readonly long value;

		#endregion Member Values

		#region IConvertible

		public TypeCode GetTypeCode()
		{
			return TypeCode.Int64;
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public short ToInt16(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public int ToInt32(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public long ToInt64(IFormatProvider provider)
		{
			return Key;
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			return (ulong)Key;
		}

		public float ToSingle(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public double ToDouble(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public string ToString(IFormatProvider provider)
		{
			return ToString();
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			if (conversionType.GetGenericTypeDefinition() == s_typeOfBusinessKey)
			{
				Type businessKeyType = conversionType.GenericTypeArguments[0];
				return Activator.CreateInstance(s_typeOfBusinessKey.MakeGenericType(businessKeyType), this.Key);
			}

			throw new InvalidCastException();
		}

		#endregion IConvertible

		public BusinessKey<TO> Cast<TFrom, TO>(BusinessKey<TFrom> value)
		{
			return new BusinessKey<TO>(value.Key);
		}
	}

	public static class _BusinessKeyExtensions
	{
		/// <summary>
		/// Get the type argument of a BusinessKey type.
		/// The given type may also be
		/// - a nullable of a BusinessKey or
		/// - a generic IEnumerable with a single type argument whose element type is a BusinessKey.
		/// Example:
		/// - Given a Type:System.Nullable`BusinessKey<![CDATA[<TModel>]]>
		/// => Result is typeOf(TModel)
		/// Returns null if the type is no BusinessKey.
		/// </summary>
		public static Type TryGetBusinessKeyType(this Type type)
		{
			Type propType = (Nullable.GetUnderlyingType(type) ?? type);
			if (propType.IsGenericType)
			{
				Type[] genericTypes = propType.GetGenericArguments();
				if (genericTypes.Length == 1 && typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(genericTypes).IsAssignableFrom(propType))
				{
					propType = genericTypes[0];
				}
			}

			return typeof(IBusinessKey).IsAssignableFrom(propType) 
				? propType.GetGenericArguments().FirstOrDefault() 
				: null;
		}

		/// <summary>
		/// Check if a type or a nullable of a type is a BusinessKey
		/// </summary>
		/// <param name="type">The type (or nullable of it) to check</param>
		/// <returns>True if the is or is nullable of a BusinessKey type</returns>
		public static bool IsBusinessKeyType(this Type type)
		{
			Type propType = (Nullable.GetUnderlyingType(type) ?? type);
			return typeof(IBusinessKey).IsAssignableFrom(propType);
		}
		
		public static Type GetBusinessKeyBaseTypeFromIdentity(this Type bkType)
		{
			var identityProperty = bkType.GetIdentityProperty();
			if (identityProperty == null)
			{
				throw new InvalidOperationException($"Missing identity on type {bkType.FullName}");
			}

			return identityProperty.PropertyType.GetGenericTypeDefinition();
		}

		public static Type GetConcreteBusinessKeyType(this Type businessKeyType)
		{
			if (businessKeyType.GetUnderlyingType().GetGenericTypeDefinition() == typeof(BusinessKey<>))
			{
				return typeof(long);
			}

			throw new InvalidOperationException($"Type [{businessKeyType}] is not a businesskey type");
		}

		public static object NullSafeStorageValue<TKey>(this BusinessKey<TKey>? key)
		{
			return key.HasValue && key.Value.IsDefined ? (object)key.Value.Key : DBNull.Value;	
		}

		public static BusinessKey<T> Cast<T>(this IBusinessKey source)
		{
			return new BusinessKey<T>(source.Key);
		}
		
	}
}
