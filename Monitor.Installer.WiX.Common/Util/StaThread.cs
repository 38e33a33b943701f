namespace Monitor.Installer.WiX.Common.Util;

using System;
using System.Threading;

/// <summary>
/// Runs a body on a background thread in a single-threaded apartment, as WPF windows need.
/// </summary>
public static class StaThread
{
    public static Thread Start(Action body)
    {
        var thread = new Thread(() => body())
        {
            IsBackground = true
        };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return thread;
    }
}
