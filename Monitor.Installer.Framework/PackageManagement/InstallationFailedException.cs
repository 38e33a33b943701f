/*
 * Exception whose three constructors pass no message, a message, or a message and an inner
 * exception straight to the base class.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
	public class InstallationFailedException : Exception
	{
		public InstallationFailedException() : base()
		{
		}
		public InstallationFailedException( string message ) : base(message)
		{
		}
		public InstallationFailedException( string message, Exception inner ) : base( message, inner )
		{
		}
	}

}
