/*
 * Creates command buses, either empty or seeded with given commands.
 */
namespace Monitor.ComponentModel.Commands;

public interface ICommandBusFactory
{
    ICommandBus CreateInstance();

    ICommandBus CreateInstance(IEnumerable<object> commands);
}
