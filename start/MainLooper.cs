using System.Collections.Concurrent;
using System.Threading;

namespace MapsChe.Start
{
    // The Android main thread's looper: what async code posts back runs on the thread that pumps
    // it, and Pump runs it until no async method of the app is left unfinished.
    public class MainLooper : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int pending;

        public override void Post(SendOrPostCallback d, object state) { queue.Add((d, state)); }
        public override void Send(SendOrPostCallback d, object state) { d(state); }
        public override void OperationStarted() { Interlocked.Increment(ref pending); }
        public override void OperationCompleted() { Interlocked.Decrement(ref pending); }

        public void Pump()
        {
            while (Volatile.Read(ref pending) > 0 || queue.Count > 0)
            {
                if (queue.TryTake(out var work, 10))
                    work.Item1(work.Item2);
            }
        }
    }
}
