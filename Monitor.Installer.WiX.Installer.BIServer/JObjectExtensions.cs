/*
 * Sets a JSON property: it adds the key when it is missing, and otherwise replaces the existing
 * value token in place, so the property keeps its position.
 */
using Newtonsoft.Json.Linq;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public static class JObjectExtensions
    {
        public static void AddOrUpdate(this JObject jobject, string key, JToken value)
        {
            JToken token;
            if (!jobject.TryGetValue(key, out token))
            {
                jobject.Add(key, value);
            }
            else
            {
                token.Replace(value);
            }
        }
    }
}
