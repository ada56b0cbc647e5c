// Stand-in for SmartThreadPool (Amib.Threading): a pool of up to 25 .NET background threads that run the
// queued work items, higher priority first. Shutdown drops the work not yet started.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Amib.Threading
{
    public enum WorkItemPriority { Lowest, BelowNormal, Normal, AboveNormal, Highest }

    public class SmartThreadPool
    {
        public const int DefaultMaxWorkerThreads = 25;

        private readonly Queue<Action>[] queues = new Queue<Action>[(int)WorkItemPriority.Highest + 1];
        private int idleThreads, threads;
        private bool shutdown;

        public SmartThreadPool()
        {
            for (int i = 0; i < queues.Length; i++)
                queues[i] = new Queue<Action>();
        }

        /// <summary>
        /// The library's QueueWorkItem returns an IWorkItemResult that lets the caller wait for the
        /// item, read its result or cancel it. This version returns nothing, and an exception in
        /// the item is only written to the trace.
        /// </summary>
        public void QueueWorkItem<T>(Action<T> action, T arg)
        {
            QueueWorkItem(action, arg, WorkItemPriority.Normal);
        }

        public void QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority)
        {
            lock (queues)
            {
                if (shutdown)
                    throw new InvalidOperationException("The thread pool has been shut down.");
                queues[(int)priority].Enqueue(() => action(arg));
                if (idleThreads > 0)
                    Monitor.Pulse(queues);
                else if (threads < DefaultMaxWorkerThreads)
                {
                    threads++;
                    new Thread(Work) { IsBackground = true, Name = "SmartThreadPool" }.Start();
                }
            }
        }

        public void Shutdown()
        {
            lock (queues)
            {
                shutdown = true;
                foreach (Queue<Action> queue in queues)
                    queue.Clear();
                Monitor.PulseAll(queues);
            }
        }

        private void Work()
        {
            while (true)
            {
                Action item = null;
                lock (queues)
                {
                    while (item == null)
                    {
                        for (int i = queues.Length - 1; i >= 0 && item == null; i--)
                            if (queues[i].Count > 0)
                                item = queues[i].Dequeue();
                        if (item != null)
                            break;
                        if (shutdown)
                        {
                            threads--;
                            return;
                        }
                        // An idle thread waits here with no timeout until work or Shutdown
                        // arrives. The library ends idle threads once its idle timeout passes, 60
                        // seconds by default.
                        idleThreads++;
                        Monitor.Wait(queues);
                        idleThreads--;
                    }
                }
                try
                {
                    item();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("SmartThreadPool: a work item failed: " + ex);
                }
            }
        }
    }
}

namespace Amib.Threading.Internal
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}
