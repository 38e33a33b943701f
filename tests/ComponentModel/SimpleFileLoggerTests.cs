/*
 * Checks where SimpleFileLogger writes and how lines build up in the file. Each log goes to a file
 * under Logs, named after the log and the current year and month.
 */
using Monitor.ComponentModel.Utils;

namespace Monitor.Tests.ComponentModel;

public class SimpleFileLoggerTests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "monitor-log-" + Guid.NewGuid().ToString("N"));

    public void Dispose() => Directory.Delete(root, true);

    /// <summary>
    /// Builds the expected path for the current month, in the same form as the file the logger
    /// names.
    /// </summary>
    private string LogFile(string name) => Path.Combine(root, "Logs", $"{name}.{DateTime.Today:yyyy}-{DateTime.Today:MM}.log");

    [Fact]
    public void Logs_go_to_the_monthly_file_under_Logs_named_after_the_log_or_unnamed()
    {
        new SimpleFileLogger(root, "Install").Log("a");
        // A null name falls back to unnamed.
        new SimpleFileLogger(root, null).Log("b");

        Assert.True(File.Exists(LogFile("Install")));
        Assert.True(File.Exists(LogFile("unnamed")));
    }

    [Fact]
    public void Each_message_is_formatted_and_appended_after_the_earlier_lines()
    {
        new SimpleFileLogger(root, "Install").Log("first {0}", 1);
        // A second logger with the same name appends to the file the first one wrote rather than
        // replacing it.
        new SimpleFileLogger(root, "Install").Log("second {0} {1}", "x", 2);

        var lines = File.ReadAllLines(LogFile("Install"));

        Assert.Equal(2, lines.Length);
        // Each line ends with a separator and the formatted message; only the ending is checked,
        // because the text before it varies.
        Assert.EndsWith(" : first 1", lines[0]);
        Assert.EndsWith(" : second x 2", lines[1]);
    }
}
