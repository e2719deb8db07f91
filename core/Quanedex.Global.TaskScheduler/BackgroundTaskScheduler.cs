using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;

namespace Quanedex.Global.TaskScheduler
{
  /// <summary>
  /// Runs background tasks on a Quartz scheduler. A task is handed to Quartz once every task it depends on has ended;
  /// when one of them failed, it runs only if its data allow it ("AllowFailed"), else it fails too. A dependency that
  /// is not added yet is waited for.
  /// </summary>
  public class BackgroundTaskScheduler : IJobListener, IDisposable
  {
    readonly IScheduler _scheduler;
    readonly object _lock = new object();
    readonly Dictionary<string, string[]> _waiting = new Dictionary<string, string[]>();
    readonly HashSet<string> _running = new HashSet<string>();
    readonly Dictionary<string, Exception> _ended = new Dictionary<string, Exception>();

    public BackgroundTaskScheduler()
    {
      var properties = new NameValueCollection { { "quartz.scheduler.instanceName", "BackgroundTaskScheduler-" + Guid.NewGuid() } };
      _scheduler = new StdSchedulerFactory(properties).GetScheduler().GetAwaiter().GetResult();
      _scheduler.ListenerManager.AddJobListener(this, EverythingMatcher<JobKey>.AllJobs());
      _scheduler.Start().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Set once the database is initialised; until then tasks must not open sessions.
    /// </summary>
    public static bool IsDatabaseAccessAllowed { get; set; }

    /// <summary>
    /// Adds the task under its id, to run after the tasks named in dependsOn. An id that is added again while it
    /// waits or runs is not added twice.
    /// </summary>
    public void AddJob<T>(string id, JobDataMap data, params string[] dependsOn) where T : BackgroundTask
    {
      var job = JobBuilder.Create<T>().WithIdentity(id).UsingJobData(data ?? new JobDataMap()).StoreDurably().Build();
      lock (_lock)
      {
        if (_waiting.ContainsKey(id) || _running.Contains(id))
          return;
        _ended.Remove(id);
        _scheduler.AddJob(job, true).GetAwaiter().GetResult();
        _waiting[id] = dependsOn ?? new string[0];
        StartReady();
      }
    }

    /// <summary>
    /// Waits until no task runs and none can start any more, and gives the errors of the tasks that failed; a task
    /// whose dependency was never added counts as failed.
    /// </summary>
    public IList<Exception> WaitAll()
    {
      lock (_lock)
      {
        while (_running.Count > 0)
          Monitor.Wait(_lock);
        var errors = _ended.Values.Where(x => x != null).ToList();
        foreach (var waiting in _waiting)
          errors.Add(new InvalidOperationException(string.Format("Die Aufgabe {0} wartet auf {1}.", waiting.Key, string.Join(", ", waiting.Value.Where(x => !_ended.ContainsKey(x))))));
        return errors;
      }
    }

    /// <summary>Hands every waiting task whose dependencies have ended to Quartz (called under the lock).</summary>
    void StartReady()
    {
      foreach (var waiting in _waiting.Where(x => x.Value.All(_ended.ContainsKey)).ToList())
      {
        _waiting.Remove(waiting.Key);
        var key = new JobKey(waiting.Key);
        var failed = waiting.Value.FirstOrDefault(x => _ended[x] != null);
        object allowFailed;
        if (failed != null && !(_scheduler.GetJobDetail(key).GetAwaiter().GetResult().JobDataMap.TryGetValue("AllowFailed", out allowFailed) && Equals(allowFailed, true)))
        {
          _ended[waiting.Key] = new InvalidOperationException(string.Format("Die Aufgabe {0} ist fehlgeschlagen.", failed), _ended[failed]);
          StartReady();
          return;
        }
        _running.Add(waiting.Key);
        _scheduler.TriggerJob(key).GetAwaiter().GetResult();
      }
    }

    public string Name => "BackgroundTaskScheduler";

    public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken)) => Task.CompletedTask;

    public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken)) => Task.CompletedTask;

    public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException, CancellationToken cancellationToken = default(CancellationToken))
    {
      lock (_lock)
      {
        var id = context.JobDetail.Key.Name;
        _running.Remove(id);
        // the task's own error, out of Quartz's exceptions around it
        Exception error = jobException;
        while (error is SchedulerException && error.InnerException != null)
          error = error.InnerException;
        _ended[id] = error;
        StartReady();
        Monitor.PulseAll(_lock);
      }
      return Task.CompletedTask;
    }

    public void Dispose()
    {
      _scheduler.Shutdown(true).GetAwaiter().GetResult();
    }
  }
}
