/*
 * Checks two installer rules. UserAndPasswordValidator gets its account lookup through its
 * constructor and is driven here with a stub. ReturnCodeDeterminator turns a PipelineResult's step
 * statuses into a process exit code.
 */
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;

namespace Monitor.Tests.WiX;

public class RulesTests
{
    /// <summary>
    /// Stub lookup that knows only "svc" and qualifies it as HOST\svc. Any other name yields null
    /// and false.
    /// </summary>
    private class KnownUsers : IUserNameLookup
    {
        public bool VerifyUserExistance(string username, out string fullyQualifiedUsername)
        {
            fullyQualifiedUsername = username == "svc" ? @"HOST\svc" : null;
            return fullyQualifiedUsername != null;
        }
    }

    /// <summary>
    /// Each failing row reaches a different check, and the "Secret" row shows the confirmation
    /// comparison is case-sensitive. The valid row expects an empty message.
    /// </summary>
    [Theory]
    [InlineData("svc", "", "", false, "You must provide a password.")]
    [InlineData("svc", "secret", "Secret", false, "Passwords do not match.")]
    [InlineData("nobody", "secret", "secret", false, "User does not exist.")]
    [InlineData("svc", "secret", "secret", true, "")]
    public void User_and_password_are_checked_in_order(string user, string password, string confirmation, bool valid, string message)
    {
        var result = new UserAndPasswordValidator(new KnownUsers()).Validate(user, password, confirmation);

        // Validate returns a pair: Item1 is validity, Item2 the message.
        Assert.Equal(valid, result.Item1);
        Assert.Equal(message, result.Item2);
    }

    [Fact]
    public void Any_failed_step_makes_the_exit_code_minus_one()
    {
        var determinator = new ReturnCodeDeterminator();
        var result = new PipelineResult();
        result.AddResult(new PipelineStepResult { Status = StepCompletionStatus.Completed });
        result.AddResult(new PipelineStepResult { Status = StepCompletionStatus.NoAction });

        // Completed and NoAction both count as success, giving 0.
        Assert.Equal(0, determinator.Determine(result));

        // One Error step is enough for -1, even when a later step completes.
        result.AddResult(new PipelineStepResult { Status = StepCompletionStatus.Error });
        result.AddResult(new PipelineStepResult { Status = StepCompletionStatus.Completed });

        Assert.Equal(-1, determinator.Determine(result));
    }
}
