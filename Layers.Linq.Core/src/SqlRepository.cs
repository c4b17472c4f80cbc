/*
 * Base repository that owns one SqlDbContext. It runs inserts, updates, deletes and raw commands
 * as hand-built SQL on the context's connection, while reads go through EF Core queryables. The
 * constructor gets the context from the subclass's InitDbContext and registers the instance with
 * LinqReleaser. Update and Delete let EF Core translate the filter into a SELECT, then use the
 * regex to swap its SELECT ... FROM head for an UPDATE or DELETE head. Each command opens the
 * connection when it is closed and joins the context's current transaction when there is one.
 */
using Soltetia.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using StackExchange.Profiling;
using StackExchange.Profiling.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Layers.Linq.Core
{
    public abstract class SqlRepository : IRepository, IDisposable
    {
        /// <summary>
        /// 获取一个绝对的SQL语句
        /// </summary>
        static Regex regex_SelectSql = new Regex(@"SELECT.*?FROM\s+(\[.*?\])(\s+as\s+)(\[.*?\])", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private SqlDbContext dbContext;
         
        /// <summary>
        /// Called from the base constructor, before any subclass constructor body has run, so it
        /// cannot rely on fields that such a body sets.
        /// </summary>
        internal protected abstract SqlDbContext InitDbContext();

        public SqlDbContext DbContext
        {
            // A non-null context stamps CreateDate in local time; Dispose sets the context to null
            // and leaves the stamp.
            get => dbContext; private set {
                if (value != null)
                {
                    CreateDate = DateTime.Now;
                }
                dbContext = value;
            }
        }

        public DateTime CreateDate { get; private set; }

        public SqlRepository()
        {
            DbContext = InitDbContext();
            LinqReleaser.Current.Listen(this);
        }
        /// <summary>
        /// Inserts every public property except those the database generates (marked Identity or
        /// Computed).
        /// </summary>
        public int Insert<T>(T entity) where T : class
        {
            // A List<T> argument binds here rather than to Insert<T>(IEnumerable<T>), so its items
            // are inserted one by one, each as its own type.
            if (entity is System.Collections.IEnumerable entities)
            {
                var count = 0;
                // count adds up the row counts returned by the single inserts.
                foreach (dynamic item in entities)
                {
                    count += Insert(item);
                }
                return count;
            }
           var type = typeof(T);
            var modelProperties = type.GetProperties().Where(item => {
                var db = item.GetCustomAttribute<DatabaseGeneratedAttribute>();
                if (db == null)
                {
                    return true;
                }
                else
                {
                    return db.DatabaseGeneratedOption == DatabaseGeneratedOption.None;
                }
                 
            }).ToArray();

          var tableName=  GetTableName(type);
            var sqlPropertyNames = string.Join(",", modelProperties.Select(item =>$"[{item.Name}]"));
            // Parameter names are @__i2__ plus the property name. For example, property Name gives
            // column [Name] and parameter @__i2__Name. Both lists come from the same array, so
            // their order matches.
            var dbPropertyNames = string.Join(",", modelProperties.Select(item => "@__i2__"+item.Name));
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("INSERT INTO [" + tableName + "]");
            sbSql.Append("(" + sqlPropertyNames + ")");
            sbSql.Append("VALUES");
            sbSql.Append('(');
            sbSql.AppendFormat(dbPropertyNames);
            sbSql.Append(");");
            // The ?? turns a null property into DBNull. CreateParameter<T> then handles enum
            // properties through T's converter. The Select is lazy and runs at ToArray below.
            var parameters = modelProperties.Select(item => DbContext.CreateParameter<T>(item.Name, "@__i2__" + item.Name, item.GetValue(entity) ?? DBNull.Value));

            var sql = sbSql.ToString();
            
            
            // Returns the row count reported by ExecuteNonQuery.
            return ExecuteNonQuery(sql, parameters.ToArray());
        }
      
        public void Insert<T>(IEnumerable<T> entities) where T : class
        {
            foreach (var item in entities)
            {
                Insert(item);
            }
        }
        public void Insert<T>(params T[] entities) where T : class
        {
            foreach (var item in entities)
            {
                Insert(item);
            }
        }
        Task<int> ExecuteNonQueryAsync(string sql, params DbParameter[] parameters)
        {
            var conn = GetDbConnection(); 
            var cmd = conn.CreateCommand();
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            if (DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = DbContext.Database.CurrentTransaction.GetDbTransaction();
            }
            cmd.CommandText = sql;
            cmd.Parameters.AddRange(parameters);
            return cmd.ExecuteNonQueryAsync();
        }


        int ExecuteNonQuery(string sql, params DbParameter[] parameters)
        {
            var conn = GetDbConnection();
            using var cmd = conn.CreateCommand();
            // CommandTimeout is in seconds, so 1000 allows a little over 16 minutes.
            cmd.CommandTimeout = 1000;
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            // A command on a connection with an active transaction has to be enlisted in it, so
            // the EF Core transaction's DbTransaction is attached.
            if (DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = DbContext.Database.CurrentTransaction.GetDbTransaction();
            }
            cmd.CommandText = sql;
            cmd.Parameters.AddRange(parameters);

            return cmd.ExecuteNonQuery();
        }
        public void Update<T>(object parameter,Expression<Func<T, bool>> lambda) where T : class
        {
            var parameterProperties = parameter.GetType().GetProperties();
            


            var iQueryable = DbContext.Set<T>().Where(lambda);
            var datas = iQueryable.GetCommandWithParameters();
            var sql = datas.sql;
            var parameterValues = datas.parameters;
            // Group 1 is the bracketed table after FROM and group 3 the alias after AS, e.g. FROM
            // [Orders] AS [o] gives [Orders] and [o].
            var selectMatch = regex_SelectSql.Match(sql);
            var tableName = selectMatch.Groups[1].Value;//对应表全名
            var tableAlias = selectMatch.Groups[3].Value;//对应表别名
            
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE ").Append(tableName);
            sbSql.Append(" SET ");
            
            string firstSql = string.Join(",", parameterProperties.Select(item => "[" + item.Name + "]=@__u1__" + item.Name));
            sbSql.Append(firstSql);
            
            var newSql = sbSql.ToString();
            var conn = GetDbConnection();
            using var cmd = conn.CreateCommand();
            // Replaces only the first SELECT ... FROM [table] AS [alias] with the UPDATE ... SET
            // head. It then rewrites alias-qualified columns such as [o].[Id] to [Orders].[Id],
            // because the alias no longer exists; the WHERE clause stays as EF Core generated it.
            cmd.CommandText = regex_SelectSql.Replace(sql, newSql,1).Replace($"{tableAlias}.", $"{tableName}.");

            // The values go through CreateParameter<T>, so an enum property uses T's converter for
            // the property of the same name.
            cmd.Parameters.AddRange( parameterProperties.Select(item => DbContext.CreateParameter<T>(item.Name, "@__u1__"+item.Name, item.GetValue(parameter))).ToArray());
            if (parameterValues != null)
            {
                // Adds the filter's own values under the names EF Core gave them. When
                // GetCommandWithParameters returned null parameters, the values are already
                // written into the SQL text and nothing is added.
                foreach (var item in parameterValues)
                {
                    cmd.Parameters.Add(DbContext.CreateParameter(item.Key, item.Value));
                }
            }




            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            if (DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = DbContext.Database.CurrentTransaction.GetDbTransaction();
            }


            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the rows of T matched by lambda, using the same rewrite as Update with a DELETE
        /// FROM head.
        /// </summary>
        public void Delete<T>(Expression<Func<T, bool>> lambda) where T:class
        {
            var iQueryable = DbContext.Set<T>().Where(lambda);

            var datas = iQueryable.GetCommandWithParameters();
            var sql = datas.sql;
            var parameterValues = datas.parameters;
            var selectMatch = regex_SelectSql.Match(sql);
            var tableName = selectMatch.Groups[1].Value;//对应表全名
            var tableAlias = selectMatch.Groups[3].Value;//对应表别名

           var deleteSql = $"DELETE FROM {tableName}";


            var conn = GetDbConnection(); 
            using var cmd = conn.CreateCommand();
            // For example, SELECT [o].[Id] FROM [Orders] AS [o] WHERE [o].[Id] = @__id_0 becomes
            // DELETE FROM [Orders] WHERE [Orders].[Id] = @__id_0.
            cmd.CommandText = regex_SelectSql.Replace(sql, deleteSql, 1).Replace($"{tableAlias}.",$"{tableName}.");

          
            if(parameterValues!=null)
            {
                foreach (var item in parameterValues)
                {
                    cmd.Parameters.Add(DbContext.CreateParameter(item.Key, item.Value));
                }
            } 

            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            if (DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = DbContext.Database.CurrentTransaction.GetDbTransaction();
            }


            cmd.ExecuteNonQuery();
        }
        public IQueryable<T> GetTable<T>() where T : class
        {
            return DbContext.Set<T>() ;
        }
        /// <summary>
        /// Same set as GetTable but untracked, for reads whose entities are not saved back.
        /// </summary>
        public IQueryable<T> ReadTable<T>() where T : class
        {
            return DbContext.Set<T>().AsNoTracking();
        }
        /// <summary>
        /// Finds the FuncView method whose return type is IQueryable&lt;T&gt;, invokes it on the
        /// context with args, and returns the result untracked. args must match that method's
        /// parameters in count and type, or Invoke throws. With no such method,
        /// NotImplementedException is thrown.
        /// </summary>
        public IQueryable<T> FunView<T>(params object[] args) where T : class
        {
            if(DbContext.FuncViews.TryGetValue(typeof(IQueryable<T>),out var funInfo))
            {
                IQueryable<T> iQueryable = funInfo.Invoke(dbContext, args) as IQueryable<T>;

               return iQueryable.AsNoTracking();
            }
            else
            {
                throw new NotImplementedException("不能找到指定的类型："+typeof(T).FullName);
            }
        }

        public IDbContextTransaction BeginTransaction()
        {
            // Reuses the context's current transaction when one exists, so only a call with no
            // active transaction starts a new one.
            return DbContext.Database.CurrentTransaction ?? DbContext.Database.BeginTransaction();
        }

        public IDbContextTransaction BeginTransaction(IsolationLevel level)
        {
            // Always starts a new transaction; EF Core throws when one is already active on the
            // context.
            return DbContext.Database.BeginTransaction(level);
        }

        public int Command(string sql, params object[] parameters)
        {
            var conn = GetDbConnection();
            using var cmd = conn.CreateCommand();

            // Each argument becomes a parameter named @_qu__ plus its index, and string.Format
            // puts those names into the {0}, {1} placeholders. For example, Command("DELETE FROM
            // [T] WHERE [Id]={0}", 5) runs with @_qu__0 = 5. Other braces in sql, or an index past
            // the last argument, make string.Format throw. With no arguments, sql is sent
            // unchanged.
            if (parameters != null && parameters.Length > 0)
            {
                var dataParameters = parameters
                    .Select((item, index) => new { name = $"@_qu__{index}", parameter = item });
                var dbParameters = dataParameters.Select(item => DbContext.CreateParameter(item.name, item.parameter)).ToArray();
                cmd.Parameters.AddRange(dbParameters);
                sql = string.Format(sql, dataParameters.Select(item => item.name).ToArray()); 
            }
            cmd.CommandText = sql;
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            if (DbContext.Database.CurrentTransaction != null)
            {
                cmd.Transaction = DbContext.Database.CurrentTransaction.GetDbTransaction();
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Hook that SqlDbContext.OnModelCreating calls after the FuncView registrations; override
        /// it to map entities. The base does nothing.
        /// </summary>
        internal protected virtual void OnModelCreating(ModelBuilder modelBuilder)
        {
            
        } 

        /// <summary>
        /// Uses the Table attribute's name when it is non-empty, else the class name, e.g. class
        /// Order marked [Table("Orders")] gives Orders.
        /// </summary>
        string GetTableName(Type type)
        {
            var tableName = type?.Name;
            if (!string.IsNullOrEmpty(type?.GetCustomAttribute<TableAttribute>()?.Name))
            {
                tableName = type?.GetCustomAttribute<TableAttribute>().Name;
            }

            return tableName;
        }

        public IEnumerable<T> SqlQuery<T>(string sql, params object[] parameters) where T : class
        {
          // Nothing runs until the result is enumerated on this context, so enumerate it before
          // Dispose. FromSqlRaw turns {0}-style placeholders in sql into parameters.
          return DbContext.Set<T>().FromSqlRaw(sql, parameters);
        }

        public virtual void Dispose()
        {
            // A second call finds DbContext null and returns at once.
            if (DbContext == null)
            {
                return;
            }
            DbContext.Dispose();
            DbContext = null;
        }
        private DbConnection GetDbConnection()
        {
            // With the MiniProfiler setting on, each call wraps the context's connection in a new
            // ProfiledDbConnection bound to the current profiler.
            if (ConfigurationManager.AppSettings.MiniProfiler.Enabled)
            {
                
                return new ProfiledDbConnection(DbContext.Database.GetDbConnection(), MiniProfiler.Current);
            }
            else
            {
                return DbContext.Database.GetDbConnection();
            }
        }
    }
}
