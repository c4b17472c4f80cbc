// Stand-in for SQL Server: the TCP listener and one TDS session a client connection. It answers
// PRELOGIN and LOGIN7, SQL batches, sp_executesql RPCs and transaction-manager requests, and runs
// what they carry on the SQLite file of the login's database.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.SqlServer
{
    public sealed class TdsServer : IDisposable
    {
        readonly string folder;
        TcpListener listener;

        public TdsServer(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Listens on the loopback address (port 0 takes a free one) and returns the port.
        /// </summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "TDS accept" }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => new TdsSession(client, folder).Run()) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            listener?.Stop();
        }
    }

    sealed class TdsSession
    {
        const byte SqlBatch = 1, Rpc = 3, TabularResult = 4, TransactionManager = 14, Login7 = 16, PreLogin = 18;

        readonly TcpClient client;
        readonly Stream stream;
        readonly string folder;
        int packetSize = 4096;
        SqliteConnection sqlite;
        TSql tsql;
        long transactionId;

        public TdsSession(TcpClient client, string folder)
        {
            this.client = client;
            this.folder = folder;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (ReadMessage(out var type, out var status, out var data))
                {
                    // A pooled connection handed out again asks for a reset: its open transaction
                    // is rolled back.
                    if ((status & 0x08) != 0 && tsql != null && tsql.InTransaction)
                    {
                        // Nothing else of the session is reset here, unlike SQL Server, which also
                        // restores session settings and drops temporary objects on this request.
                        tsql.Execute("ROLLBACK");
                    }
                    Send(Answer(type, data));
                }
            }
            catch (Exception)
            {
                // The client went away, or sent what the stand-in does not take: the connection
                // ends, and the process serving other connections goes on.
            }
            finally
            {
                sqlite?.Dispose();
                client.Dispose();
            }
        }

        TokenWriter Answer(byte type, byte[] data)
        {
            var reader = new TdsReader(data);
            switch (type)
            {
                case PreLogin:
                    return PreLoginAnswer();
                case Login7:
                    return Login(data);
                case SqlBatch:
                    reader.SkipAllHeaders();
                    return tsql.Batch(Encoding.Unicode.GetString(data, reader.Position, data.Length - reader.Position));
                case Rpc:
                    reader.SkipAllHeaders();
                    return ExecuteSql(reader);
                case TransactionManager:
                    reader.SkipAllHeaders();
                    return Transaction(reader.UInt16());
                default:
                    // Attention (cancel), bulk load and other message types end the connection
                    // here, whereas SQL Server accepts them.
                    throw new IOException("unsupported TDS message " + type);
            }
        }

        /// <summary>
        /// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID and MARS (off).
        /// </summary>
        static TokenWriter PreLoginAnswer()
        {
            var options = new (byte token, byte[] value)[]
            {
                (0, new byte[] { 16, 0, 0, 0, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[4]),
                (4, new byte[] { 0 }),
            };
            var writer = new TokenWriter();
            var offset = options.Length * 5 + 1;
            foreach (var (token, value) in options)
            {
                writer.Byte(token).Byte((byte)(offset >> 8)).Byte((byte)offset).Byte(0).Byte((byte)value.Length);
                offset += value.Length;
            }
            writer.Byte(0xFF);
            foreach (var (_, value) in options)
            {
                writer.Bytes(value);
            }
            return writer;
        }

        /// <summary>
        /// Opens the SQLite file named by the login's database (any user and password are taken)
        /// and answers with the database, collation and packet size, then LOGINACK.
        /// </summary>
        TokenWriter Login(byte[] data)
        {
            var reader = new TdsReader(data);
            reader.Position = 4 + 4;
            var requested = (int)reader.UInt32();
            reader.Position = 68;
            var offset = reader.UInt16();
            var length = reader.UInt16();
            var database = Encoding.Unicode.GetString(data, offset, length * 2);
            if (database.Length == 0)
            {
                database = "master";
            }
            // A database without a file gets a new empty one, because SqliteConnection opens in
            // read-write-create mode by default; SQL Server refuses a login to an unknown
            // database.
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.Combine(folder, database + ".db") }.ToString());
            sqlite.Open();
            tsql = new TSql(sqlite);

            packetSize = Math.Clamp(requested, 512, 32767);
            var writer = new TokenWriter();
            writer.EnvChange(1, TokenWriter.BVarChar(database), TokenWriter.BVarChar(""));
            // Every login reports this one fixed collation, where SQL Server reports the
            // database's own.
            writer.EnvChange(7, TokenWriter.BVarByte(TokenWriter.Collation), new byte[] { 0 });
            writer.EnvChange(4, TokenWriter.BVarChar(packetSize.ToString()), TokenWriter.BVarChar("4096"));
            var name = TokenWriter.BVarChar("SQL Server stand-in");
            writer.Byte(0xAD).UInt16((ushort)(1 + 4 + name.Length + 4)).Byte(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).Bytes(name).Bytes(new byte[] { 16, 0, 0, 0 });
            writer.Done(0xFD, 0, null);
            return writer;
        }

        /// <summary>
        /// An RPC to sp_executesql: the statement, the declarations, then the named values.
        /// </summary>
        TokenWriter ExecuteSql(TdsReader reader)
        {
            var nameLength = reader.UInt16();
            if (nameLength == 0xFFFF)
            {
                reader.UInt16();
            }
            else
            {
                // The procedure name or ID is skipped, so any RPC is run as sp_executesql, unlike
                // SQL Server, which runs the procedure that is named.
                reader.Position += nameLength * 2;
            }
            reader.UInt16();
            var values = new List<(string name, object value)>();
            while (reader.Position < reader.Length)
            {
                var name = reader.BVarChar();
                // The parameter status byte is dropped, so output parameters are never sent back,
                // unlike SQL Server.
                reader.Byte();
                values.Add((name, reader.TypedValue()));
            }
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < values.Count; i++)
            {
                parameters[values[i].name] = values[i].value;
            }
            return tsql.Procedure((string)values[0].value, parameters);
        }

        /// <summary>
        /// Begin (5), commit (7) and rollback (8), each answered with its ENVCHANGE.
        /// </summary>
        TokenWriter Transaction(ushort request)
        {
            var writer = new TokenWriter();
            var descriptor = TokenWriter.BVarByte(BitConverter.GetBytes(transactionId));
            switch (request)
            {
                case 5:
                    // The isolation level and name carried by a begin request are not read, while
                    // SQL Server applies them.
                    tsql.Execute("BEGIN");
                    descriptor = TokenWriter.BVarByte(BitConverter.GetBytes(++transactionId));
                    writer.EnvChange(8, descriptor, new byte[] { 0 });
                    break;
                case 7:
                    tsql.Execute("COMMIT");
                    writer.EnvChange(9, new byte[] { 0 }, descriptor);
                    break;
                case 8:
                    tsql.Execute("ROLLBACK");
                    writer.EnvChange(10, new byte[] { 0 }, descriptor);
                    break;
                default:
                    throw new IOException("unsupported transaction request " + request);
            }
            writer.Done(0xFD, 0, null);
            return writer;
        }

        bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            var first = true;
            while (true)
            {
                if (!Fill(header))
                {
                    data = null;
                    return false;
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!Fill(body))
                {
                    throw new IOException("connection closed inside a packet");
                }
                message.Write(body);
                if ((header[1] & 0x01) != 0)
                {
                    data = message.ToArray();
                    return true;
                }
            }
        }

        bool Fill(byte[] buffer)
        {
            var read = 0;
            while (read < buffer.Length)
            {
                var count = stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                {
                    return false;
                }
                read += count;
            }
            return true;
        }

        void Send(TokenWriter writer)
        {
            var data = writer.ToArray();
            var chunk = packetSize - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < data.Length; offset += chunk)
            {
                var length = Math.Min(chunk, data.Length - offset);
                var last = offset + length >= data.Length;
                var packet = new byte[length + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                // The SPID bytes stay zero, where SQL Server puts the session's ID.
                packet[6] = packetId++;
                Array.Copy(data, offset, packet, 8, length);
                stream.Write(packet);
            }
            stream.Flush();
        }
    }
}
