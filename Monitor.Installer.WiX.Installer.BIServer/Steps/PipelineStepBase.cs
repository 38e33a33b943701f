/*
 * Base for every BI Server pipeline step. The public Execute and Rollback receive the pipeline's
 * context, shared results and reporter, and expose them through protected properties for the
 * length of the call. They then run the step's own override and clear those properties again.
 * Context, Results and Reporter are therefore usable only inside the overrides, not before or
 * after.
 */
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps;

public abstract class PipelineStepBase : IPipelineStep
{
    protected abstract StepCompletionStatus Execute();
    protected abstract void Rollback();

    protected IBIServerInstallationContext Context { get; private set; } = null!;
    protected IPipelineResult Results { get; private set; } = null!;
    protected IStringReporter Reporter { get; private set; } = null!;

    /// <summary>
    /// Valid only while Context is set.
    /// </summary>
    protected string BIServerPath => PathHelper.GetBIServerPath(Context.InstallationFolder);
    
    public virtual StepSkipMode SkipMode => StepSkipMode.Never;
    
    public StepCompletionStatus Execute(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
    {
        Initialize(installationContext, aggregateResults, stepReporter);

        try
        {
            return Execute();
        }
        finally
        {
            // Runs even when the step throws, so no reference outlives the call.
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
    
    private void Initialize(IInstallationContext installationContext, IPipelineResult aggregateResults, IStringReporter stepReporter)
    {
        // Throws InvalidCastException if the pipeline passes a context that is not a BI Server
        // context.
        Context = (IBIServerInstallationContext)installationContext;
        Results = aggregateResults;
        Reporter = stepReporter;
    }

    private void Reset()
    {
        Context = null!;
        Results = null!;
        Reporter = null!;
    }
}
