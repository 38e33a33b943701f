namespace Monitor.ComponentModel.Event;

/// <summary>
/// Base class of the aggregates whose changes are raised as events.
/// </summary>
[Serializable]
public abstract class EventSourceAggregate
{
}
