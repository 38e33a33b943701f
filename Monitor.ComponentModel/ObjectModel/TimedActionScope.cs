/*
 * Times a block used with a using statement. The entering text is written when the scope is built,
 * and Dispose writes the leaving text with the elapsed milliseconds, such as "Loaded 42 ms".
 */
using System;
using System.Diagnostics;

namespace Monitor.ComponentModel.ObjectModel
{
    public class TimedActionScope : IDisposable
    {
        private readonly string leaving;
        private readonly Stopwatch stopwatch;

        public TimedActionScope(string entering, string leaving)
        {
            this.leaving = leaving;
            this.stopwatch = Stopwatch.StartNew();

            Console.WriteLine(entering);
        }

        public void Dispose()
        {
            // Stopping an already stopped Stopwatch keeps its elapsed time, so a second Dispose
            // prints the same figure again.
            stopwatch.Stop();

            Console.WriteLine($"{this.leaving} {this.stopwatch.ElapsedMilliseconds} ms");
        }
    }
}
