using System;
using System.Threading;

namespace Eve
{
  /// <summary>Lets one job at a time through; Enter waits for the place and the returned handle frees it.</summary>
  public class EveTaskSemaphore
  {
    readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

    public IDisposable Enter()
    {
      _semaphore.Wait();
      return new Releaser(_semaphore);
    }

    class Releaser : IDisposable
    {
      SemaphoreSlim _semaphore;

      public Releaser(SemaphoreSlim semaphore) { _semaphore = semaphore; }

      public void Dispose()
      {
        Interlocked.Exchange(ref _semaphore, null)?.Release();
      }
    }
  }
}
