using Monitor.ComponentModel;
using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Tests.Framework;

public class PipelineTests
{
    private sealed class Context : IInstallationContext
    {
        public InstallationResult Result { get; set; }
        public string InstallationFolder { get; set; } = Path.GetTempPath();
        public string LicensePath { get; set; }
        public int Region { get; set; }
    }

    private sealed class Resolver(List<string> log) : IIocResolver
    {
        public T Resolve<T>() => (T)Resolve(typeof(T));
        public object Resolve(Type type) => Activator.CreateInstance(type, log);
    }

    private abstract class Step(List<string> log, StepCompletionStatus status, StepSkipMode skipMode = StepSkipMode.Never) : IPipelineStep
    {
        public StepSkipMode SkipMode => skipMode;

        public StepCompletionStatus Execute(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
        {
            log.Add("run " + GetType().Name);
            if (status == StepCompletionStatus.Error) throw new InvalidOperationException("step failed");
            return status;
        }

        public void Rollback(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter) =>
            log.Add("undo " + GetType().Name);
    }

    private sealed class First(List<string> log) : Step(log, StepCompletionStatus.Completed);
    private sealed class Second(List<string> log) : Step(log, StepCompletionStatus.Completed);
    private sealed class Failing(List<string> log) : Step(log, StepCompletionStatus.Error);
    private sealed class Idle(List<string> log) : Step(log, StepCompletionStatus.NoAction);
    private sealed class AfterIdle(List<string> log) : Step(log, StepCompletionStatus.Completed, StepSkipMode.IfPreviousSetupStatusIsNoAction);

    private static IPipelineBuilder Builder(List<string> log)
    {
        var invoker = new PipelineStepInvoker(new InstallationLoggerProvider(), new PipelineStepResultFactory(),
            new PipelineStepExecutor(new ScopedInstallationDirectoryProvider(null)));
        return new PipelineBuilder(new Resolver(log),
            new PipelineFactory(new PipelineResultFactory(), new PipelineExecutor(invoker), new PipelineRollbacker(invoker)));
    }

    [Fact]
    public async Task Steps_run_in_order_and_a_failure_rolls_back_the_executed_steps_in_reverse()
    {
        var log = new List<string>();
        var pipeline = Builder(log).Add<First>().Add<Second>().Add<Failing>().Add<AfterIdle>().Build();

        var result = await pipeline.ExecuteAsync(new Context(), new DummyPipelineReporter());

        Assert.True(result.HasErrors);
        Assert.Equal(new[] { "run First", "run Second", "run Failing", "undo Failing", "undo Second", "undo First" }, log);
    }

    [Fact]
    public async Task A_step_that_skips_after_no_action_is_skipped_and_never_rolled_back()
    {
        var log = new List<string>();
        var pipeline = Builder(log).Add<Idle>().Add<AfterIdle>().Add<Failing>().Build(PipelineAbortMode.Never);

        var result = await pipeline.ExecuteAsync(new Context(), new DummyPipelineReporter());

        Assert.Equal(StepCompletionStatus.NoAction, result.GetStepResultByType<AfterIdle>().Status);
        Assert.Equal(new[] { "run Idle", "run Failing", "undo Failing" }, log);
    }
}
