/*
 * Adds a key to a JSON object, or replaces the existing token in place when the key is already
 * present.
 */
using Newtonsoft.Json.Linq;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public static class JObjectExtensions
{
    public static void AddOrUpdate(this JObject jobject, string key, JToken value)
    {
        if (!jobject.TryGetValue(key, out var existingValue))
        {
            jobject.Add(key, value);
        }
        else
        {
            existingValue.Replace(value);
        }
    }
}
