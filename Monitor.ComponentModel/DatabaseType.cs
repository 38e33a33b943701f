/*
 * Serializable four-value enum, 0 to 3, that ApiEnum links to an API type name.
 */
using System;

namespace Monitor.ComponentModel
{
    [ApiEnum("Monitor.API.Common.DatabaseType", false)]
    [Serializable]
    public enum DatabaseType
    {
        Company = 0,
        BusinessIntelligence = 1,
        System = 2,
        Test = 3
    }
}
