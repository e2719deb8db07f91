using System.Threading;
using System.Threading.Tasks;
using NLog;

namespace Eve
{
  /// <summary>A job of the library that runs in the background and reports its progress.</summary>
  public abstract class EveTask<T>
  {
    protected EveTask()
    {
      Log = LogManager.GetLogger(GetType().FullName);
    }

    public abstract string Title { get; }

    /// <summary>The logger the job writes to; a job run by another one takes its logger.</summary>
    public Logger Log { get; set; }

    public string StatusText { get; private set; }

    public int Progress { get; private set; }

    public abstract Task<T> ExecuteAsync(CancellationToken ct);

    protected void SetStatus(string text, int progress)
    {
      StatusText = text;
      Progress = progress;
    }
  }
}
