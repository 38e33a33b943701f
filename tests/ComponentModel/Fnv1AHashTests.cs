/*
 * Checks Fnv1AHash on strings, null strings and business keys. Each value is hashed into a fresh
 * instance, and the resulting CurrentHash values are compared.
 */
using Monitor.ComponentModel;
using Monitor.ComponentModel.Utils;

namespace Monitor.Tests.ComponentModel;

public class Fnv1AHashTests
{
    private class Item { }

    private static ulong Hash(Action<Fnv1AHash> process)
    {
        var hash = new Fnv1AHash();
        process(hash);
        return hash.CurrentHash;
    }

    [Theory]
    [InlineData("", 0xcbf29ce484222325UL)]
    [InlineData("a", 0xaf63dc4c8601ec8cUL)]
    [InlineData("foobar", 0x85944171f73967e8UL)]
    public void A_string_hashes_as_64_bit_FNV_1a_of_its_UTF8_bytes(string text, ulong expected)
    {
        // An empty string has no bytes, so its expected value is the hash's unchanged starting
        // value.
        Assert.Equal(expected, Hash(h => h.Process(text)));
    }

    [Fact]
    public void A_null_string_hashes_as_minus_one_and_not_as_empty()
    {
        // A null string is hashed as the integer -1, which keeps it apart from the empty string.
        Assert.Equal(Hash(h => h.Process(-1)), Hash(h => h.Process((string)null)));
        Assert.NotEqual(Hash(h => h.Process("")), Hash(h => h.Process((string)null)));
    }

    [Fact]
    public void A_business_key_hashes_as_its_key_and_a_null_key_adds_nothing()
    {
        // A key is hashed as its long value, and a null key leaves the hash at its starting value.
        Assert.Equal(Hash(h => h.Process(7L)), Hash(h => h.Process((IBusinessKey)new BusinessKey<Item>(7))));
        Assert.Equal(new Fnv1AHash().CurrentHash, Hash(h => h.Process((IBusinessKey)null)));
    }
}
