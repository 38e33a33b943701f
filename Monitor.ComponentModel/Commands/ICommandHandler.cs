/*
 * Turns an input result into a new one by applying a command.
 */
namespace Monitor.ComponentModel.Commands;

public interface ICommandHandler<TCommand, TResult>
{
    TResult Handle(TResult input, TCommand command);
}
