using Layers.Data.Models.SytevexRfq;
using Layers.Data.Models.SytevexRfq.FuncViews;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Example
{
    /// <summary>
    /// A repository over the example's database of SytevexRfq models.
    /// </summary>
    public class ExampleRepository : SqlRepository
    {
        /// <summary>
        /// InitDbContext runs inside the base constructor, before any field of this class is set,
        /// so the connection string is read from here.
        /// </summary>
        public static string ConnectionString { get; set; }

        protected override SqlDbContext InitDbContext()
        {
            return new ExampleDbContext(this, ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AutoMatch>();
            modelBuilder.Entity<Log_Errors>();
        }

        /// <summary>
        /// Creates the schema: the SubsidiaryKey table that Pick counts in, shipped with
        /// Layers.Linq.Core, then Schema.sql, each batch (split at GO lines) through Command.
        /// </summary>
        public void CreateSchema()
        {
            foreach (var script in new[] { "Sqls/SubsidiaryKey.sql", "Schema.sql" })
            {
                var text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, script));
                foreach (var batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(item => !string.IsNullOrWhiteSpace(item)))
                {
                    Command(batch);
                }
            }
        }
    }

    public class ExampleDbContext : SqlDbContext
    {
        public ExampleDbContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        public DbSet<AutoMatch> AutoMatches { get; set; }

        public DbSet<Log_Errors> Logs_Errors { get; set; }

        /// <summary>
        /// The inline table-valued function [dbo].[MyInquiriesFuncView]; IRepository.FunView finds it
        /// by its return type.
        /// </summary>
        public IQueryable<MyInquiriesFuncView> MyInquiriesFuncView(string adminID) => FromExpression(() => MyInquiriesFuncView(adminID));
    }
}
