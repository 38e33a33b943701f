/*
 * Key-value configuration store: read with a fallback default, set, try-set, and presence check.
 */
namespace Monitor.ComponentModel.Configuration;

public interface IConfigurationRegistry
{
    T? Get<T>(string key, T? defaultValue);

    void TrySet(string key, object value);

    bool Has(string key);

    void Set(string key, object? value);
}
