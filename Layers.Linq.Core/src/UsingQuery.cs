/*
 * Wraps a queryable so it can sit in a using block. Query members and enumeration pass straight
 * through to the wrapped query. Dispose finds the query's DbContext through GetDbContext and
 * disposes of it, ending that context for every other query built on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Layers.Linq.Core
{
    public class UsingQuery<T>:IQueryable<T>, IDisposable
    {
        IQueryable<T> iQuery;
        internal UsingQuery(IQueryable<T> query)
        {
            this.iQuery = query;
        }
        public Type ElementType => iQuery.ElementType;

        public Expression Expression => iQuery.Expression;

        public IQueryProvider Provider => iQuery.Provider;

        public void Dispose()
        {
            var queryDataBase = iQuery.GetDbContext();
            // A query not built on EF Core's provider yields no context, and Dispose then does
            // nothing.
            if (queryDataBase == null)
            {
                return;
            }
            queryDataBase.Dispose();
        }


        public IEnumerator<T> GetEnumerator()
        {
            return iQuery.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
