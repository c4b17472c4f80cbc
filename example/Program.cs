/*
 * Sets the repository's connection string, creates the repository and its schema, then takes one
 * set of AutoMatch rows through every repository call in turn. Three rows are inserted and C1's
 * are read back. C2's row is changed once by a predicate and once through a saved entity. The
 * quoted row is deleted, then the function view and a raw query are read, and an insert inside a
 * transaction is rolled back. Each step prints what it got, so the output shows the state that the
 * earlier steps left.
 */
using Layers.Data.Models.SytevexRfq;
using Layers.Data.Models.SytevexRfq.FuncViews;
using Layers.Linq.Core;
using Layers.Linq.Core.Sqls;
using Soltetia.Underly;
using Soltetia.Underly.Enums.Rqf;
using System;
using System.Linq;

namespace Example
{
    /// <summary>
    /// Runs each job of the repository once against the database named by the connection string
    /// (first argument, or LAYERS_EXAMPLE_CONNECTION) and prints what it returned.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // This has to run before LinqFactory.Create, because the repository's InitDbContext
            // reads this static value inside the base constructor.
            ExampleRepository.ConnectionString = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("LAYERS_EXAMPLE_CONNECTION");
            if (string.IsNullOrEmpty(ExampleRepository.ConnectionString))
            {
                Console.Error.WriteLine("usage: Example <connection string> (or set LAYERS_EXAMPLE_CONNECTION)");
                return 1;
            }
            using var repository = (ExampleRepository)LinqFactory.Create<ExampleRepository>();
            repository.CreateSchema();

            // Each call asks Pick for a new "AM" ID, which needs the SubsidiaryKey table that
            // CreateSchema made just above.
            AutoMatch Match(string client, string status, int quantity) => new AutoMatch
            {
                ID = repository.Pick("AM"),
                Source = (QuoteSource)1,
                ClientID = client,
                PartNumber = "LM358",
                Brand = "TI",
                Quantity = quantity,
                Currency = (Currency)1,
                InPrice = 1.25m,
                AdminID = "A1",
                Status = status,
                QuoteCreateDate = DateTime.Today,
            };
            var inserted = repository.Insert(Match("C1", "Inquiry", 10));
            repository.Insert(Match("C1", "Quoted", 20), Match("C2", "Inquiry", 30));
            Console.WriteLine($"Insert: {inserted} row, then 2 more");
            foreach (var item in repository.ReadTable<AutoMatch>().Where(item => item.ClientID == "C1"))
            {
                Console.WriteLine($"Read C1: {item.ID} {item.PartNumber} x{item.Quantity} {item.Status} {item.InPrice}");
            }

            // Only C2's row matches the predicate, so its x30 Inquiry becomes x15 Reject.
            repository.Update<AutoMatch>(new { Quantity = 15, Status = "Reject" }, item => item.ClientID == "C2");
            var updated = repository.ReadTable<AutoMatch>().First(item => item.ClientID == "C2");
            Console.WriteLine($"Update C2: x{updated.Quantity} {updated.Status}");

            var tracked = repository.GetTable<AutoMatch>().First(item => item.ClientID == "C2");
            tracked.Quantity = 25;
            var saved = repository.DbContext.SaveChanges();
            var reread = repository.ReadTable<AutoMatch>().First(item => item.ClientID == "C2");
            Console.WriteLine($"SaveChanges: {saved} saved, C2 read back x{reread.Quantity} {reread.Status}");

            // Of the three rows, only C1's Quoted one matches, so the count printed next is 2.
            repository.Delete<AutoMatch>(item => item.Status == "Quoted");
            Console.WriteLine($"Delete the quoted one: {repository.ReadTable<AutoMatch>().Count()} rows left");

            foreach (var item in repository.FunView<MyInquiriesFuncView>("A1"))
            {
                Console.WriteLine($"FunView A1: {item.ClientID} inquiry {item.Inquiry}, quoted {item.Quoted}, reject {item.Reject}");
            }

            // {0} takes the first argument, 12; of C1's x10 and C2's x25, only C2's row is
            // printed.
            foreach (var item in repository.SqlQuery<AutoMatch>("SELECT * FROM [AutoMatches] WHERE [Quantity] > {0}", 12))
            {
                Console.WriteLine($"SqlQuery quantity > 12: {item.ID} x{item.Quantity}");
            }

            using (var transaction = repository.BeginTransaction())
            {
                repository.Insert(Match("C3", "Inquiry", 5));
                Console.WriteLine($"In transaction: C3 present {repository.ReadTable<AutoMatch>().Any(item => item.ClientID == "C3")}");
                transaction.Rollback();
            }
            Console.WriteLine($"After rollback: C3 present {repository.ReadTable<AutoMatch>().Any(item => item.ClientID == "C3")}");
            return 0;
        }
    }
}
