/*
 * Base for web server steps that makes the context, results and reporter visible only while one
 * Execute or Rollback call runs. Both public entry points bind the three values, run the
 * subclass's protected method and clear them again in a finally block. A step instance therefore
 * carries no run state between calls, and subclasses must read Context only from inside those
 * calls.
 */
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps;

/// <summary>
/// Base for the web server steps. It binds the context, results and reporter for a single call and
/// clears them afterwards.
/// </summary>
public abstract class PipelineStepBase : IPipelineStep
{
    protected abstract StepCompletionStatus Execute();
    protected abstract void Rollback();

    protected IWebServerInstallationContext Context { get; private set; } = null!;
    protected IPipelineResult Results { get; private set; } = null!;
    protected IStringReporter Reporter { get; private set; } = null!;

    /// <summary>
    /// Valid only during a call, since Context is null at any other time.
    /// </summary>
    protected string WebServerPath => PathHelper.GetWebServerPath(Context.InstallationFolder);

    /// <summary>
    /// Subclasses override this to change skipping; by default a step always runs.
    /// </summary>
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
            // Runs even when the step throws, so a failed step leaves no context behind for the
            // next call.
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
        // Throws InvalidCastException when the pipeline passes a context that is not a web server
        // context.
        Context = (IWebServerInstallationContext)installationContext;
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
