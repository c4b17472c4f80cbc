/*
 * Helpers for the factory layer. One reports whether a thread has stopped or has been asked to
 * stop or abort. The other empties a repository queue and disposes each repository it removes.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace Layers.Linq.Core.Factory
{
    internal static class ReleaserExtensions
    {
        public static bool IsStop(this Thread thread)
        {
            var state = thread.ThreadState;
            // ThreadState is a flags enum, so the HasFlag checks also catch combined values such
            // as Stopped together with Background, which the equality checks miss.
            return state == ThreadState.Stopped ||
                   state == ThreadState.StopRequested ||
                   state == ThreadState.Aborted ||
                   state == ThreadState.AbortRequested ||
                   state.HasFlag(ThreadState.Stopped) ||
                   state.HasFlag(ThreadState.StopRequested) ||
                   state.HasFlag(ThreadState.Aborted) ||
                   state.HasFlag(ThreadState.AbortRequested);
        }
        /// <summary>
        /// 销毁仓库资源
        /// </summary>
        /// <param name="queue"></param>
        public static void Dispose(this ConcurrentQueue<IRepository> queue)
        {
            if (queue == null) return;
            while (queue.TryDequeue(out IRepository instance))
            {
                instance.Dispose();
            }
        }
    }
}
