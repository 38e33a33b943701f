/*
 * Groups MailMethod values into three overlapping sets. Any value that a switch does not list
 * returns false.
 */
namespace Monitor.ComponentModel
{
    public static class MailMethodExtensions
    {
        public static bool IsServerBased(this MailMethod mailMethod)
        {
            return mailMethod switch
            {
                MailMethod.ServerBasedExchange => true,
                MailMethod.ServerBasedExchangeOnline => true,
                MailMethod.ServerBasedSmtp => true,
                _ => false
            };
        }

        /// <summary>
        /// The Exchange-based values are a subset of the server-based ones; ServerBasedSmtp is
        /// server-based but not Exchange-based.
        /// </summary>
        public static bool IsExchangeBased(this MailMethod mailMethod)
        {
            return mailMethod switch
            {
                MailMethod.ServerBasedExchange => true,
                MailMethod.ServerBasedExchangeOnline => true,
                _ => false
            };
        }

        /// <summary>
        /// ClientBasedOutlook counts as on-premises without being server-based, while
        /// ServerBasedExchangeOnline is server-based but not on-premises.
        /// </summary>
        public static bool IsOnPrem(this MailMethod mailMethod)
        {
            return mailMethod switch
            {
                MailMethod.ClientBasedOutlook => true,
                MailMethod.ServerBasedExchange => true,
                MailMethod.ServerBasedSmtp => true,
                _ => false,
            };
        }
    }
}
