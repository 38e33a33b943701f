/*
 * Supplies error messages as a sequence of strings.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public interface IErrorMessenger {
        IEnumerable<string> GetErrorMessages();
    }
}
