/*
 * Event data carrying the repository being watched; only the constructor can set it.
 */
using System;

namespace Layers.Linq.Core
{
    /// <summary>
    /// 监听对象
    /// </summary>
    public class ListenEventArgs : EventArgs
    {
        public IRepository Repository { get; private set; }

        public ListenEventArgs(IRepository repository)
        {
            Repository = repository;
        }
    }
}
