/*
 * Repository extensions for SQL Server. Pick hands out numbered keys from a counter table, and
 * With replaces a bare table query with a raw select that carries a table hint. GetTableName
 * supplies the table name that With uses. Pick expects the repository to be a SqlRepository, and
 * it joins the context's current transaction when one is open.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Layers.Linq.Core.Sqls
{
    public static class Extensions
    {
        public static string Pick(this IRepository repository, string prefix, int quantity = 1)
        {
            SqlRepository sqlRepository = repository as SqlRepository;
            string sql = @"
declare @value int;

begin tran;
SELECT @value=value FROM [dbo].[SubsidiaryKey] with (updlock, holdlock) where ID = @prefix;

if	@value is null 
begin 
	INSERT INTO [SubsidiaryKey] ([ID],[Value])
		 VALUES (@prefix , @quantity);
	select @quantity;
end
else
begin
	set @value= @value+@quantity;
	update [SubsidiaryKey] set [Value] = @value where ID = @prefix;
	select @value;
end
commit;";
            // The counter is read under an update and range lock held to the commit, so calls for the
            // same prefix take turns instead of reading one value or inserting one row twice.
            var conn = sqlRepository.DbContext.Database.GetDbConnection();
            using var cmd = conn.CreateCommand();
            cmd.Parameters.Add(new SqlParameter("@prefix", prefix));
            cmd.Parameters.Add(new SqlParameter("@quantity", quantity));
            cmd.CommandText = sql;
            // The connection is opened only when it is not already open, and it is not closed
            // here.
            if (conn.State != System.Data.ConnectionState.Open) conn.Open();
            // SqlClient rejects a command on a connection with a pending transaction unless the
            // command is enlisted, so the context's transaction is attached.
            if (sqlRepository.DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = sqlRepository.DbContext.Database.CurrentTransaction.GetDbTransaction();
            }
            int result = (int)cmd.ExecuteScalar();
            // For example, prefix "ORD", quantity 1 and a stored 41 gives "ORD-042". With no row,
            // the result is "ORD-001". A value of 1234 becomes "ORD-1234", since padding only
            // fills up to three digits.
            return prefix + "-" + result.ToString().PadLeft(3, '0');
        }
        public static IQueryable<T> With<T>(this IQueryable<T> iQuery, LockMode mode) where T : class
        {
            string table = typeof(T).GetTableName();
            var context = iQuery.GetDbContext();
            if (context == null)
            {
                return iQuery;
            }
            // A query that reads more than the bare table (filters, ordering, paging, parameters) is
            // returned untouched, since the raw select below would drop them.
            if (iQuery.ToQueryString() != context.Set<T>().ToQueryString())
            {
                return iQuery;
            }
            // The context must expose a property named like the table before that name is written
            // into the SQL text.
            if (context.GetType().GetProperty(table) == null)
            {
                return iQuery;
            }
            // For example, entity Order with no Table attribute and Updlock gives "select * from
            // [Order] with (Updlock)".
            return context.Set<T>().FromSqlRaw($"select * from [{table}] with ({Enum.GetName(typeof(LockMode), mode)})");
        }
        public static string GetTableName(this Type type)
        {
            string name = type?.Name;
            // A Table attribute name overrides the class name only when it is non-empty, and a
            // null type yields null.
            if (!string.IsNullOrEmpty(type?.GetCustomAttribute<TableAttribute>()?.Name))
            {
                name = type.GetCustomAttribute<TableAttribute>().Name;
            }
            return name;
        }
    }
    /// <summary>
    /// Member names are written verbatim into the hint, so each must spell a SQL Server table hint.
    /// </summary>
    public enum LockMode
    {
        Nolock=1,
        Updlock=2,
        xlock=3
    }
}
