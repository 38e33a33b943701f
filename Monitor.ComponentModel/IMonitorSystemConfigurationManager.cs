/*
 * Reads the system configuration and applies changes to it through a caller-supplied update
 * action.
 */
using System;

namespace Monitor.ComponentModel;

public interface IMonitorSystemConfigurationManager
{
    MonitorSystemConfiguration GetSystemConfiguration();

    void Update(Action<MonitorSystemConfiguration> updateAction);
}
