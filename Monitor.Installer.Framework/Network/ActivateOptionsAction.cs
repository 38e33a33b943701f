/*
 * Signed network request that changes several options at once; each OptionState entry pairs an
 * option id and a company id with the desired on or off state.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class ActivateOptionsAction : INetworkAction
    {
        public OptionState[] OptionChanges { get; set; }

        public ActivateOptionsAction(long systemId, byte[] key)
            : base(NetworkActionType.ActivateOptions, systemId, key)
        { }
    }

    [Serializable]
    public class OptionState
    {
        public long OptionId { get; set; }
        public bool State { get; set; }
        public long CompanyId { get; set; }
    }
}
