/*
 * Exit code and output of one service command. ExitCode stays settable so that WaitForStatus can
 * flag a timeout.
 */
namespace Monitor.Installer.Framework.Service;

public record ScResult()
{
    public required ScExitCode ExitCode { get; set; }

    public required string Output { get; init; }
}
