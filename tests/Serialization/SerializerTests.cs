using System.IO;
using System.Runtime.Serialization;
using Monitor.Serialization.Tolerant;

namespace Monitor.Tests.Serialization;

/// <summary>
/// Each test builds its own writer and reader resolvers, so nothing carries over between tests
/// except the types declared here.
/// </summary>
public class SerializerTests
{
    public enum Color { Red, Green = 5 }

    public class Node
    {
        public int Number { get; set; }
        public long? Maybe { get; set; }
        /// <summary>
        /// Missing is never assigned, so after the round trip it must still be null rather than a
        /// default number.
        /// </summary>
        public int? Missing { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public Color Color { get; set; }
        public Color? NullableColor { get; set; }
        public DateTime When { get; set; }
        public DateTimeOffset At { get; set; }
        public List<string> Tags { get; set; }
        public Dictionary<string, int> Counts { get; set; }
        public List<Node> Children { get; set; }
        public Node Child { get; set; }
        public Node Other { get; set; }
        /// <summary>
        /// Parent points back at the root and closes a cycle. The serializer must keep references
        /// instead of copying nodes, or it would never finish.
        /// </summary>
        public Node Parent { get; set; }
        /// <summary>
        /// The resolver is set up to skip members carrying IgnoreDataMemberAttribute, so this value
        /// is never written and reads back as null.
        /// </summary>
        [IgnoreDataMember] public string Ignored { get; set; }
    }

    public class PersonV1
    {
        public int Age { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Removed has no counterpart in PersonV2, so the reader has to skip it.
        /// </summary>
        public string Removed { get; set; }
        /// <summary>
        /// Born is a DateTimeOffset here but a DateTime in PersonV2. The reader converts it.
        /// </summary>
        public DateTimeOffset Born { get; set; }
    }

    public class PersonV2
    {
        public string Added { get; set; }
        public int Age { get; set; }
        public string Name { get; set; }
        public DateTime Born { get; set; }
    }

    public class Money
    {
        public Money(decimal amount, string currency) { Amount = amount; Currency = currency; }
        public decimal Amount { get; }
        public string Currency { get; }
    }

    /// <summary>
    /// Money has no parameterless constructor and no setters. This surrogate carries its two values
    /// through the stream, and Restore builds the Money again.
    /// </summary>
    public class MoneySurrogate : ISurrogate
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public object Restore(ISurrogateRestorationContext context) => new Money(Amount, Currency);
    }

    public class Wallet
    {
        public Money Cash { get; set; }
    }

    private class RenamingResolver : ITypeResolver
    {
        /// <summary>
        /// Only PersonV1's full name is redirected, to PersonV2. Every other name goes to the
        /// default resolver.
        /// </summary>
        public Type FindType(IQualifiedTypeName typeName) =>
            typeName.TypeName == typeof(PersonV1).FullName ? typeof(PersonV2) : new DefaultTypeResolver().FindType(typeName);
    }

    // As Monitor.Installer.Framework's InstallerSerializer sets the serializer up.
    private static TypeContractResolver Resolver(ITypeResolver typeResolver = null) =>
        new(new SerializationOptions(MemberSerializationType.Properties, typeof(IgnoreDataMemberAttribute)), typeResolver);

    private static object RoundTrip(object value, TypeContractResolver writer, TypeContractResolver reader, bool v1 = false)
    {
        var stream = new MemoryStream();
        // The reader is always built without the flag, so whatever either writer setting produces
        // must be readable by the same reader.
        new Serializer(writer, v1).Serialize(value, stream);
        // Rewind, or the reader would start at the end of what was just written.
        stream.Position = 0;
        return new Serializer(reader).Deserialize(stream);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void RoundTripKeepsObjectGraph(bool v1Writer)
    {
        var when = new DateTime(2021, 3, 4, 5, 6, 7);
        var at = new DateTimeOffset(2022, 1, 2, 3, 4, 5, TimeSpan.FromHours(2));
        // An empty name and an empty list check that empty values come back as empty, not as null.
        var child = new Node { Number = -7, Name = "", Tags = new List<string>() };
        var root = new Node
        {
            Number = 42, Maybe = 1L << 40, Name = "root ✓", Data = new byte[] { 0, 1, 255 }, Color = Color.Green,
            NullableColor = Color.Red, When = when, At = at, Tags = new List<string> { "a", null, "b" },
            Counts = new Dictionary<string, int> { ["x"] = 1, ["y"] = -2 }, Children = new List<Node> { child, null },
            Child = child, Other = child, Ignored = "not stored",
        };
        child.Parent = root;
        var resolver = Resolver();

        var result = (Node)RoundTrip(root, resolver, resolver, v1Writer);

        Assert.Equal(42, result.Number);
        Assert.Equal(1L << 40, result.Maybe);
        Assert.Null(result.Missing);
        Assert.Equal("root ✓", result.Name);
        Assert.Equal(new byte[] { 0, 1, 255 }, result.Data);
        Assert.Equal(Color.Green, result.Color);
        Assert.Equal(Color.Red, result.NullableColor);
        Assert.Equal(when, result.When);
        Assert.Equal(at, result.At);
        // DateTimeOffset equality compares only the UTC instant, so the offset is checked on its
        // own.
        Assert.Equal(at.Offset, result.At.Offset);
        Assert.Equal(new[] { "a", null, "b" }, result.Tags);
        Assert.Equal(new Dictionary<string, int> { ["x"] = 1, ["y"] = -2 }, result.Counts);
        Assert.Null(result.Ignored);
        Assert.Equal(-7, result.Child.Number);
        Assert.Equal("", result.Child.Name);
        Assert.Empty(result.Child.Tags);
        // Child, Other and Children[0] were one instance. They must stay one instance after
        // reading.
        Assert.Same(result.Child, result.Other);
        Assert.Same(result.Child, result.Children[0]);
        Assert.Null(result.Children[1]);
        Assert.Same(result, result.Child.Parent);
    }

    [Fact]
    public void ReadsStreamOfOtherTypeVersion()
    {
        var born = new DateTimeOffset(1990, 5, 6, 23, 30, 0, TimeSpan.FromHours(2));
        var stored = new PersonV1 { Age = 33, Name = "Ann", Removed = "gone", Born = born };

        var result = RoundTrip(stored, Resolver(), Resolver(new RenamingResolver()));

        var person = Assert.IsType<PersonV2>(result);
        Assert.Equal(33, person.Age);
        Assert.Equal("Ann", person.Name);
        Assert.Null(person.Added);
        // The offset is dropped: the expected value is the clock time as written, 23:30 on 6 May,
        // not its UTC equivalent.
        Assert.Equal(born.DateTime, person.Born);
    }

    [Fact]
    public void RegisteredSurrogateStandsInForType()
    {
        var resolver = Resolver();
        resolver.RegisterSurrogate<Money>((money, _, _) => new MoneySurrogate { Amount = money.Amount, Currency = money.Currency });

        var result = (Wallet)RoundTrip(new Wallet { Cash = new Money(12.5m, "EUR") }, resolver, resolver);

        Assert.Equal(12.5m, result.Cash.Amount);
        Assert.Equal("EUR", result.Cash.Currency);
    }

    [Fact]
    public void RefusesForeignMarkerAndOtherVersion()
    {
        var stream = new MemoryStream();
        new Serializer(Resolver()).Serialize("text", stream);
        var bytes = stream.ToArray();

        var foreign = (byte[])bytes.Clone();
        // Changing only the first byte must be reported as a foreign marker.
        foreign[0] = (byte)'X';
        var newer = (byte[])bytes.Clone();
        // Here byte 3 is read as the format version, and a value of 3 must be refused.
        newer[3] = 3;

        Assert.Throws<WrongMagicMarkerException>(() => new Serializer(Resolver()).Deserialize(new MemoryStream(foreign)));
        Assert.Throws<VersionMismatchException>(() => new Serializer(Resolver()).Deserialize(new MemoryStream(newer)));
        // The untouched bytes still read back, so both failures above come from the changed byte
        // alone.
        Assert.Equal("text", new Serializer(Resolver()).Deserialize(new MemoryStream(bytes)));
    }
}
