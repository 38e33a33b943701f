/*
 * Share kinds as numeric codes; Special is the high bit, written with an unchecked cast because
 * 0x80000000 is above int's range.
 */
using System;

namespace Monitor.Networking
{
    [Flags]
	public enum ShareType
	{
		Disk			= 0x00000000,
		Printer			= 0x00000001,
		Device			= 0x00000002,
		IPC				= 0x00000003,
		Special			= unchecked((int) 0x80000000),
	}
}
