/*
 * Runs the repository layer against a SQL Server database served by the shared fixture. Each test
 * takes a fresh, empty database through NewRepository or UseNewDatabase, so rows never leak from
 * one test into another. Match builds the rows and Rows flattens a table into one client-ordered
 * string, so a single assertion checks the client, quantity and status of every row. The tests
 * cover factory creation and release, every write path, raw SQL, function views, transactions, key
 * picking under concurrency, lock hints, query-scoped disposal, MiniProfiler capture and a full
 * property round trip.
 */
using Example;
using Layers.Data.Models.SytevexCrm.Views;
using Layers.Data.Models.SytevexRfq;
using Layers.Data.Models.SytevexRfq.FuncViews;
using Layers.Linq.Core;
using Layers.Linq.Core.Sqls;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Soltetia.Configuration;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;
using StackExchange.Profiling;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Layers.Tests
{
    /// <summary>
    /// Joins the Database collection, which shares one fixture and keeps these tests from running
    /// in parallel, because each test rewrites the static connection string.
    /// </summary>
    [Collection("Database")]
    public class RepositoryTests
    {
        /// <summary>
        /// The fixture that owns the server; xUnit injects the same instance into every class in
        /// the collection.
        /// </summary>
        readonly StandIn standIn;

        public RepositoryTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// The ID joins client and quantity, so each client and quantity pair is a distinct key,
        /// and setting it adds the source prefix. Source and currency are fixed so raw SQL can
        /// filter on them by number.
        /// </summary>
        static AutoMatch Match(string client, int quantity, string status = "Inquiry", string admin = "A1") => new AutoMatch
        {
            ID = client + "-" + quantity,
            Source = (QuoteSource)2,
            Currency = (Currency)3,
            ClientID = client,
            Quantity = quantity,
            Status = status,
            AdminID = admin,
            CreateDate = new DateTime(2026, 3, 4, 5, 6, 7),
            QuoteCreateDate = new DateTime(2026, 3, 1),
        };

        /// <summary>
        /// Client, quantity and status of every row, in client order.
        /// </summary>
        static string Rows(IRepository repository) => string.Join(" ", repository.ReadTable<AutoMatch>().OrderBy(item => item.ClientID).AsEnumerable().Select(item => item.ClientID + ":" + item.Quantity + ":" + item.Status));

        [Fact]
        public void FactoryCreatesRepositoriesStampedAtCreation()
        {
            // Only a connection string is needed, because the factory itself builds both
            // repositories in this test.
            standIn.UseNewDatabase();
            // Read before creation so that InRange proves CreateDate is stamped while the factory
            // builds the repository.
            var before = DateTime.Now;
            using var generic = LinqFactory.Create<ExampleRepository>();
            // The Type overload yields the same concrete class as the generic overload.
            using var typed = LinqFactory.Create(typeof(ExampleRepository));

            Assert.IsType<ExampleRepository>(generic);
            Assert.IsType<ExampleRepository>(typed);
            Assert.InRange(generic.CreateDate, before, DateTime.Now);
        }

        [Fact]
        public async Task ReleaserDisposesRepositoriesOfEndedThreadsAndHoldsNoneOfPoolThreads()
        {
            standIn.UseNewDatabase();
            SqlRepository ended = null;
            // Created on a thread that then ends, so only the factory's releaser can dispose this
            // repository.
            var thread = new Thread(() => ended = (SqlRepository)LinqFactory.Create<ExampleRepository>());
            thread.Start();
            thread.Join();
            using var live = (SqlRepository)LinqFactory.Create<ExampleRepository>();

            // Disposal happens asynchronously after the thread ends, so the loop polls up to 500
            // times at 10 ms, about five seconds, for DbContext to become null.
            for (int i = 0; i < 500 && ended.DbContext != null; i++)
            {
                Thread.Sleep(10);
            }
            Assert.Null(ended.DbContext);
            // A repository belonging to the still-running test thread stays open.
            Assert.NotNull(live.DbContext);

            // Created on a pool thread and held only weakly; if the factory kept a strong
            // reference for that thread, the collections below would leave the object alive.
            var pooled = await Task.Run(() => new WeakReference(LinqFactory.Create<ExampleRepository>()));
            // Collect, wait for finalizers, then collect again, so that objects released by
            // finalizers are also reclaimed before the check.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.False(pooled.IsAlive);
        }

        [Fact]
        public void ReadsBackWhatWasWritten()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2));
            // A captured local becomes a query parameter rather than a constant, which exercises
            // the parameterised path.
            var client = "C2";

            Assert.Equal(2, repository.ReadTable<AutoMatch>().Count());
            // GetTable and ReadTable query the same table; Any and First check both paths.
            Assert.True(repository.GetTable<AutoMatch>().Any(item => item.ClientID == client));
            Assert.False(repository.ReadTable<AutoMatch>().Any(item => item.ClientID == "C9"));
            Assert.Equal(2, repository.GetTable<AutoMatch>().Where(item => item.ClientID == client).First().Quantity);
        }

        [Fact]
        public void InsertFormsWriteEveryRowWithEnumsAsNumbers()
        {
            using var repository = standIn.NewRepository();

            // The single-row form returns the number of rows it wrote, here 1.
            Assert.Equal(1, repository.Insert(Match("C1", 1)));
            repository.Insert<AutoMatch>(new List<AutoMatch> { Match("C2", 2), Match("C3", 3) });
            repository.Insert(Match("C4", 4), Match("C5", 5));
            Assert.Equal(2, repository.Insert(new List<AutoMatch> { Match("C6", 6), Match("C7", 7) }));

            // Rows from all four insert forms are present, ordered by client.
            Assert.Equal("C1:1:Inquiry C2:2:Inquiry C3:3:Inquiry C4:4:Inquiry C5:5:Inquiry C6:6:Inquiry C7:7:Inquiry", Rows(repository));
            // Source and currency are bound as plain integers, so all 7 rows matching proves the
            // enums were stored as numbers; the no-op SET serves only to count rows.
            Assert.Equal(7, repository.Command("UPDATE [AutoMatches] SET [Summary] = [Summary] WHERE [Source] = {0} AND [Currency] = {1}", 2, 3));
            Assert.All(repository.ReadTable<AutoMatch>(), item => Assert.Equal(((QuoteSource)2, (Currency)3), (item.Source, item.Currency)));

            // The table is created here so the test can check that Insert leaves identity keys to
            // the server: the two rows get IDs 1 and 2.
            repository.Command("CREATE TABLE [Counters] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(50) NULL)");
            repository.Insert(new Counter { Name = "a" }, new Counter { Name = "b" });
            Assert.Equal(2, repository.Command("UPDATE [Counters] SET [Name] = [Name] WHERE [ID] IN (1, 2)"));
        }

        /// <summary>
        /// Both new Counters carry ID 0, so the identity marking is what keeps Insert from writing
        /// that column.
        /// </summary>
        [Table("Counters")]
        public class Counter
        {
            [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            public int ID { get; set; }

            public string Name { get; set; }
        }

        [Fact]
        public void UpdateChangesTheNamedColumnsOfMatchingRows()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2));
            var client = "C1";

            // The anonymous object names the columns to set and their new values, and the
            // predicate picks the rows, so C2 stays as it was.
            repository.Update<AutoMatch>(new { Quantity = 9, Status = "Reject" }, item => item.ClientID == client);

            Assert.Equal("C1:9:Reject C2:2:Inquiry", Rows(repository));
        }

        [Fact]
        public void DeleteRemovesMatchingRows()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2), Match("C3", 3));

            // Quantity > 1 removes C2 and C3 and keeps C1.
            repository.Delete<AutoMatch>(item => item.Quantity > 1);

            Assert.Equal("C1:1:Inquiry", Rows(repository));
        }

        [Fact]
        public void SaveChangesWritesTrackedChangesAndChecksTheirRowCounts()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2), Match("C3", 3));

            // An entity read through GetTable is tracked, so this change to Quantity is picked up
            // by SaveChanges.
            repository.GetTable<AutoMatch>().Single(item => item.ClientID == "C1").Quantity = 40;
            repository.DbContext.Add(Match("C4", 4));
            repository.DbContext.Remove(repository.GetTable<AutoMatch>().Single(item => item.ClientID == "C2"));

            // One update, one insert and one delete, so SaveChanges reports 3 rows.
            Assert.Equal(3, repository.DbContext.SaveChanges());
            Assert.Equal("C1:40:Inquiry C3:3:Inquiry C4:4:Inquiry", Rows(repository));

            // C3 is tracked and modified, then removed in the database by Delete. The UPDATE that
            // SaveChanges sends affects 0 rows instead of 1, so it throws
            // DbUpdateConcurrencyException.
            repository.GetTable<AutoMatch>().Single(item => item.ClientID == "C3").Quantity = 30;
            repository.Delete<AutoMatch>(item => item.ClientID == "C3");
            Assert.Throws<DbUpdateConcurrencyException>(() => repository.DbContext.SaveChanges());
        }

        [Fact]
        public void CommandBindsItsValuesAndCountsRows()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2), Match("C3", 3));

            // The value with a quote is bound as a parameter and stored verbatim; quantities 2 and
            // 3 match the >= 2 filter.
            Assert.Equal(2, repository.Command("UPDATE [AutoMatches] SET [Status] = {0} WHERE [Quantity] >= {1}", "it's", 2));
            Assert.Equal("C1:1:Inquiry C2:2:it's C3:3:it's", Rows(repository));
        }

        [Fact]
        public void SqlQueryReturnsTheSelectedRows()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2));

            // The {0} placeholder is bound as a parameter, the same way as in Command.
            var rows = repository.SqlQuery<AutoMatch>("SELECT * FROM [AutoMatches] WHERE [Quantity] > {0}", 1);

            Assert.Equal(new[] { "C2" }, rows.Select(item => item.ClientID));
        }

        [Fact]
        public void FunViewReturnsTheFunctionsCountsForTheAdmin()
        {
            using var repository = standIn.NewRepository();
            // For admin A1, C1 has one inquiry and two quoted rows and C2 has one rejection. C3
            // belongs to A2 and must not be counted.
            repository.Insert(Match("C1", 1), Match("C1", 2, "Quoted"), Match("C1", 3, "Quoted"), Match("C2", 4, "Reject"), Match("C3", 5, admin: "A2"));

            var counts = repository.FunView<MyInquiriesFuncView>("A1").OrderBy(item => item.ClientID).ToList();

            // Each string gives the client, then its Inquiry, Quoted and Reject counts for A1; C3
            // is absent.
            Assert.Equal(new[] { "C1 1 2 0", "C2 0 0 1" }, counts.Select(item => $"{item.ClientID} {item.Inquiry} {item.Quoted} {item.Reject}"));
            // CreateDate comes back with full time to the second, the value Match sets.
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), counts[0].CreateDate);
            // This function view is not supported, and asking for it throws
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => repository.FunView<MyInquiriesAssistantFuncView>("A1"));
        }

        [Fact]
        public void TransactionsRollBackAndCommitTheRepositorysWork()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2));
            // Uses insert, update, delete and raw command, so the transaction has to cover every
            // one of these write paths.
            void Work()
            {
                repository.Insert(Match("C3", 3));
                repository.Update<AutoMatch>(new { Quantity = 10 }, item => item.ClientID == "C1");
                repository.Delete<AutoMatch>(item => item.ClientID == "C2");
                repository.Command("UPDATE [AutoMatches] SET [Status] = {0}", "Reject");
            }

            using (var transaction = repository.BeginTransaction())
            {
                // Beginning again while a transaction is open returns that same transaction
                // instead of nesting a new one.
                Assert.Same(transaction, repository.BeginTransaction());
                Work();
                // Rollback undoes all four writes, which leaves only the two rows inserted before
                // the transaction.
                transaction.Rollback();
            }
            Assert.Equal("C1:1:Inquiry C2:2:Inquiry", Rows(repository));

            using (var transaction = repository.BeginTransaction(IsolationLevel.Serializable))
            {
                // The requested isolation level reaches the underlying ADO.NET transaction.
                Assert.Equal(IsolationLevel.Serializable, transaction.GetDbTransaction().IsolationLevel);
                Work();
                transaction.Commit();
            }
            // After the commit, C1 is updated to 10, C2 is deleted, C3 is added, and the
            // unfiltered UPDATE set every remaining row to Reject.
            Assert.Equal("C1:10:Reject C3:3:Reject", Rows(repository));
        }

        [Fact]
        public async Task PickGivesSerialKeysPerPrefix()
        {
            using var repository = standIn.NewRepository();

            // A key is the prefix, a dash and a counter padded to at least three digits, with one
            // counter per prefix.
            Assert.Equal("INV-001", repository.Pick("INV"));
            Assert.Equal("INV-002", repository.Pick("INV"));
            // The second argument advances the counter by that many: after 2, Pick with 3 gives 5.
            Assert.Equal("INV-005", repository.Pick("INV", 3));
            Assert.Equal("PO-001", repository.Pick("PO"));
            // PO has its own counter: from 1 it advances by 1234 to 1235, and padding only sets a
            // minimum width.
            Assert.Equal("PO-1235", repository.Pick("PO", 1234));

            var keys = new ConcurrentBag<string>();
            // The barrier holds all eight workers until each has its own repository and an open
            // connection, so their Pick calls overlap.
            var start = new Barrier(8);
            // LongRunning gives each worker its own thread, so eight threads can block on the
            // barrier at once without waiting for pool threads.
            await Task.WhenAll(Enumerable.Range(0, 8).Select(_ => Task.Factory.StartNew(() =>
            {
                // Each worker uses a separate repository and connection, because a DbContext is
                // not safe to share across threads.
                using var other = (SqlRepository)LinqFactory.Create<ExampleRepository>();
                other.DbContext.Database.OpenConnection();
                start.SignalAndWait();
                for (int i = 0; i < 100; i++)
                {
                    keys.Add(other.Pick("SO"));
                }
            }, TaskCreationOptions.LongRunning)));
            // 800 calls gave 800 distinct keys, so no two concurrent picks received the same
            // number.
            Assert.Equal(800, keys.Distinct().Count());
        }

        [Fact]
        public void WithHintsAPlainQueryAndLeavesAFilteredOne()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1), Match("C2", 2));
            var client = "C1";
            // Filtered through a captured variable, so this query carries a parameter.
            var parameterised = repository.ReadTable<AutoMatch>().Where(item => item.ClientID == client);

            // With on an unfiltered query adds the table hint, and filtering after it still
            // returns the right rows.
            var hinted = repository.ReadTable<AutoMatch>().With(LockMode.Nolock).Where(item => item.Quantity > 1);

            Assert.Contains("with (Nolock)", hinted.ToQueryString());
            Assert.Equal(new[] { "C2" }, hinted.Select(item => item.ClientID));
            // With on the parameterised query returns the very same query object, adding no hint.
            Assert.Same(parameterised, parameterised.With(LockMode.Updlock));
            // With after a constant filter still returns the correct rows.
            Assert.Equal(new[] { "C2" }, repository.ReadTable<AutoMatch>().Where(item => item.Quantity > 1).With(LockMode.Nolock).Select(item => item.ClientID));
        }

        [Fact]
        public void UsingDisposesTheContextOfItsQuery()
        {
            using var repository = standIn.NewRepository();
            repository.Insert(Match("C1", 1));

            // Disposing the query disposes the repository's context as well, not only the
            // enumeration.
            using (var query = repository.ReadTable<AutoMatch>().Using())
            {
                Assert.Equal("C1", Assert.Single(query).ClientID);
            }

            // The repository's own context is now disposed, so any later query on it throws.
            Assert.Throws<ObjectDisposedException>(() => repository.ReadTable<AutoMatch>().ToList());
        }

        [Fact]
        public void ProfilingRecordsTheRepositorysCommandsOnlyWhenEnabled()
        {
            using var repository = standIn.NewRepository();
            void Work()
            {
                repository.Insert(Match("C1", 1));
                repository.Update<AutoMatch>(new { Quantity = 2 }, item => item.ClientID == "C1");
                repository.Delete<AutoMatch>(item => item.ClientID == "C1");
                repository.Command("DELETE FROM [Logs_Errors] WHERE [AdminID] = {0}", "A1");
            }

            // StartNew makes this profiler the current one, so the commands that follow are
            // recorded under its root.
            var profiler = MiniProfiler.StartNew("on");
            // Recording is gated by this static setting, and the finally block turns it off again
            // so later tests do not run with it on.
            ConfigurationManager.AppSettings.MiniProfiler.Enabled = true;
            try
            {
                Work();
            }
            finally
            {
                ConfigurationManager.AppSettings.MiniProfiler.Enabled = false;
            }
            // The repository's SQL timings are filed under the "sql" key together with their
            // command text.
            var commands = profiler.Root.CustomTimings["sql"].Select(item => item.CommandString).ToList();
            Assert.Contains(commands, item => item.Contains("INSERT INTO [AutoMatches]"));
            Assert.Contains(commands, item => item.Contains("UPDATE [AutoMatches] SET [Quantity]="));
            Assert.Contains(commands, item => item.Contains("DELETE FROM [AutoMatches]"));
            Assert.Contains(commands, item => item.Contains("DELETE FROM [Logs_Errors]"));

            // With the setting off nothing is recorded, and CustomTimings stays null rather than
            // holding an empty entry.
            var quiet = MiniProfiler.StartNew("off");
            Work();
            Assert.Null(quiet.Root.CustomTimings);
        }

        [Fact]
        public void ModelsLoadBackEqual()
        {
            using var repository = standIn.NewRepository();
            var match = Match("C1", 7, "Quoted");
            // A fixed ID checks that the stored key is its prefixed form.
            match.ID = "KEEP";
            match.InvoiceType = (InvoiceType)2;
            // Five decimal places check that the column keeps the full precision of the price.
            match.InPrice = 1.23456m;
            match.MOQ = 100;
            match.TermDate = new DateTime(2026, 6, 30);
            match.IsPM = true;
            var error = new Log_Errors { ID = "E1", AdminID = "A1", Message = "boom", Stack = "at x", CreateDate = new DateTime(2026, 1, 2, 3, 4, 5) };

            repository.Insert(match);
            repository.Insert(error);

            var loadedMatch = repository.ReadTable<AutoMatch>().Single();
            var loadedError = repository.ReadTable<Log_Errors>().Single();
            Assert.Equal("2-KEEP", loadedMatch.ID);
            // Every public property is compared through reflection, so any column that drops or
            // alters a value fails the test.
            Assert.All(typeof(AutoMatch).GetProperties(), property => Assert.Equal(property.GetValue(match), property.GetValue(loadedMatch)));
            Assert.All(typeof(Log_Errors).GetProperties(), property => Assert.Equal(property.GetValue(error), property.GetValue(loadedError)));

            // The view's table is created here with matching columns, so the mapped view can be
            // inserted into and read back.
            repository.Command("CREATE TABLE [SitesAllMapEnterpriseTopView] ([ID] nvarchar(50) NOT NULL PRIMARY KEY, [MainSiteID] nvarchar(50) NULL, [SubSiteID] nvarchar(50) NULL, [Type] int NOT NULL, [MainID] nvarchar(50) NULL, [SubID] nvarchar(50) NULL, [Status] int NOT NULL, [ShareCredit] bit NOT NULL, [CreateDate] datetime NOT NULL, [CreatorID] nvarchar(50) NULL, [MainType] int NOT NULL)");
            // A second repository over the same database, whose model holds the view.
            using var crm = LinqFactory.Create<CrmRepository>();
            var map = new SitesAllMapEnterpriseTopView { ID = "M1", MainSiteID = "S1", SubSiteID = "S2", Type = (SiteBusinessRelationType)1, MainID = "E1", SubID = "E2", Status = (AuditStatus)2, ShareCredit = true, CreateDate = new DateTime(2026, 2, 3), CreatorID = "Admin01", MainType = (ApplyTaskType)3 };
            crm.Insert(map);
            var loadedMap = crm.ReadTable<SitesAllMapEnterpriseTopView>().Single();
            Assert.All(typeof(SitesAllMapEnterpriseTopView).GetProperties(), property => Assert.Equal(property.GetValue(map), property.GetValue(loadedMap)));
        }

        /// <summary>
        /// A repository over the same database whose model holds a SytevexCrm view.
        /// </summary>
        public class CrmRepository : SqlRepository
        {
            /// <summary>
            /// Reads ExampleRepository's static connection string, so it targets the database that
            /// UseNewDatabase chose.
            /// </summary>
            protected override SqlDbContext InitDbContext() => new SqlDbContext(this, ExampleRepository.ConnectionString);

            /// <summary>
            /// This model registers only the view entity.
            /// </summary>
            protected override void OnModelCreating(ModelBuilder modelBuilder) => modelBuilder.Entity<SitesAllMapEnterpriseTopView>();
        }
    }
}
