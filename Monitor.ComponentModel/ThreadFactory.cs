/*
 * Creates a thread marked as background and starts it at once, so it does not keep the process
 * running on exit.
 */
using System.Threading;

namespace Monitor.ComponentModel;

internal class ThreadFactory : IThreadFactory
{
	public Thread StartBackgroundThread(ThreadStart start)
	{
		var thread = new Thread(start)
		{
			IsBackground = true
		};

		thread.Start();

		return thread;
	}
}
