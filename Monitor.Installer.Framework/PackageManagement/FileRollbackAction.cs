/*
 * Undoes one file by deleting it and then its directory. The directory delete is not recursive, so
 * it fails while other entries remain, and every exception is ignored.
 */
using System;
using System.IO;
using Monitor.Installer.Framework.Packaging.Filesystem;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Obsolete]
	public class FileRollbackAction : IRollbackAction
	{
		readonly string relativePath;
		readonly string fileName;
		
		public FileRollbackAction( string relativePath, FileSpecification file )
		{
			this.relativePath = relativePath;
			this.fileName = file.Name;
		}
		
		public void Execute()
		{
			try
			{
				var target = new FileInfo( Path.Combine( relativePath, fileName ) );
				
				if(target.Exists)
				{
					target.Delete();
				}
				
				var parent = new DirectoryInfo(relativePath);
				
				if(parent.Exists)
				{
					parent.Delete();
				}
			}
			catch {}
		}
	}
}
