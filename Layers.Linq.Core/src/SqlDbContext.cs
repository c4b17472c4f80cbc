/*
 * A SQL Server DbContext configured by its owning SqlRepository. On construction it collects its
 * own public methods whose names end in FuncView and whose return type is IQueryable with one type
 * argument, keyed by that return type. OnModelCreating registers each one as a database function
 * and then calls the repository's model hook. SqlRepository.FunView looks methods up by
 * typeof(IQueryable<T>), so a method must return exactly that type to be found.
 */
using Soltetia.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.SqlServer.Infrastructure.Internal;
using StackExchange.Profiling;
using StackExchange.Profiling.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace Layers.Linq.Core
{
    public class SqlDbContext : DbContext
    {
        private readonly SqlRepository repository;
        private readonly string connectionString;
        private SqlDbContext() {
            FuncViews = new Dictionary<System.Type, MethodInfo>();
            foreach (var item in this.GetType().GetMethods())
            {
                if (item.ReturnType.IsGenericType 
                    && item.ReturnType.GenericTypeArguments.Length == 1
                    && item.Name.EndsWith("FuncView") 
                    && typeof(System.Linq.IQueryable).IsAssignableFrom(item.ReturnType))
                {
                    // Dictionary.Add throws when two such methods share a return type, e.g. two
                    // methods both returning IQueryable<Order>.
                    FuncViews.Add(item.ReturnType,item);
                }
            }
        }
        internal Dictionary<System.Type, MethodInfo> FuncViews
        {
            get;
            private set;
        }
        public SqlDbContext(SqlRepository repository, string connectionString) : this()
        {
            this.repository = repository;
            this.connectionString = connectionString;

        }
        protected sealed override void OnConfiguring(DbContextOptionsBuilder options)
        {
             
            options.UseSqlServer(connectionString, optionsBuilder => 
            {
                // Limits SaveChanges to at most 50 statements per batch sent to the server.
                optionsBuilder.MaxBatchSize(50);
            });
        }
        protected sealed override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var item in FuncViews.Values)
            {
                modelBuilder.HasDbFunction(item);
            }
            // The repository's hook runs after every FuncView registration.
            repository.OnModelCreating(modelBuilder);
        }
    }
}
