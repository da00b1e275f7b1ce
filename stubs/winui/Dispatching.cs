// Stand-in for Microsoft.UI.Dispatching: a queue that runs its work items in order on one thread.
using System.Collections.Concurrent;
using Windows.Foundation;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Microsoft.UI.Dispatching
{
    public delegate void DispatcherQueueHandler();

    public sealed class DispatcherQueue
    {
        [ThreadStatic] private static DispatcherQueue? t_current;
        private readonly BlockingCollection<DispatcherQueueHandler> _work = new();

        private DispatcherQueue() { }

        public static DispatcherQueue? GetForCurrentThread() => t_current;

        internal static DispatcherQueue CreateForCurrentThread() => t_current = new DispatcherQueue();

        public bool TryEnqueue(DispatcherQueueHandler callback)
        {
            try { _work.Add(callback); return true; }
            catch (InvalidOperationException) { return false; }
        }

        public DispatcherQueueTimer CreateTimer() => new(this);

        internal void Run()
        {
            foreach (var work in _work.GetConsumingEnumerable()) work();
        }

        internal void Stop() => _work.CompleteAdding();
    }

    public sealed class DispatcherQueueTimer
    {
        private readonly DispatcherQueue _queue;
        private Timer? _timer;

        internal DispatcherQueueTimer(DispatcherQueue queue) => _queue = queue;

        public TimeSpan Interval { get; set; }
        public event TypedEventHandler<DispatcherQueueTimer, object?>? Tick;

        public void Start()
        {
            Stop();
            _timer = new Timer(_ => _queue.TryEnqueue(() => Tick?.Invoke(this, null)), null, Interval, Interval);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
