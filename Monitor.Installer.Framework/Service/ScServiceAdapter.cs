/*
 * Controls one Windows service by running sc.exe with quoted arguments and reading its exit code
 * and standard output. Every public operation goes through RunSc. Status parses the STATE line of
 * sc query output, and WaitForStatus and StopAndUninstall build on Status. Install assembles
 * create arguments with optional credentials and dependencies.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.Service;

public partial class ScServiceAdapter : IScServiceAdapter
{
    private readonly IProcessAdapterFactory processAdapterFactory;


    public string ServiceName { get; }

    public ScServiceAdapter(string serviceName, IProcessAdapterFactory processAdapterFactory)
    {
        ServiceName = serviceName;
        this.processAdapterFactory = processAdapterFactory;
    }


    /// <summary>
    /// Captures the numeric state, its name and the optional parenthesised sub-states. For example,
    /// STATE : 4 RUNNING (STOPPABLE, NOT_PAUSABLE) yields 4, RUNNING and the text STOPPABLE,
    /// NOT_PAUSABLE.
    /// </summary>
    [GeneratedRegex("STATE\\s*:\\s*(?<StateNumber>\\d+)\\s+(?<StateDescription>\\w+)(?:\\s*\\((?<SubStates>[^\\)]+)\\))?")]
    private static partial Regex ScQueryStateRegex();

    [GeneratedRegex("(?<SubState>\\w+)(?:,|$)")]
    private static partial Regex ScQuerySubStateRegex();


    public ScResult Install(string binaryPath, string username, string password, string[] dependencies)
    {
        string args = CreateBaseArgs(ServiceName, binaryPath);
        if (!string.IsNullOrWhiteSpace(username))
        {
            args = CreateAddCredentials(username, password, args);
            // Runs before sc is invoked, whatever sc later returns.
            GrantLogonAsServiceRight(username);
        }

        if (dependencies != null && dependencies.Length > 0)
        {
            args = CreateDependsArgs(dependencies, args);
        }

        var result = RunSc(args);
        // Retries through the extension overload with no username or password, so the retry sends
        // no obj= or password= arguments.
        if (result.ExitCode == ScExitCode.InvalidAccountNameOrPassword)
        {
            // fallback! In case windows has bitching fits about our password policy...
            return this.Install(binaryPath, dependencies);
        }

        return result;
    }

    /// <summary>
    /// sc expects dependencies separated by '/'. For example, Tcpip and Dnscache become depend=
    /// "Tcpip/Dnscache".
    /// </summary>
    private static string CreateDependsArgs(string[] dependencies, string args)
    {
        args += " depend= " + QuoteArgument(string.Join("/", dependencies));
        return args;
    }

    private static string CreateAddCredentials(string username, string password, string args)
    {
        args += " obj= " + QuoteArgument(username);
        if (!string.IsNullOrWhiteSpace(password))
        {
            args += " password= " + QuoteArgument(password);
        }

        return args;
    }

    /// <summary>
    /// sc needs a space after each name=. For example, service Foo at C:\a.exe gives create "Foo"
    /// start= auto binpath= "C:\a.exe".
    /// </summary>
    private static string CreateBaseArgs(string serviceName, string binaryPath)
    {
        return $"create {QuoteArgument(serviceName)} start= auto binpath= {QuoteArgument(binaryPath)}";
    }

    /// <summary>
    /// Applies Windows command-line quoting. Backslashes before a quote are doubled and the quote
    /// is escaped. Trailing backslashes are doubled so they do not escape the closing quote. For
    /// example, a"b becomes "a\"b", C:\dir\ becomes "C:\dir\\", and null becomes "".
    /// </summary>
    private static string QuoteArgument(string value)
    {
        var escaped = Regex.Replace(value ?? string.Empty, "(\\\\*)\"", "$1$1\\\"");
        escaped = Regex.Replace(escaped, "(\\\\+)$", "$1$1");
        return "\"" + escaped + "\"";
    }

    /// <summary>
    /// Any exception from LsaWrapper is swallowed, so the install continues.
    /// </summary>
    private static void GrantLogonAsServiceRight(string username)
    {
        try
        {
            LsaWrapper lsaWrapper = new LsaWrapper();
            lsaWrapper.SetRight(username, "SeServiceLogonRight");
        }
        catch
        {
        }
    }


    public ScResult StopAndUninstall(TimeSpan timeout)
    {
        var query = Status();
        if (query.State == ScState.Error)
        {
            return query;
        }

        // Only a service reporting STOPPABLE is stopped and waited for. Otherwise it is deleted
        // directly.
        if ((query.SubStates & ScSubState.STOPPABLE) == ScSubState.STOPPABLE)
        {
            var result = Stop();
            if (result.ExitCode != ScExitCode.Success)
            {
                return result;
            }

            result = WaitForStatus(ScState.Stopped, timeout);
            if (result.ExitCode != ScExitCode.Success)
            {
                return result;
            }
        }

        return Uninstall();
    }

    public ScResult Uninstall()
    {
        return RunSc("delete " + QuoteArgument(ServiceName));
    }

    public ScResult Start()
    {
        return RunSc("start " + QuoteArgument(ServiceName));
    }

    public ScResult Stop()
    {
        return RunSc("stop " + QuoteArgument(ServiceName));
    }

    public ScQueryResult Status()
    {
        var result = RunSc("query " + QuoteArgument(ServiceName));
        // If sc prints no STATE line, the result has State Error, and sc's exit code and output
        // are kept.
        var stateMatch = ScQueryStateRegex().Match(result.Output);
        if (!stateMatch.Success)
        {
            return new ScQueryResult
            {
                ExitCode = result.ExitCode,
                Output = result.Output,
                State = ScState.Error,
                SubStates = ScSubState.NONE
            };
        }

        // The two groups WILL exist due to how the regex is constructed
        var stateNumber = stateMatch.Groups["StateNumber"].Value;
        _ = stateMatch.Groups["StateDescription"].Value;
        var subStates = stateMatch.Groups["SubStates"].Value;

        // Parse sub-states
        var subStateMatches = ScQuerySubStateRegex().Matches(subStates);
        var subState = ScSubState.NONE;
        foreach (Match subStateMatch in subStateMatches)
        {
            // Names that do not parse as ScSubState are skipped. Known ones are OR-ed into a
            // single flags value.
            if (subStateMatch.Success && Enum.TryParse(subStateMatch.Groups["SubState"].Value, out ScSubState value))
            {
                subState |= value;
            }
        }

        // Enum.Parse accepts the digits directly, so "4" maps to the ScState whose value is 4.
        return new ScQueryResult
        {
            ExitCode = result.ExitCode,
            Output = result.Output,
            State = Enum.Parse<ScState>(stateNumber),
            SubStates = subState
        };

        /*
        SERVICE_NAME: <ServiceName>
        TYPE               : 10 WIN32_OWN_PROCESS  
        STATE              : 4 RUNNING (STOPPABLE, NOT_PAUSABLE, ACCEPTS_SHUTDOWN)
        WIN32_EXIT_CODE    : 0 SUCCESS
        SERVICE_EXIT_CODE  : 0
        BOOT_FLAG          : 0
        START_FLAG         : 2 AUTO_START 
        */
    }

    public ScQueryResult WaitForStatus(ScState state, TimeSpan timeout)
    {
        // Sleeps one second before each query, so at least one query runs even with a zero
        // timeout. A 30-second timeout gives at most about 30 queries, fewer as each sc call takes
        // time.
        var start = DateTime.Now;

        ScQueryResult stateResult;
        do
        {
            Task.Delay(TimeSpan.FromSeconds(1)).Wait();
            stateResult = Status();
        } while (stateResult.State != state && DateTime.Now - start < timeout);

        // On timeout, the last query is returned with ExitCode replaced by GenericFailure, so
        // callers need to check only ExitCode.
        if (stateResult.State != state)
        {
            stateResult.ExitCode = ScExitCode.GenericFailure;
        }

        return stateResult;
    }


    private ScResult RunSc(string args)
    {
        using var process = processAdapterFactory.CreateAndStart("sc", args, true);
        // Waits up to 60 seconds before reading output. The raw exit code is cast to ScExitCode,
        // so sc's numeric codes are read as that enum's values.
        process.WaitForExit(60_000);

        var standardOutput = process.StandardOutput.ReadToEnd();

        return new ScResult
        {
            ExitCode = (ScExitCode)process.ExitCode,
            Output = standardOutput
        };
    }
}
