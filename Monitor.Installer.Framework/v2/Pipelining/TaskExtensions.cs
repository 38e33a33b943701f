/*
 * Blocks the caller until the task finishes, then returns its value or rethrows its exception
 * without wrapping it.
 */
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public static class TaskExtensions
  {
    public static T WaitForResult<T>(this Task<T> task)
    {
      return task.ConfigureAwait(false).GetAwaiter().GetResult();
    }
  }
}
