/*
 * Returns a new Guid from Guid.NewGuid on every call, behind IGuidGenerator.
 */
namespace Monitor.ComponentModel;

internal class GuidGenerator : IGuidGenerator
{
    public Guid Generate()
    {
        return Guid.NewGuid();
    }
}
