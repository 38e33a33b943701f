/*
 * Callback that receives a single file specification.
 */
namespace Monitor.Installer.Framework.Packaging.Filesystem;

public delegate void FileEventHandler(FileSpecification file);
