/*
 * A command that carries the entity it acts on.
 */
namespace Monitor.ComponentModel.Commands;

public interface IGenericCommand<TEntity>
{
    TEntity Entity { get; }
}
