/*
 * Runs a native call and turns a failure result, a zero pointer or false, into a Win32Exception
 * built from the thread's last Win32 error.
 */
using System;
using System.ComponentModel;

namespace Monitor.ComponentModel.Utils
{
    public static class InteropHelpers
    {
        public static IntPtr Invoke(Func<IntPtr> func)
        {
            var p = func();
            if (p == IntPtr.Zero)
                throw new Win32Exception();
            return p;
        }

        public static void Invoke(Func<bool> func)
        {
            var p = func();
            if (!p)
                throw new Win32Exception();
        }
    }
}
