/*
 * Pairs an MFA token string with a code string.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    #endregion

    public class MfaRequest
    {
        public string MfaToken { get; set; }

        public string Code { get; set; }
    }
}
