/*
 * Property attribute that names a category, optionally with a number appended to it.
 */
using System.Globalization;

namespace Monitor.ComponentModel;

[AttributeUsage(AttributeTargets.Property)]
public class PropertyCategory : Attribute
{
    public PropertyCategory(string category, int n)
    {
        // The number is formatted with the invariant culture, so ("Group", 3) gives "Group3".
        Category = $"{category}{n.ToString(CultureInfo.InvariantCulture)}";
    }

    public PropertyCategory(string category)
    {
        Category = category;
    }

    public string Category { get; set; }
}
