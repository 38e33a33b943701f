/*
 * Response that adds a user name to the completion flag and token of SsoResponse.
 */
namespace Monitor.ComponentModel.Rest
{
    public class DomainUserAccountQueryResponse: SsoResponse
    {
        public string UserName { get; set; }
    }
}
