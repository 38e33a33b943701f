/*
 * Distinguishes file nodes from folder nodes in a package filesystem.
 */
namespace Monitor.Installer.Framework.Packaging.Filesystem;

public enum NodeType
{
    File,
    Folder
}
