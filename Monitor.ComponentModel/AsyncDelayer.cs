/*
 * Implements IAsyncDelayer by passing the delay straight to Task.Delay.
 */
using System;
using System.Threading.Tasks;

namespace Monitor.ComponentModel
{
    public class AsyncDelayer : IAsyncDelayer
    {
        public Task Delay(TimeSpan timeSpan)
        {
            return Task.Delay(timeSpan);
        }
    }
}
