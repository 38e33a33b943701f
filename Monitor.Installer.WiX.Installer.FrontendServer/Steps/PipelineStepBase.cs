/*
 * Base for frontend server pipeline steps. The public Execute and Rollback calls store the
 * context, results and reporter in properties, run the subclass's parameterless override, then
 * clear the properties in a finally block. The properties are therefore only set while that
 * override runs.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.ComponentModel;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps;

public abstract class PipelineStepBase : IPipelineStep
{
    protected IFrontendServerInstallationContext Context { get; private set; }
    protected IPipelineResult Results { get; private set; }
    protected IStringReporter Reporter { get; private set; }
    /// <summary>
    /// Valid only while Context is set, so only during Execute or Rollback.
    /// </summary>
    protected string FrontendServerPath => PathHelper.GetFrontendServerPath(Context.InstallationFolder);

    /// <summary>
    /// Subclasses that must run even after a no-action setup status override this default.
    /// </summary>
    public virtual StepSkipMode SkipMode { get; } = StepSkipMode.IfPreviousSetupStatusIsNoAction;

    public StepCompletionStatus Execute(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
    {
        Initialize(installationContext, aggregateResults, stepReporter);

        try
        {
            return Execute();
        }
        finally
        {
            // Runs even if the step throws, so no step keeps a reference to a previous run's
            // context.
            Reset();
        }
    }

    public void Rollback(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
    {
        Initialize(installationContext, aggregateResults, stepReporter);

        try
        {
            Rollback();
        }
        finally
        {
            Reset();
        }
    }

    protected abstract StepCompletionStatus Execute();
    protected abstract void Rollback();

    void Initialize(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
    {
        // The cast throws InvalidCastException if the pipeline passes a context that is not a
        // frontend server context.
        Context = (IFrontendServerInstallationContext)installationContext;
        Results = aggregateResults;
        Reporter = stepReporter;
    }

    void Reset()
    {
        Context = null;
        Results = null;
        Reporter = null;
    }
}
