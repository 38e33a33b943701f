/*
 * Builds a two-way lookup between Guid and FormReportType once, when the type is initialized. It
 * reads each public static property of FormReportTypeId, casts the property's value to Guid, and
 * takes the paired type from its FormReportTypeMappingAttribute.
 */
using System.Collections.Frozen;
using System.Reflection;

namespace Monitor.ComponentModel;

public static class FormReportTypeIdMapping
{
    private static readonly IReadOnlyDictionary<Guid, FormReportType> s_guidToFormReportType;
    private static readonly IReadOnlyDictionary<FormReportType, Guid> s_formReportTypeToGuid;

    static FormReportTypeIdMapping()
    {
        // A property without the attribute makes initialization fail, and so does a repeated Guid
        // or FormReportType, because ToFrozenDictionary throws on duplicate keys.
        var associations = typeof(FormReportTypeId).GetProperties()
            .Select(x => new
            {
                Guid = (Guid) x.GetValue(null),
                Type = x.GetCustomAttribute<FormReportTypeMappingAttribute>().FormReportType
            })
            .ToArray();

        s_guidToFormReportType = associations.ToFrozenDictionary(x => x.Guid, x => x.Type);
        s_formReportTypeToGuid = associations.ToFrozenDictionary(x => x.Type, x => x.Guid);
    }

    public static Guid FromFormReportType(FormReportType formReportType)
    {
        // Throws KeyNotFoundException for an unmapped type, whereas FromGuid returns null for an
        // unknown Guid.
        return s_formReportTypeToGuid[formReportType];
    }

    public static FormReportType? FromGuid(Guid guid)
    {
        return s_guidToFormReportType.TryGetValue(guid, out var formReportType)
            ? formReportType
            : null;
    }
}
