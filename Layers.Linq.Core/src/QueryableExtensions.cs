/*
 * Reaches into EF Core's private query objects by reflection to recover a LINQ query's SQL text
 * and parameter values, and the DbContext behind a queryable. SqlRepository feeds the SQL into its
 * UPDATE and DELETE rewriting. UsingQuery uses the context lookup to dispose of the context. The
 * Private helpers read a non-public instance field by name and give null when the object or the
 * field is absent.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Layers.Linq.Core
{
    public static class QueryableExtensions
    {
        internal static (string sql, IReadOnlyDictionary<string, object> parameters) GetCommandWithParameters<TEntity>(this IQueryable<TEntity> query)
         where TEntity : class
        {
            // Executing the expression builds the enumerator whose private fields hold the query
            // context and the cached command. The enumerator is never moved, and the using
            // disposes of it.
            using var enumerator = query.Provider.Execute<IEnumerable<TEntity>>(query.Expression).GetEnumerator();

            var queryContext = enumerator.Private<RelationalQueryContext>("_relationalQueryContext");

            var relationalCommandCache = enumerator.Private("_relationalCommandCache");

            var selectExpression = relationalCommandCache.Private<SelectExpression>("_selectExpression");

            var factory = relationalCommandCache.Private<IQuerySqlGeneratorFactory>("_querySqlGeneratorFactory");

            var parameters = queryContext.ParameterValues;

            var sql = query.ToQueryString();

            // ToQueryString puts DECLARE lines first when the query has parameters. A query
            // without them is returned as is, with null parameters.
            if (sql.StartsWith("declare", StringComparison.OrdinalIgnoreCase))
            {
                var indexWhere = sql.IndexOf("where", StringComparison.OrdinalIgnoreCase);
                if (indexWhere >= 0)
                {
                    // When there is a WHERE clause and the expression text mentions Contains, the
                    // ToQueryString output is returned whole, declarations included, with no
                    // parameter set.
                    if (query.Expression.ToString().Contains("Contains"))
                    {
                        return (sql, null);
                    }

                }
                // Otherwise the SQL is regenerated from the cached select expression. This gives
                // the bare statement, whose @ names match the keys of ParameterValues.
                sql = factory.Create().GetCommand(selectExpression).CommandText;

                return (sql, parameters);

            }
            else
            {
                return (sql, null);
            }
        }

        /// <summary>
        ///  在Linq查询的时候，会创建一个数据库连接
        ///  ，如果不关闭掉，数据库连接池会随着增多
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        public static UsingQuery<T> Using<T>(this IQueryable<T> query)
        {
            return new UsingQuery<T>(query);
        } 
        internal static DbContext GetDbContext<T>(this IQueryable<T> iQuery)
        {
             // Follows the provider's private query compiler, then its context factory, then its
             // dependencies to reach the context; any missing link gives null.
             var dependencies = iQuery.Provider.Private("_queryCompiler").Private("_queryContextFactory").Private<QueryContextDependencies>("_dependencies");
            if (dependencies == null)
            {
                return null;
            }
            else
            {
                return dependencies.CurrentContext?.Context;
            }
        }

        internal static object Private(this object obj, string privateField) =>
    obj?.GetType().GetField(privateField, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obj);

        internal static T Private<T>(this object obj, string privateField) =>
            (T)obj?.GetType().GetField(privateField, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(obj);
    }
}
