// Stand-in for the Android main thread: a queue of work run by the thread that made the loop.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace SmartConference.Host
{
    public class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public Thread Thread { get; } = Thread.CurrentThread;

        /// <summary>
        /// Work that throws is handed here, as an unhandled exception would end the app.
        /// </summary>
        public Action<Exception> Crashed;

        int running;

        /// <summary>
        /// Async void handlers (the app's event handlers and commands) not yet finished.
        /// </summary>
        public int Running => running;

        public override void OperationStarted() => Interlocked.Increment(ref running);

        public override void OperationCompleted() => Interlocked.Decrement(ref running);

        public void Post(Action action) => queue.Add(action);

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        /// <summary>
        /// Runs one queued piece of work, waiting up to timeout for it; false when none came.
        /// </summary>
        public bool RunOne(int timeout)
        {
            if (!queue.TryTake(out Action action, timeout))
            {
                return false;
            }
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Crashed?.Invoke(ex);
            }
            return true;
        }
    }
}
