// Stand-in for WPF's System.Windows.Threading.Dispatcher (WPF does not run here, and Mono's
// WindowsBase lacks Invoke(Action) and the awaitable InvokeAsync). It runs each callback at once,
// one at a time, on the calling thread.
using System;
using System.Threading.Tasks;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        readonly object _lock = new object();

        public static Dispatcher CurrentDispatcher { get; } = new Dispatcher();

        public void Invoke(Action callback)
        {
            lock (_lock)
                callback();
        }

        public Task InvokeAsync(Action callback)
        {
            try
            {
                Invoke(callback);
                return Task.FromResult(0);
            }
            catch (Exception ex)
            {
                var failed = new TaskCompletionSource<int>();
                failed.SetException(ex);
                return failed.Task;
            }
        }
    }
}
