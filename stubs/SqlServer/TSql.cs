// Stand-in for SQL Server: runs a T-SQL batch on SQLite. DECLARE, SET, SELECT @v = …, IF/ELSE and
// BEGIN…END run here with the variables bound to SQLite as parameters; SET NOCOUNT ON|OFF is taken
// and changes nothing (counts are always sent); BEGIN TRAN … COMMIT runs as one SQLite write
// transaction, nested ones counted; @@ROWCOUNT is the count of the batch's previous
// statement, bound as a parameter; CREATE FUNCTION … RETURNS TABLE keeps an inline table-valued
// function, and a call of one is expanded into its SELECT; every other statement is handed to
// SQLite after a small rewrite of what SQLite does not take ([dbo]., N'…', TOP(n), OFFSET … FETCH,
// lock hints, (max), IDENTITY).
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Stubs.SqlServer
{
    /// <summary>
    /// Runs each request on one SQLite connection. Run tokenizes the batch, ParseBlock and
    /// ParseStatement turn the tokens into assignments, IF blocks, transaction markers and plain
    /// statements, and Execute runs these in order against one variable map. Plain statements go
    /// through Rewrite and Query, and their columns, rows and DONE tokens are written to a
    /// TokenWriter. Kept functions live in the __functions table that the constructor makes, and
    /// the nested-transaction count lives in the instance, so both carry over from batch to batch
    /// on this connection.
    /// </summary>
    sealed class TSql
    {
        static readonly Regex TokenPattern = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|--[^\n]*|/\*[\s\S]*?\*/|@@?\w+|\w+|\s+|.", RegexOptions.Compiled);
        static readonly Regex CreateFunction = new Regex(@"^\s*create\s+function\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*\(([\s\S]*?)\)\s*returns\s+table\s+as\s+return\s*\(([\s\S]*)\)\s*$", RegexOptions.IgnoreCase);
        static readonly Regex DateTimeText = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{1,7})?$");
        static readonly Regex BitCast = new Regex(@"as\s+bit\s*\)(\s*end)?\s*$", RegexOptions.IgnoreCase);
        static readonly string[] LockHints = { "nolock", "updlock", "xlock" };

        readonly SqliteConnection sqlite;
        int nested;

        public TSql(SqliteConnection sqlite)
        {
            this.sqlite = sqlite;
            Execute("CREATE TABLE IF NOT EXISTS __functions (Name TEXT PRIMARY KEY, Parameters TEXT, Body TEXT)");
        }

        public bool InTransaction => SQLitePCL.raw.sqlite3_get_autocommit(sqlite.Handle) == 0;

        public void Execute(string sql)
        {
            using var command = sqlite.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// A SQL batch: each statement ends with DONE, and a final DONE closes the batch.
        /// </summary>
        public TokenWriter Batch(string sql) => Run(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false);

        /// <summary>
        /// sp_executesql: each statement ends with DONEINPROC, then RETURNSTATUS and DONEPROC.
        /// </summary>
        public TokenWriter Procedure(string sql, Dictionary<string, object> parameters) => Run(sql, parameters, true);

        TokenWriter Run(string sql, Dictionary<string, object> variables, bool procedure)
        {
            var writer = new TokenWriter();
            ushort status = 0;
            try
            {
                var tokens = Tokenize(sql);
                var position = 0;
                foreach (var statement in ParseBlock(tokens, ref position, false))
                {
                    Execute(statement, variables, writer, procedure ? (byte)0xFF : (byte)0xFD);
                }
            }
            catch (Exception e)
            {
                // The caller gets a SqlException with the message; the batch stops here.
                writer.Error(e.Message);
                // SQL Server without XACT_ABORT goes on to the next statement after most
                // statement-level errors, such as a key violation.
                status = 2;
            }
            if (procedure)
            {
                writer.ReturnStatus();
            }
            writer.Done(procedure ? (byte)0xFE : (byte)0xFD, status, null);
            return writer;
        }

        static List<string> Tokenize(string sql) => TokenPattern.Matches(sql).Select(item => item.Value).ToList();

        static bool IsSpace(string token) => char.IsWhiteSpace(token[0]) || token.StartsWith("--") || token.StartsWith("/*");

        static bool Is(string token, string word) => string.Equals(token, word, StringComparison.OrdinalIgnoreCase);

        static string Unbracket(string token) => token.StartsWith("[") ? token.Substring(1, token.Length - 2) : token;

        /// <summary>
        /// Index of the next token after index that is not white space or a comment.
        /// </summary>
        static int Next(List<string> tokens, int index)
        {
            do
            {
                index++;
            }
            while (index < tokens.Count && IsSpace(tokens[index]));
            return index;
        }

        static string At(List<string> tokens, int index) => index < tokens.Count ? tokens[index] : "";

        abstract record Statement;

        sealed record Sql(List<string> Tokens) : Statement;

        sealed record Assign(string Name, List<string> Value) : Statement;

        sealed record If(List<string> Condition, List<Statement> Then, List<Statement> Else) : Statement;

        sealed record Transaction(bool Begin) : Statement;

        static List<Statement> ParseBlock(List<string> tokens, ref int position, bool untilEnd)
        {
            var statements = new List<Statement>();
            while (true)
            {
                while (position < tokens.Count && (IsSpace(tokens[position]) || tokens[position] == ";"))
                {
                    position++;
                }
                if (position >= tokens.Count)
                {
                    return untilEnd ? throw new FormatException("END expected") : statements;
                }
                if (untilEnd && Is(tokens[position], "end"))
                {
                    position++;
                    return statements;
                }
                statements.AddRange(ParseStatement(tokens, ref position));
            }
        }

        static List<Statement> ParseStatement(List<string> tokens, ref int position)
        {
            while (IsSpace(tokens[position]))
            {
                position++;
            }
            var word = tokens[position];
            var second = At(tokens, Next(tokens, position));
            if (Is(word, "commit") || Is(word, "begin") && (Is(second, "tran") || Is(second, "transaction")))
            {
                Collect(tokens, ref position);
                return new List<Statement> { new Transaction(Is(word, "begin")) };
            }
            if (Is(word, "begin"))
            {
                position++;
                return ParseBlock(tokens, ref position, true);
            }
            if (Is(word, "if"))
            {
                position++;
                var condition = Collect(tokens, ref position, "begin");
                var then = ParseStatement(tokens, ref position);
                var next = Next(tokens, position - 1);
                List<Statement> otherwise = null;
                if (Is(At(tokens, next), "else"))
                {
                    position = next + 1;
                    otherwise = ParseStatement(tokens, ref position);
                }
                return new List<Statement> { new If(condition, then, otherwise) };
            }
            var body = Collect(tokens, ref position, "end", "else");
            if (Is(word, "set") && Is(At(body, Next(body, 0)), "nocount"))
            {
                return new List<Statement>();
            }
            if (Is(word, "declare") || Is(word, "set"))
            {
                // DECLARE @v type [= value] and SET @v = value.
                var name = body.First(item => item.StartsWith("@"));
                var equals = body.IndexOf("=");
                var value = equals < 0 ? new List<string> { "NULL" } : body.Skip(equals + 1).ToList();
                return new List<Statement> { new Assign(name, value) };
            }
            return new List<Statement> { new Sql(body) };
        }

        /// <summary>
        /// The tokens of one statement: up to a ';' or one of the stop words, outside parentheses
        /// and CASE … END.
        /// </summary>
        static List<string> Collect(List<string> tokens, ref int position, params string[] stops)
        {
            var result = new List<string>();
            int depth = 0, cases = 0;
            for (; position < tokens.Count; position++)
            {
                var token = tokens[position];
                if (depth == 0 && cases == 0 && (token == ";" || stops.Any(item => Is(token, item))))
                {
                    break;
                }
                if (token == "(")
                {
                    depth++;
                }
                else if (token == ")")
                {
                    depth--;
                }
                else if (Is(token, "case"))
                {
                    cases++;
                }
                else if (Is(token, "end") && cases > 0)
                {
                    cases--;
                }
                result.Add(token);
            }
            return result;
        }

        void Execute(Statement statement, Dictionary<string, object> variables, TokenWriter writer, byte done)
        {
            switch (statement)
            {
                case Assign assign:
                    variables[assign.Name] = Query("SELECT " + string.Concat(assign.Value), variables).rows.FirstOrDefault()?[0];
                    break;
                case If test:
                    var holds = Convert.ToInt64(Query("SELECT CASE WHEN (" + string.Concat(test.Condition) + ") THEN 1 ELSE 0 END", variables).rows[0][0]) == 1;
                    foreach (var item in (holds ? test.Then : test.Else) ?? new List<Statement>())
                    {
                        Execute(item, variables, writer, done);
                    }
                    break;
                case Sql sql:
                    RunStatement(sql.Tokens, variables, writer, done);
                    break;
                case Transaction { Begin: true }:
                    // The outermost BEGIN TRAN takes SQLite's write lock at once, so it holds what
                    // UPDLOCK, HOLDLOCK would; an inner one, as in a client's transaction, counts.
                    nested = InTransaction ? nested + 1 : 0;
                    if (nested == 0)
                    {
                        Execute("BEGIN IMMEDIATE");
                    }
                    break;
                case Transaction:
                    if (nested > 0)
                    {
                        nested--;
                    }
                    else
                    {
                        Execute("COMMIT");
                    }
                    break;
            }
        }

        void RunStatement(List<string> tokens, Dictionary<string, object> variables, TokenWriter writer, byte done)
        {
            var text = string.Concat(tokens).Trim();
            if (text.Length == 0)
            {
                return;
            }
            var function = CreateFunction.Match(text);
            if (function.Success)
            {
                using var command = sqlite.CreateCommand();
                command.CommandText = "INSERT OR REPLACE INTO __functions (Name, Parameters, Body) VALUES ($name, $parameters, $body)";
                command.Parameters.AddWithValue("$name", function.Groups[1].Value);
                command.Parameters.AddWithValue("$parameters", string.Join(",", Regex.Matches(function.Groups[2].Value, @"@\w+").Select(item => item.Value)));
                command.Parameters.AddWithValue("$body", function.Groups[3].Value);
                command.ExecuteNonQuery();
                writer.Done(done, 1, null);
                return;
            }
            var first = Next(tokens, -1);
            var target = Next(tokens, first);
            if (Is(At(tokens, first), "select") && At(tokens, target).StartsWith("@") && At(tokens, Next(tokens, target)) == "=")
            {
                SelectAssign(tokens, first + 1, variables);
                return;
            }
            var (columns, rows, affected) = Query(text, variables);
            // Only a plain statement sets @@ROWCOUNT here. CREATE FUNCTION, SET or DECLARE, SELECT
            // @v = …, BEGIN TRAN and COMMIT leave it as it was. SQL Server sets it to 1 after a
            // simple assignment, to the rows read after a SELECT that assigns variables, and to 0
            // after BEGIN or COMMIT TRANSACTION.
            variables["@@ROWCOUNT"] = (long)(columns == null ? Math.Max(affected, 0) : rows.Count);
            if (columns == null)
            {
                writer.Done(done, 1, affected >= 0 ? affected : null);
                return;
            }
            writer.ColumnMetadata(columns);
            foreach (var row in rows)
            {
                writer.Row(columns, row);
            }
            writer.Done(done, 1, rows.Count);
        }

        /// <summary>
        /// SELECT @a = x, @b = y FROM …: the last row read sets the variables; no row leaves them.
        /// </summary>
        void SelectAssign(List<string> tokens, int position, Dictionary<string, object> variables)
        {
            var names = new List<string>();
            var expressions = new List<string>();
            while (position < tokens.Count && !Is(tokens[position], "from"))
            {
                position = Next(tokens, position - 1);
                names.Add(tokens[position]);
                position = Next(tokens, position) + 1;
                expressions.Add(string.Concat(Collect(tokens, ref position, ",", "from")));
                if (At(tokens, position) == ",")
                {
                    position++;
                }
            }
            var sql = "SELECT " + string.Join(", ", expressions) + " " + string.Concat(tokens.Skip(position));
            foreach (var row in Query(sql, variables).rows)
            {
                for (int i = 0; i < names.Count; i++)
                {
                    variables[names[i]] = row[i];
                }
            }
        }

        (Column[] columns, List<object[]> rows, int affected) Query(string sql, Dictionary<string, object> variables)
        {
            using var command = sqlite.CreateCommand();
            var tokens = Tokenize(Rewrite(sql));
            command.CommandText = string.Concat(tokens.Select(ParameterName));
            foreach (var name in tokens.Where(item => item.StartsWith("@")).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                if (variables.TryGetValue(name, out var value))
                {
                    // A decimal is bound as a double, so digits past about fifteen significant
                    // ones can be lost; SQL Server keeps a decimal exact to its declared
                    // precision.
                    command.Parameters.AddWithValue(ParameterName(name), ToSqlite(value));
                }
            }
            using var reader = command.ExecuteReader();
            var rows = new List<object[]>();
            if (reader.FieldCount == 0)
            {
                return (null, rows, reader.RecordsAffected);
            }
            var declared = new string[reader.FieldCount];
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    declared[i] ??= reader.GetDataTypeName(i);
                    row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rows.Add(row);
            }
            var columns = Enumerable.Range(0, reader.FieldCount).Select(i => ColumnOf(reader.GetName(i), declared[i], rows.Select(row => row[i]))).ToArray();
            return (columns, rows, reader.RecordsAffected);
        }

        /// <summary>
        /// SQLite takes no @@ in a parameter's name: a global such as @@ROWCOUNT is bound as $ROWCOUNT.
        /// </summary>
        static string ParameterName(string token) => token.StartsWith("@@") ? "$" + token.Substring(2) : token;

        /// <summary>
        /// DateTime is kept as ISO-8601 text, Guid as text, bool as 0/1 and decimal as a number.
        /// </summary>
        static object ToSqlite(object value) => value switch
        {
            null => DBNull.Value,
            DateTime date => date.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture),
            Guid guid => guid.ToString(),
            bool flag => flag ? 1L : 0L,
            decimal number => (double)number,
            _ => value,
        };

        /// <summary>
        /// A table column's type comes from its declared type (SQLite gives it without its length);
        /// an expression column's from its values (SQLite names those by storage class, in
        /// capitals). A decimal's scale is the largest that its values need.
        /// </summary>
        static Column ColumnOf(string name, string declared, IEnumerable<object> values)
        {
            byte Scale() => values.Where(item => item != null).Select(item => (Convert.ToDecimal(item, CultureInfo.InvariantCulture) / 1.000000000000000000000000000000000m).Scale).DefaultIfEmpty((byte)0).Max();
            // Types are worked out from SQLite's declared type names, so each family gives one TDS
            // type. Every char, varchar, nchar, text or ntext column comes back as nvarchar, and
            // datetime, date and smalldatetime all come back as datetime2. Money comes back as
            // decimal with at least four places. SQL Server instead reports each column's own
            // type.
            switch (declared == null || declared == "INTEGER" || declared == "REAL" || declared == "TEXT" || declared == "BLOB" ? "" : declared.ToLowerInvariant())
            {
                case "tinyint": return new Column(name, SqlType.Int1, 0);
                case "smallint": return new Column(name, SqlType.Int2, 0);
                case "int": case "integer": return new Column(name, SqlType.Int4, 0);
                case "bigint": return new Column(name, SqlType.Int8, 0);
                case "bit": return new Column(name, SqlType.Bit, 0);
                case "decimal": case "numeric": return new Column(name, SqlType.Decimal, Scale());
                case "money": case "smallmoney": return new Column(name, SqlType.Decimal, Math.Max(Scale(), (byte)4));
                case "float": case "real": return new Column(name, SqlType.Float, 0);
                case "datetime": case "datetime2": case "date": case "smalldatetime": return new Column(name, SqlType.DateTime2, 0);
                case "uniqueidentifier": return new Column(name, SqlType.Guid, 0);
                case "varbinary": case "binary": case "image": return new Column(name, SqlType.VarBinary, 0);
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": return new Column(name, SqlType.NVarChar, 0);
            }
            // An expression's type comes from the values it returned: integers that all fit 32
            // bits give int, larger ones give bigint, and a column with no non-null value gives
            // nvarchar. SQL Server derives the type from the expression, so it does not change
            // with the rows.
            var present = values.Where(item => item != null).ToList();
            if (BitCast.IsMatch(name))
            {
                return new Column(name, SqlType.Bit, 0);
            }
            if (present.Count > 0 && present.All(item => item is long))
            {
                return new Column(name, present.All(item => (long)item >= int.MinValue && (long)item <= int.MaxValue) ? SqlType.Int4 : SqlType.Int8, 0);
            }
            if (present.Count > 0 && present.All(item => item is long || item is double))
            {
                return new Column(name, SqlType.Float, 0);
            }
            if (present.Count > 0 && present.All(item => item is byte[]))
            {
                return new Column(name, SqlType.VarBinary, 0);
            }
            if (present.Count > 0 && present.All(item => item is string text && DateTimeText.IsMatch(text)))
            {
                return new Column(name, SqlType.DateTime2, 0);
            }
            return new Column(name, SqlType.NVarChar, 0);
        }

        /// <summary>
        /// T-SQL to SQLite: drops [dbo]., lock hints, (max) and the N of N'…'; an IDENTITY int key
        /// becomes the rowid; expands calls of kept functions; TOP(n) becomes LIMIT n at the end of
        /// its SELECT, OFFSET … FETCH becomes LIMIT … OFFSET.
        /// </summary>
        string Rewrite(string sql)
        {
            var tokens = ExpandFunctions(Tokenize(sql));
            var output = new List<string>();
            var limits = new Stack<(int depth, string limit)>();
            var depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                var token = tokens[i];
                var next = Next(tokens, i);
                if ((token == "N" || token == "n") && At(tokens, i + 1).StartsWith("'"))
                {
                    continue;
                }
                if (Is(Unbracket(token), "dbo") && At(tokens, i + 1) == ".")
                {
                    i++;
                    continue;
                }
                if (Is(token, "with") && At(tokens, next) == "(" && LockHints.Any(item => Is(At(tokens, Next(tokens, next)), item)))
                {
                    // The hint is dropped and changes no locking here, whereas SQL Server applies
                    // NOLOCK, UPDLOCK or XLOCK to that table.
                    i = tokens.IndexOf(")", next);
                    continue;
                }
                if (Is(token, "identity") && At(tokens, next) == "(")
                {
                    // An int key's IDENTITY(seed, increment) makes it SQLite's rowid, which numbers
                    // new rows from 1 up.
                    output[output.FindLastIndex(item => !IsSpace(item))] = "integer";
                    i = tokens.IndexOf(")", next);
                    continue;
                }
                if (token == "(" && Is(At(tokens, next), "max") && At(tokens, Next(tokens, next)) == ")")
                {
                    i = Next(tokens, next);
                    continue;
                }
                if (Is(token, "top") && At(tokens, next) == "(")
                {
                    var end = next;
                    var inner = 0;
                    do
                    {
                        inner += tokens[end] == "(" ? 1 : tokens[end] == ")" ? -1 : 0;
                        end++;
                    }
                    while (inner > 0);
                    limits.Push((depth, string.Concat(tokens.GetRange(next, end - next))));
                    i = end - 1;
                    continue;
                }
                if (Is(token, "offset"))
                {
                    // OFFSET x ROWS [FETCH NEXT y ROWS ONLY]
                    var offset = tokens[next];
                    var rows = Next(tokens, next);
                    var fetch = Next(tokens, rows);
                    if (Is(At(tokens, fetch), "fetch"))
                    {
                        var count = Next(tokens, Next(tokens, fetch));
                        output.Add($"LIMIT {tokens[count]} OFFSET {offset}");
                        i = Next(tokens, Next(tokens, count));
                    }
                    else
                    {
                        output.Add($"LIMIT -1 OFFSET {offset}");
                        i = rows;
                    }
                    continue;
                }
                if (token == "(")
                {
                    depth++;
                }
                if ((token == ")" || token == ";") && limits.Count > 0 && limits.Peek().depth == depth)
                {
                    output.Add(" LIMIT " + limits.Pop().limit + " ");
                }
                if (token == ")")
                {
                    depth--;
                }
                output.Add(token);
            }
            while (limits.Count > 0)
            {
                output.Add(" LIMIT " + limits.Pop().limit);
            }
            return string.Concat(output);
        }

        /// <summary>
        /// Name(arguments) of a kept function becomes (its SELECT), each parameter replaced by its
        /// argument.
        /// </summary>
        List<string> ExpandFunctions(List<string> tokens)
        {
            var functions = new Dictionary<string, (string[] parameters, string body)>(StringComparer.OrdinalIgnoreCase);
            using (var command = sqlite.CreateCommand())
            {
                command.CommandText = "SELECT Name, Parameters, Body FROM __functions";
                using var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    functions[reader.GetString(0)] = (reader.GetString(1).Split(',', StringSplitOptions.RemoveEmptyEntries), reader.GetString(2));
                }
            }
            var output = new List<string>();
            for (int i = 0; i < tokens.Count; i++)
            {
                var open = Next(tokens, i);
                if (!functions.TryGetValue(Unbracket(tokens[i]), out var function) || At(tokens, open) != "(")
                {
                    output.Add(tokens[i]);
                    continue;
                }
                var position = open + 1;
                var arguments = new List<string>();
                while (tokens[position] != ")")
                {
                    arguments.Add(string.Concat(Collect(tokens, ref position, ",", ")")));
                    if (tokens[position] == ",")
                    {
                        position++;
                    }
                }
                output.Add("(");
                foreach (var token in Tokenize(function.body))
                {
                    var index = Array.FindIndex(function.parameters, item => Is(item, token));
                    output.Add(index >= 0 ? "(" + arguments[index] + ")" : token);
                }
                output.Add(")");
                i = position;
            }
            return Tokenize(string.Concat(output));
        }
    }
}
