/*
 * Checks BusinessKey<T>: parsing from invariant text, the defined flag, and equality with keys of
 * the same and other type arguments and with plain numbers.
 */
using Monitor.ComponentModel;

namespace Monitor.Tests.ComponentModel;

public class BusinessKeyTests
{
    private class Item { }
    private class Other { }

    [Fact]
    public void A_key_parses_from_its_invariant_text_and_zero_is_undefined()
    {
        var key = (BusinessKey<Item>)"42";

        Assert.Equal(42L, key.Key);
        Assert.Equal("42", key.ToString());
        Assert.True(key.IsDefined);
        // The default key holds 0, which counts as undefined.
        Assert.False(default(BusinessKey<Item>).IsDefined);
        Assert.Throws<FormatException>(() => (BusinessKey<Item>)"4x");
    }

    [Fact]
    public void Keys_are_equal_by_key_and_type_and_a_null_key_equals_no_number()
    {
        var a = new BusinessKey<Item>(7);
        BusinessKey<Item>? none = null;

        Assert.True(a == new BusinessKey<Item>(7));
        Assert.Equal(new BusinessKey<Item>(7).GetHashCode(), a.GetHashCode());
        Assert.NotEqual(new BusinessKey<Item>(8), a);
        // Keys with different type arguments differ even when they hold the same number.
        Assert.False(a.Equals((object)new BusinessKey<Other>(7)));
        Assert.True(a == 7L);
        // A null key is not equal to 0, so "no key" and "undefined key" stay distinct.
        Assert.False(none == 0L);
    }
}
