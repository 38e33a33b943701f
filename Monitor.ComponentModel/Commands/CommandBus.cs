/*
 * Collects command objects on a bus and replays them over a starting value to produce a result.
 * CommandExecutor folds the commands in order, handing each step the running result, the command
 * and a fresh CommandMapper. The mapping callback chains For calls. The first For whose type
 * matches the command switches to a TerminalCommandMapper, which ignores later For calls and whose
 * Map runs that handler. If no For matches, Map returns the default of TResult. The generic
 * handlers append, remove or replace an entity in a lazily built sequence, matching elements with
 * Equals.
 */
namespace Monitor.ComponentModel.Commands;

public class CommandBus : ICommandBus
{
    /// <summary>
    /// Holds commands in Publish order; the Commands property hands out this same list rather than
    /// a copy.
    /// </summary>
    private readonly List<object> commands;

    public IEnumerable<object> Commands => commands;

    public CommandBus(IEnumerable<object> commands)
    {
        // Copies the incoming sequence, so later changes to the caller's collection do not reach
        // the bus.
        this.commands = new List<Object>(commands);
    }

    public void Publish(object command)
    {
        commands.Add(command);
    }
}

public class CommandBusFactory : ICommandBusFactory
{
    public ICommandBus CreateInstance()
    {
        return new CommandBus(Enumerable.Empty<object>());
    }

    public ICommandBus CreateInstance(IEnumerable<object> commands)
    {
        return new CommandBus(commands);
    }
}

public static class CommandExecutor
{
    public static TResult Execute<TResult>(TResult source, IEnumerable<object> commands,
        Func<TResult, object, ICommandMapper<TResult>, TResult> mapping)
    {
        // For commands [A, B] and source s this computes mapping(mapping(s, A, m1), B, m2), each
        // with its own new mapper; an empty command list returns s unchanged.
        return commands.Aggregate(
            source,
            (result, command) => mapping(result, command, new CommandMapper<TResult>()));
    }
}

public class GenericAppendCommandHandler<TEntity> : ICommandHandler<IGenericCommand<TEntity>, IEnumerable<TEntity>>
{
    public IEnumerable<TEntity> Handle(IEnumerable<TEntity> input, IGenericCommand<TEntity> command)
    {
        foreach (var sourceEntity in input)
        {
            yield return sourceEntity; // return each item
        }

        // The entity is appended even if an equal one is already in the input, so duplicates can
        // result.
        yield return command.Entity;
    }
}

public class GenericRemoveCommandHandler<TEntity> : ICommandHandler<IGenericCommand<TEntity>, IEnumerable<TEntity>>
{
    public IEnumerable<TEntity> Handle(IEnumerable<TEntity> input, IGenericCommand<TEntity> command)
    {
        foreach (var sourceEntity in input)
        {
            // Drops every element equal to the entity, not just the first; the static Equals also
            // matches two nulls.
            if (!Equals(sourceEntity, command.Entity))
            {
                yield return sourceEntity;
            }
        }
    }
}

public class GenericUpdateCommandHandler<TEntity> : ICommandHandler<IGenericCommand<TEntity>, IEnumerable<TEntity>>
{
    public IEnumerable<TEntity> Handle(IEnumerable<TEntity> input, IGenericCommand<TEntity> command)
    {
        var replaced = false;
        foreach (var sourceEntity in input)
        {
            if (Equals(sourceEntity, command.Entity))
            {
                replaced = true;
                yield return command.Entity; // replace the matching item
            }
            else
            {
                yield return sourceEntity; // return each other item
            }
        }

        // If nothing matched, the entity is appended, so an update of a missing item acts as an
        // append: input [a, b] with unmatched c yields [a, b, c]. Because this is an iterator,
        // replaced is read only after the whole input has been enumerated.
        foreach (var updatedEntity in replaced ? new TEntity[0] : new[] { command.Entity })
        {
            yield return updatedEntity;
        }
    }
}

public class CommandMapper<TResult> : ICommandMapper<TResult>
{
    public ICommandMapper<TResult> For<T, THandler>(TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>, new()
    {
        // A null command or one of another type gives null here, so this mapper is returned
        // unchanged and the next For in the chain gets a chance.
        var convertedCommand = command as T;

        if (convertedCommand != null)
        {
            // A new handler instance is created for each matched command.
            return new TerminalCommandMapper<T, TResult, THandler>(new THandler(), result, convertedCommand);
        }

        return this;
    }

    public ICommandMapper<TResult> For<T, THandler>(THandler handler, TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>
    {
        var convertedCommand = command as T;

        if (convertedCommand != null)
        {
            return new TerminalCommandMapper<T, TResult, THandler>(handler, result, convertedCommand);
        }

        return this;
    }

    public TResult Map()
    {
        // Reached only when no For call matched the command.
        return default(TResult);
    }
}

public class TerminalCommandMapper<TCommand, TResult, THandlerImpl> : ICommandMapper<TResult>
    where THandlerImpl : ICommandHandler<TCommand, TResult>
{
    public THandlerImpl Handler { get; }
    public TResult Result { get; }
    public TCommand Command { get; }

    public TerminalCommandMapper(THandlerImpl handler, TResult result, TCommand command)
    {
        Handler = handler;
        Result = result;
        Command = command;
    }

    public ICommandMapper<TResult> For<T, THandler>(TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>, new()
    {
        // The first match wins; later For calls are ignored even if their type also fits.
        return this;
    }

    public ICommandMapper<TResult> For<T, THandler>(THandler handler, TResult result, object command)
        where T : class
        where THandler : ICommandHandler<T, TResult>
    {
        return this;
    }

    public TResult Map()
    {
        // With the generic handlers this result is lazy, so the input is enumerated only when the
        // returned sequence is consumed.
        return Handler.Handle(Result, Command);
    }
}
