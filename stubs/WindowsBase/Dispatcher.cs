// Stand-in for WPF's System.Windows.Threading.Dispatcher, loaded in place of WindowsBase by 027's tests under Mono
// (WPF does not run here, and Mono's WindowsBase throws NotImplementedException from InvokeAsync). It runs each
// callback at once, one at a time, on the calling thread. Members as WPF declares them, so that code built against
// WPF binds to them.
using System;
using System.Runtime.CompilerServices;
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

        public DispatcherOperation InvokeAsync(Action callback)
        {
            try
            {
                Invoke(callback);
                return new DispatcherOperation(Task.FromResult(0));
            }
            catch (Exception ex)
            {
                var failed = new TaskCompletionSource<int>();
                failed.SetException(ex);
                return new DispatcherOperation(failed.Task);
            }
        }
    }

    public sealed class DispatcherOperation
    {
        internal DispatcherOperation(Task task)
        {
            Task = task;
        }

        public Task Task { get; }

        public TaskAwaiter GetAwaiter() => Task.GetAwaiter();
    }
}
