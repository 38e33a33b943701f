/*
 * Gives access to the ISystemConfiguration that option checks are made against.
 */
namespace Monitor.ComponentModel;

public interface ISystemConfigurationResolver
{
    ISystemConfiguration SystemConfiguration { get; }
}
