/*
 * Creates a .NET version inspector given a simple file logger.
 */
namespace Monitor.ComponentModel.Utils.Logging
{
    public interface IDotnetVersionInspectorFactory
    {
        IDotnetVersionInspector Create(ISimpleFileLogger simpleFileLogger);
    }
}
