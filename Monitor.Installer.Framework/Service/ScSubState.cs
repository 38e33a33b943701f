/*
 * Flag set of service control abilities; bits combine, and NONE is zero.
 */
using System;

namespace Monitor.Installer.Framework.Service
{
    [Flags]
    public enum ScSubState
    {
        NONE = 0,
        STOPPABLE = 1,
        NOT_PAUSABLE = 2,
        ACCEPTS_SHUTDOWN = 4,
        ACCEPTS_PRESHUTDOWN = 8
    }
}
