/*
 * Signed network request that switches one option on or off for a company, with the desired
 * setting carried in State.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class ActivateOptionAction : INetworkAction
    {
        public long OptionId { get; set; }
        public long CompanyId { get; set; }
        public bool State { get; set; }
        public ActivateOptionAction(long systemId, byte[] key)
            : base(NetworkActionType.ActivateOption, systemId, key)
        {
        }
    }
}
