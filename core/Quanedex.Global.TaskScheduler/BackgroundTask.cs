using System.Threading.Tasks;
using Quartz;

namespace Quanedex.Global.TaskScheduler
{
  /// <summary>
  /// A task that the scheduler runs in the background once the tasks it depends on are done. Its data are the
  /// JobDataMap it was added with; a task that only orders others (it overrides nothing) does no work of its own.
  /// </summary>
  public class BackgroundTask : IJob
  {
    public BackgroundTask(string title)
    {
      Title = title;
    }

    /// <summary>Text shown while the task runs.</summary>
    public string Title { get; private set; }

    public JobDataMap Data { get; private set; }

    public virtual void Execute()
    {
    }

    Task IJob.Execute(IJobExecutionContext context)
    {
      Data = context.MergedJobDataMap;
      Execute();
      return Task.CompletedTask;
    }
  }
}
