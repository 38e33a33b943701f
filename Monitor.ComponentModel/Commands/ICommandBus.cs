/*
 * Collects published command objects and gives them back through Commands.
 */
namespace Monitor.ComponentModel.Commands;

public interface ICommandBus
{
    IEnumerable<object> Commands { get; }

    void Publish(object command);
}
