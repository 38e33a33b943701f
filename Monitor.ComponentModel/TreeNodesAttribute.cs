using System;

namespace Monitor.ComponentModel {

    ///<summary>
    /// Mark where TreeNodes can be extracted from.
    /// </summary>

    [AttributeUsage(AttributeTargets.Property)]
    public class TreeNodesAttribute : Attribute {
    }
}
