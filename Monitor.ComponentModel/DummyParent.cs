/*
 * Supplies one shared placeholder parent whose aggregate root is always null.
 */
namespace Monitor.ComponentModel;

public class DummyParent : IParent, IAggregateRootProvider
{
    private static readonly IParent s_dummyRoot = new DummyParent();

    public static IParent Instance => s_dummyRoot;

    public IRootEntity AggregateRoot => null;
}
