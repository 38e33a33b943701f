/*
 * Abstract base giving sign-on responses a completion flag and token at data-contract orders 1 and
 * 2.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.Serialization;

    #endregion

    public abstract class SsoResponse
    {
        [DataMember(Order = 1)]
        public bool Completed { get; set; }

        [DataMember(Order = 2)]
        public string SsoToken { get; set; }
    }
}
