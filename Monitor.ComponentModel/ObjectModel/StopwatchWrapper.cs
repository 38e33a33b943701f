/*
 * Exposes a System.Diagnostics.Stopwatch through IStopwatch by forwarding each member to it; the
 * stopwatch starts out stopped.
 */
using System.Diagnostics;

namespace Monitor.ComponentModel.ObjectModel
{
    public class StopwatchWrapper : IStopwatch
    {
        private readonly Stopwatch subject;

        public bool IsRunning
        {
            get
            {
                return subject.IsRunning;
            }
        }

        public long ElapsedMilliseconds
        {
            get
            {
                return subject.ElapsedMilliseconds;
            }
        }


        public StopwatchWrapper()
        {
            subject = new Stopwatch();
        }
        
        /// <summary>
        /// Stops the stopwatch and zeroes the elapsed time. Restart zeroes it and keeps it running,
        /// while Start resumes adding to the existing total.
        /// </summary>
        public void Reset()
        {
            subject.Reset();
        }

        public void Restart()
        {
            subject.Restart();
        }

        public void Start()
        {
            subject.Start();
        }
    }
}
