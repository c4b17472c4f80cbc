using Example;
using Layers.Linq.Core;
using Stubs.SqlServer;
using System;
using System.IO;
using Xunit;

namespace Layers.Tests
{
    /// <summary>
    /// The database tests share one collection: the MiniProfiler switch and the example's
    /// connection string are static.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<StandIn>
    {
    }

    /// <summary>
    /// The SQL Server stand-in, started in-process on a free loopback port with a fresh data folder.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "layers-tests-" + Guid.NewGuid().ToString("N"));
        readonly TdsServer server;
        readonly int port;

        public StandIn()
        {
            server = new TdsServer(folder);
            port = server.Start(0);
        }

        /// <summary>
        /// Points the example's repositories at a new, empty database.
        /// </summary>
        public void UseNewDatabase()
        {
            ExampleRepository.ConnectionString = $"Server=127.0.0.1,{port};Database=T{Guid.NewGuid():N};User Id=sa;Password=test;Encrypt=false";
        }

        /// <summary>
        /// A repository over a new database whose schema the example's scripts created.
        /// </summary>
        public ExampleRepository NewRepository()
        {
            UseNewDatabase();
            var repository = (ExampleRepository)LinqFactory.Create<ExampleRepository>();
            repository.CreateSchema();
            return repository;
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
