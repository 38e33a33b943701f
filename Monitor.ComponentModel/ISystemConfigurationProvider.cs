/*
 * Supplies the system configuration file as a stream for the caller to read.
 */
using System.IO;
using Monitor.ComponentModel;

namespace Monitor.ComponentModel;

public interface ISystemConfigurationProvider
{
    Stream OpenFile();
}
