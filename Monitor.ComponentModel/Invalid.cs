/*
 * Empty value type with one shared default instance, exposed through Value.
 */
namespace Monitor.ComponentModel;

public struct Invalid
{
    private static Invalid s_value = default;

    public static Invalid Value => s_value;
}
