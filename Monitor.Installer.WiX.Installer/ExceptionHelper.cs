/*
 * Shows one message box listing an exception's message and every inner exception's message,
 * outermost first, and for a ReflectionTypeLoadException then recursively shows a box for each of
 * its loader exceptions.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows;

namespace Monitor.Installer.WiX.Installer
{
	public static class ExceptionHelper
	{
		public static void ShowException(Exception exception)
		{
			var current = exception;

			var builder = new StringBuilder();

			while (current != null)
			{
				builder.AppendLine(current.Message);

				current = current.InnerException;
			}

			MessageBox.Show(builder.ToString());

			if (exception is ReflectionTypeLoadException)
			{
				foreach (var e in ((ReflectionTypeLoadException) exception).LoaderExceptions)
				{
					ShowException(e);
				}

			}
		}
	}
}
