/*
 * Checks MinimalisticOptionsParser with the installer's option set. The set has long flags, short
 * flags, combined short flags and one long option that takes a value. The tests also cover the
 * callbacks for unknown options and missing values. Parse runs each matched option's action on the
 * given object in argument order, and it returns the arguments that no option took.
 */
using Monitor.ComponentModel.Utils;

namespace Monitor.Tests.ComponentModel;

public class OptionsParserTests
{
    private class Options
    {
        public string Mode { get; set; }
        public string Target { get; set; }
        public string ResumeFile { get; set; }
    }

    // Set up as the installer program's Main sets it up.
    private static MinimalisticOptionsParser.IOptionsParser<Options> CreateParser() =>
        MinimalisticOptionsParser.Create<Options>(pc => pc
            .DualOption("install", 'i', false, (o, s) => o.Mode = "install")
            .DualOption("uninstall", 'u', false, (o, s) => o.Mode = "uninstall")
            .DualOption("client", 'c', false, (o, s) => o.Target = "client")
            .DualOption("server", 's', false, (o, s) => o.Target = "server")
            .LongOption("resume", true, (o, s) => o.ResumeFile = s));

    /// <summary>
    /// Actions run in argument order, so later flags overwrite earlier ones, and a combined -is
    /// expands to -i followed by -s.
    /// </summary>
    [Theory]
    [InlineData(new[] { "--install", "--client" }, "install", "client")]
    [InlineData(new[] { "-u", "-s" }, "uninstall", "server")]
    [InlineData(new[] { "-is" }, "install", "server")]
    [InlineData(new[] { "-i", "-u", "-c", "--server" }, "uninstall", "server")]
    public void Flags_long_short_and_combined_set_the_options_and_the_last_wins(string[] args, string mode, string target)
    {
        var options = new Options();

        var rest = CreateParser().Parse(options, args);

        Assert.Equal(mode, options.Mode);
        Assert.Equal(target, options.Target);
        Assert.Empty(rest);
    }

    [Fact]
    public void Resume_takes_the_next_argument_or_the_value_after_the_equals_sign()
    {
        var parser = CreateParser();
        var options = new Options();
        var unknown = new List<string>();

        // -x is unknown and is reported by its name without the dash; extra matches no option and
        // is returned.
        var rest = parser.Parse(options, new[] { "-i", "--resume", "state.bin", "-x", "extra" }, (name, _) => unknown.Add(name));

        Assert.Equal("state.bin", options.ResumeFile);
        Assert.Equal(new[] { "x" }, unknown);
        Assert.Equal(new[] { "extra" }, rest);

        // Only the first equals sign splits the name from the value, so the value keeps its own
        // equals sign.
        parser.Parse(options, new[] { "--resume=a=b" });
        Assert.Equal("a=b", options.ResumeFile);
    }

    [Fact]
    public void A_missing_value_is_reported_and_the_option_does_not_run()
    {
        var options = new Options();
        string missing = null;

        // The true passed for resume makes it take a value, but resume is the last argument here;
        // the callback gets the option name and the action is skipped.
        CreateParser().Parse(options, new[] { "--resume" }, onMissingArgument: (name, _) => missing = name);

        Assert.Equal("resume", missing);
        Assert.Null(options.ResumeFile);
    }
}
