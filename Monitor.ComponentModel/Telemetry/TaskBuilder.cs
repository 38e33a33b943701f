/*
 * Hands Task.Factory to the given delegate and discards the returned Task unawaited.
 */
using System.Threading.Tasks;

namespace Monitor.ComponentModel.Telemetry
{
    public class TaskBuilder : Monitor.Telemetry.ITaskBuilder
    {
        public void Build(System.Func<TaskFactory, Task> builder)
        {
            builder(Task.Factory);
        }
    }
}
