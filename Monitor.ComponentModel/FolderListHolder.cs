/*
 * Wraps a folder sequence in one object; Folders stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel;

public class FolderListHolder
{
    public IEnumerable<FolderDefinition> Folders { get; set; }
}
