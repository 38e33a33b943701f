/*
 * A query result: exit code and output plus the parsed state and sub-state flags.
 */
namespace Monitor.Installer.Framework.Service;

public record ScQueryResult : ScResult
{
    public ScState State { get; init; }
    public ScSubState SubStates { get; init; }
}
