/*
 * Holds the ordered outcome of each executed step, together with a data dictionary that steps read
 * and write to pass values along. The dictionary is the one passed in, not a copy.
 */
using System.Collections.Generic;
using System.Linq;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineResult : IPipelineResult
  {
    private readonly List<PipelineStepResult> stepResults;
    private readonly IDictionary<string, object> data;

    public IReadOnlyCollection<PipelineStepResult> StepResults => stepResults;

    /// <summary>
    /// Null until the first result has been added.
    /// </summary>
    public PipelineStepResult PreviousStepResult => StepResults.LastOrDefault();

    public bool HasErrors => StepResults.Any(p => p.Status == StepCompletionStatus.Error);

    public PipelineResult() : this(new Dictionary<string, object>())
    {
    }

    public PipelineResult(IDictionary<string, object> data)
    {
      stepResults = new List<PipelineStepResult>();
      this.data = data;
    }

    public void AddResult(PipelineStepResult stepResult)
    {
      stepResults.Add(stepResult);
    }
    
    public IEnumerable<PipelineStepResult> GetResultsByStatus(StepCompletionStatus status)
    {
      return stepResults.Where(r => r.Status == status);
    }

    public T GetPipelineDataByKey<T>(string key)
    {
      // Throws KeyNotFoundException for a missing key and InvalidCastException when the stored
      // value is not a T.
      return (T)data[key];
    }

    public PipelineStepResult GetStepResultByType<TStep>() where TStep : IPipelineStep
    {
      return StepResults.FirstOrDefault(p => p.StepType == typeof(TStep));
    }

    public PipelineStepResult GetStepResultByType(System.Type type)
    {
      return StepResults.FirstOrDefault(p => p.StepType == type);
    }

    public void SetPipelineData(string key,object value)
    {
      data[key]=value;
    }

    public void DisposePipelineData(string key)
    {
      // A null value is skipped, and afterwards the key remains with a null value; a non-null
      // value that is not IDisposable makes the cast throw.
      GetPipelineDataByKey<System.IDisposable>(key)?.Dispose();
      SetPipelineData(key,null);
    }
  }
}
