/*
 * Describes a folder node by name, path, drive, access flag and child flag, with a nested sequence
 * of child folders. Both Create factories return null when their source is null. Otherwise they
 * set HasChildren to true and ClientAccessDenied to false and leave DriveName unset.
 */
using System.Collections.Generic;
using System.Linq;
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.ComponentModel;

public class FolderDefinition : IFolderDefinition
{
    public FolderDefinition() {
        // Folders starts as an empty sequence rather than null, so enumerating a new instance
        // needs no null check.
        Folders = Enumerable.Empty<FolderDefinition>();
    }

    public string DriveName { get; set; }
    public string Name { get; set; }
    public string Path { get; set; }
    public bool ClientAccessDenied { get; set; }
    public bool HasChildren { get; set; }
    public long? FilePathId { get; set; }
    public IEnumerable<FolderDefinition> Folders { get; set; }

    public static FolderDefinition Create(string description, IDirectoryInfo directory, long? filePathId = null) {
        if (directory is null) {
            return null;
        }

        // HasChildren is set to true without inspecting the directory, so the children are not
        // checked here.
        return new FolderDefinition {
            Name = description,
            Path = directory.FullName,
            HasChildren = true,
            FilePathId = filePathId,
            ClientAccessDenied = false
        };
    }

    public static FolderDefinition Create(string description, string path, long? filePathId = null) {
        if (path is null) {
            return null;
        }

        return new FolderDefinition {
            Name = description,
            Path = path,
            HasChildren = true,
            FilePathId = filePathId,
            ClientAccessDenied = false
        };
    }
}
