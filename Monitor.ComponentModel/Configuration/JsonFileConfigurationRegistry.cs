/*
 * Stores settings as one flat JSON object in a single file, accessed through the file-system
 * adapter. Every read and write opens the file through WaitForExclusiveFileAccess with a
 * five-second wait. An empty file is first seeded with "{}" so that parsing succeeds. Get and Has
 * reparse the whole file on every call, and Set rewrites the entire object.
 */
using Monitor.ComponentModel.Utils.FileSystem;
using Newtonsoft.Json.Linq;

namespace Monitor.ComponentModel.Configuration;

public class JsonFileConfigurationRegistry : IConfigurationRegistry
{
    private readonly IFileSystemAdapter fileSystemAdapter;
    private readonly string path;

    public JsonFileConfigurationRegistry(IFileSystemAdapter fileSystemAdapter, string path)
    {
        this.fileSystemAdapter = fileSystemAdapter;
        this.path = path;
    }

    public T? Get<T>(string key, T? defaultValue)
    {
        var current = Parse();

        // A key that is missing or holds JSON null yields defaultValue; any other token is
        // converted to T.
        return current[key] == null || current[key]!.Type == JTokenType.Null
            ? defaultValue
            : current[key]!.ToObject<T>();
    }

    public void TrySet(string key, object value)
    {
        // Writes only when the key is absent or null, so an existing value is kept.
        if (Has(key))
        {
            return;
        }

        Set(key, value);
    }

    public bool Has(string key)
    {
        var current = Parse();

        return current[key] != null && current[key]!.Type != JTokenType.Null;
    }

    public void Set(string key, object? value)
    {
        using var stream = this.fileSystemAdapter.WaitForExclusiveFileAccess(path, TimeSpan.FromSeconds(5));
        var writer = new StreamWriter(stream);
        var reader = new StreamReader(stream);

        if (stream.Length == 0)
        {
            writer.Write("{}");
            writer.Flush();
            // Rewinds so the reader sees the "{}" just written instead of starting at the end of
            // the stream.
            stream.Position = 0;
        }

        var current = JObject.Parse(reader.ReadToEnd());
        // Replaces any existing entry under key with a single JSON value; other keys are kept.
        current[key] = new JValue(value);

        // Truncates before writing, so shorter compact JSON leaves no trailing bytes from the old
        // content.
        stream.SetLength(0);
        writer.Write(current.ToString(Newtonsoft.Json.Formatting.None));
        writer.Flush();
    }

    private JObject Parse()
    {
        using var stream = this.fileSystemAdapter.WaitForExclusiveFileAccess(path, TimeSpan.FromSeconds(5));
        var writer = new StreamWriter(stream);
        var reader = new StreamReader(stream);

        if (stream.Length == 0)
        {
            writer.Write("{}");
            writer.Flush();
            stream.Position = 0;
        }

        return JObject.Parse(reader.ReadToEnd());
    }
}
