using System.Text.RegularExpressions;

namespace Monitor.Serialization.Tolerant
{
    /// <summary>
    /// Keeps stored type names stable between runtimes: assembly version, culture and key tags are stripped,
    /// and the core library inside generic arguments is saved under one name and read back as the current one.
    /// </summary>
    internal static class TypeTagStripper
    {
        private const string SavedCoreLib = "mscorlib";
        private static readonly string s_coreLib = typeof(object).Assembly.GetName().Name;
        private static readonly Regex s_tags = new Regex(@", (Version|Culture|PublicKeyToken)=[^,\]]*", RegexOptions.Compiled);

        public static string Strip(string typeName)
        {
            return typeName == null ? null : s_tags.Replace(typeName, string.Empty);
        }

        public static string RedirectForSave(string typeName)
        {
            return typeName?.Replace(", " + s_coreLib + "]", ", " + SavedCoreLib + "]");
        }

        public static string RedirectCoreLib(string typeName)
        {
            return typeName?.Replace(", " + SavedCoreLib + "]", ", " + s_coreLib + "]");
        }
    }
}
