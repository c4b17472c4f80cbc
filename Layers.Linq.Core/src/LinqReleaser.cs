using Layers.Linq.Core.Factory;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
namespace Layers.Linq.Core
{
    /// <summary>
    /// Linq释放
    /// </summary>
    public sealed class LinqReleaser 
    {
        /// <summary>
        /// Starts one background thread that disposes the repository queues of threads that have
        /// stopped.
        /// </summary>
        private LinqReleaser()
        {
            conQueue = new ConcurrentDictionary<Thread, ConcurrentQueue<IRepository>>(LinqReleaser.concurrency, LinqReleaser.capacity);
            new Thread(() => { 
                var threads = this.conQueue;
                while (true)
                {
                    // Sleeps 1 ms when idle so the loop does not spin a core at full load.
                    if (threads.IsEmpty)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    if (threads.Keys.Any(item => item.IsStop()))
                    {
                        // At most takeCount (50) stopped threads are removed per pass, so one pass
                        // stays short when many threads end together.
                        foreach (var item in threads.Keys.Where(item => item.IsStop()).Take(LinqReleaser.takeCount))
                        {
                            // TryRemove keeps a queue from being disposed twice if its key is
                            // found again.
                            if (threads.TryRemove(item, out var reps))
                            reps.Dispose();
                        }
                    }
                    else
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                }

            })
            { IsBackground = true,Priority=ThreadPriority.Highest,Name= "释放Linq管理线程" }.Start(); 
        }
        ConcurrentDictionary<Thread,ConcurrentQueue<IRepository>> conQueue;



        private const int capacity = 5000;
        private const int concurrency = 500;
        private const int takeCount = 50;

        static object lockhelper = new object();
        static LinqReleaser current;
        public static LinqReleaser Current
        {
            get
            {
                if (current == null)
                {
                    lock (lockhelper)
                    {
                        if (current == null)
                        {
                            current = new LinqReleaser();
                        }
                    }
                }
                return current;
            }
        }
        /// <summary>
        /// Queues the repository under the calling thread, so it is released only after that thread
        /// stops. A pool thread never stops, so its repositories are left to their callers.
        /// </summary>
        public void Listen<T>(T watched)
             where T : IRepository
        {
            if (Thread.CurrentThread.IsThreadPoolThread)
            {
                return;
            }
            var reps = conQueue.GetOrAdd(Thread.CurrentThread, new ConcurrentQueue<IRepository>());
            reps.Enqueue(watched);
        }
    }
}
