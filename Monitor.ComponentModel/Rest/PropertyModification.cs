/*
 * One property change: an action, a sub-path and an untyped data payload, in data-contract order.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// In the debugger each instance shows as its Action, SubPath and Data separated by spaces.
    /// </summary>
    [DataContract]
    [Guid("AD213A82-0003-4041-B53F-C1A57E1C641F")]
    [DebuggerDisplay("{" + nameof(Action) + "} {" + nameof(SubPath) + "} {" + nameof(Data) + "}")]
    public class PropertyModification {
        [DataMember(Order = 1)]
        public RestAction Action { get; set; }

        [DataMember(Order = 2)]
        [Optimization(OptimizationHint.TruncateToAscii)]
        public string SubPath { get; set; }

        [DataMember(Order = 3)]
        public object Data { get; set; }
    }
}
