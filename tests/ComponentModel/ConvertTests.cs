/*
 * Checks the project's Convert.ChangeType: how it treats null, values already of the target type,
 * nullable targets, enums and business keys, and that parsing ignores the current culture.
 */
using System.Globalization;
using Monitor.ComponentModel;
using MConvert = Monitor.ComponentModel.Convert;

namespace Monitor.Tests.ComponentModel;

public class ConvertTests
{
    private class Item { }

    [Fact]
    public void ChangeType_passes_null_and_the_same_type_through_and_converts_to_a_nullables_inner_type()
    {
        var text = "x";

        // Null comes back as null even for a value type target, not as that type's default.
        Assert.Null(MConvert.ChangeType(null, typeof(int)));
        // A value already of the target type is returned as the same instance.
        Assert.Same(text, MConvert.ChangeType(text, typeof(string)));
        // For int? the string is converted to int, so the result is a boxed 5.
        Assert.Equal(5, MConvert.ChangeType("5", typeof(int?)));
    }

    [Fact]
    public void ChangeType_reads_an_enum_from_its_number_or_its_name()
    {
        Assert.Equal(DayOfWeek.Tuesday, MConvert.ChangeType(2, typeof(DayOfWeek)));
        Assert.Equal(DayOfWeek.Friday, MConvert.ChangeType("Friday", typeof(DayOfWeek)));
    }

    [Fact]
    public void ChangeType_builds_a_business_key_from_its_key_value()
    {
        // A business key is built from its key value, given as text or as a number, and a nullable
        // key target behaves the same way.
        Assert.Equal(new BusinessKey<Item>(7), MConvert.ChangeType("7", typeof(BusinessKey<Item>)));
        Assert.Equal(new BusinessKey<Item>(8), MConvert.ChangeType(8, typeof(BusinessKey<Item>?)));
    }

    [Fact]
    public void ChangeType_parses_with_the_invariant_culture_whatever_the_current_one()
    {
        var culture = CultureInfo.CurrentCulture;
        // Swedish culture writes decimals with a comma, so a culture-dependent parse would fail on
        // or misread 1.5.
        CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
        try
        {
            Assert.Equal(1.5d, MConvert.ChangeType("1.5", typeof(double)));
            Assert.Equal(TimeSpan.FromMinutes(90), MConvert.ChangeType("01:30:00", typeof(TimeSpan)));
            Assert.Equal(new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.FromHours(1)),
                MConvert.ChangeType("2024-01-02T03:04:05+01:00", typeof(DateTimeOffset)));
        }
        finally
        {
            // Restored in finally so later tests on this thread keep their culture.
            CultureInfo.CurrentCulture = culture;
        }
    }
}
