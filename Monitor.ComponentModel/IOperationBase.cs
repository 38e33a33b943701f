namespace Monitor.ComponentModel;

/// <summary>
/// The common base of the operations that IBusinessProcessActivator creates.
/// </summary>
public interface IOperationBase
{
}
