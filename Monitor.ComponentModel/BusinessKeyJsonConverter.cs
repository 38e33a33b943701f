/*
 * Rebuilds a BusinessKey from JSON by first loading the object and deserializing it without a
 * target type. The key type argument comes from the resulting value's first generic argument, and
 * the number comes from its "Key" property. Writing defers to the serializer unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Monitor.ComponentModel
{
	public class BusinessKeyJsonConverter : JsonConverter
	{
		/// <summary>
		/// Returns true for every type, so the converter takes any type it is registered for.
		/// </summary>
		public override bool CanConvert(Type objectType)
		{
			return true;
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var obj = JObject.Load(reader);
			var value = serializer.Deserialize(obj.CreateReader());
			var key = obj.Value<long>("Key");

			return Activator.CreateInstance(typeof(BusinessKey<>).MakeGenericType(value.GetType().GetGenericArguments()[0].UnderlyingSystemType), key);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			serializer.Serialize(writer, value);
		}
	}
}
