// Stand-in for SQL Server, which can't be had here. A small TDS server on 127.0.0.1 that runs
// what System.Data.SqlClient sends on a SQLite database file (Mono.Data.Sqlite) and answers with
// the real results. It speaks only the part of TDS 7.4 that the payroll form's client uses:
// PRELOGIN without encryption, LOGIN7 (any login is taken), SQL batches and sp_executesql RPCs
// with NVARCHAR parameters.
// Usage: mono TdsServer.exe PORT DATABASE-FILE SCHEMA-FILE (the schema makes a new database file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace TdsServer
{
    /// <summary>
    /// Accepts loopback clients, each on a background thread with its own SQLite connection,
    /// reassembles each request message from its packets and answers it: prelogin and login get
    /// fixed replies, while SQL batches and sp_executesql calls run on SQLite and their reader is
    /// encoded as a TDS reply split into packets of at most PacketSize bytes.
    /// </summary>
    public static class Program
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        const int PacketSize = 4096;
        static string connectionString;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            bool fresh = !File.Exists(args[1]);
            connectionString = "Data Source=" + args[1];
            if (fresh)
            {
                using (var db = new SqliteConnection(connectionString))
                using (var cmd = new SqliteCommand(File.ReadAllText(args[2]), db))
                {
                    db.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("TDS stand-in on 127.0.0.1:" + port + ", database " + args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (var db = new SqliteConnection(connectionString))
            {
                db.Open();
                byte type;
                byte[] message;
                try
                {
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        if (type == 0x12)
                            Send(stream, PreLoginAnswer());
                        else if (type == 0x10)
                            Send(stream, LoginAnswer());
                        else if (type == 0x01)
                            Send(stream, Run(db, () => Batch(message)));
                        else if (type == 0x03)
                            Send(stream, Run(db, () => Rpc(message)));
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(stream, header, 8))
                    return null;
                type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, payload, payload.Length))
                    return null;
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int done = 0, n; done < count; done += n)
                if ((n = stream.Read(buffer, done, count - done)) == 0)
                    return false;
            return true;
        }

        static void Send(Stream stream, byte[] message)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int size = Math.Min(PacketSize - 8, message.Length - offset);
                bool last = offset + size == message.Length;
                int length = size + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, id++, 0 }, 0, 8);
                stream.Write(message, offset, size);
                offset += size;
            } while (offset < message.Length);
        }

        static byte[] PreLoginAnswer()
        {
            // VERSION at offset 11 (6 bytes), ENCRYPTION at 17 (1 byte): 2, not supported.
            return new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0, 0, 0x02 };
        }

        static byte[] LoginAnswer()
        {
            var w = new BinaryWriter(new MemoryStream());
            var ack = new BinaryWriter(new MemoryStream());
            ack.Write((byte)1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(ack, "TdsServer");
            ack.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            Token(w, 0xAD, ack);
            var size = new BinaryWriter(new MemoryStream());
            size.Write((byte)4);
            BVarChar(size, PacketSize.ToString());
            BVarChar(size, PacketSize.ToString());
            Token(w, 0xE3, size);
            var collation = new BinaryWriter(new MemoryStream());
            collation.Write((byte)7);
            collation.Write((byte)Collation.Length);
            collation.Write(Collation);
            collation.Write((byte)0);
            Token(w, 0xE3, collation);
            Done(w, 0, 0);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static SqliteCommand Batch(byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            return new SqliteCommand(Encoding.Unicode.GetString(message, headers, message.Length - headers));
        }

        static SqliteCommand Rpc(byte[] message)
        {
            // ALL_HEADERS, then 0xFFFF, the procedure id (10, sp_executesql) and two bytes of flags.
            int pos = BitConverter.ToInt32(message, 0);
            if (BitConverter.ToUInt16(message, pos) != 0xFFFF || BitConverter.ToUInt16(message, pos + 2) != 10)
                throw new NotSupportedException("Only sp_executesql is served");
            pos += 6;
            var values = new List<string>();
            while (pos < message.Length)
            {
                pos += 1 + message[pos] * 2 + 1;
                byte type = message[pos];
                if (type != 0xE7)
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not served");
                int length = BitConverter.ToUInt16(message, pos + 8);
                pos += 10;
                values.Add(length == 0xFFFF ? null : Encoding.Unicode.GetString(message, pos, length));
                if (length != 0xFFFF)
                    pos += length;
            }
            var cmd = new SqliteCommand(values[0]);
            if (values.Count > 1)
            {
                // Values are paired with parameter names by their order in the declaration string,
                // and the name sent before each value is skipped over, unlike SQL Server, which
                // binds a named parameter by its name.
                MatchCollection names = Regex.Matches(values[1], @"@\w+");
                for (int i = 0; i < names.Count; i++)
                    cmd.Parameters.AddWithValue(names[i].Value, values[i + 2]);
            }
            return cmd;
        }

        static byte[] Run(SqliteConnection db, Func<SqliteCommand> parse)
        {
            var w = new BinaryWriter(new MemoryStream());
            try
            {
                using (SqliteCommand cmd = parse())
                {
                    cmd.Connection = db;
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount == 0)
                        {
                            reader.Close();
                            Done(w, 0x10, reader.RecordsAffected);
                        }
                        else
                            Results(w, reader);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a statement SQLite rejects or a request it cannot parse,
                // becomes one error with number 50000, severity 16 and state 1, and any partly
                // written reply is dropped; SQL Server reports each error's own number and
                // severity instead.
                w = new BinaryWriter(new MemoryStream());
                var error = new BinaryWriter(new MemoryStream());
                error.Write(50000);
                error.Write((byte)1);
                error.Write((byte)16);
                error.Write((ushort)e.Message.Length);
                error.Write(Encoding.Unicode.GetBytes(e.Message));
                BVarChar(error, "TdsServer");
                BVarChar(error, "");
                error.Write(1);
                Token(w, 0xAA, error);
                Done(w, 0x02, 0);
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void Results(BinaryWriter w, SqliteDataReader reader)
        {
            int count = reader.FieldCount;
            var integer = new bool[count];
            w.Write((byte)0x81);
            w.Write((ushort)count);
            for (int i = 0; i < count; i++)
            {
                Type t = reader.GetFieldType(i);
                // Only columns SQLite reports as integers are described as 8-byte integers; every
                // other column, reals included, is sent as NVARCHAR text in the invariant culture,
                // so a client gets strings where SQL Server would send decimal, money or date
                // values.
                integer[i] = t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(byte);
                w.Write(0);
                w.Write((ushort)1);
                if (integer[i])
                    w.Write(new byte[] { 0x26, 8 });
                else
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                BVarChar(w, reader.GetName(i));
            }
            int rows = 0;
            for (; reader.Read(); rows++)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < count; i++)
                {
                    object value = reader.GetValue(i);
                    if (integer[i] && value is DBNull)
                        w.Write((byte)0);
                    else if (integer[i])
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToInt64(value));
                    }
                    else if (value is DBNull)
                        w.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                        w.Write((ushort)text.Length);
                        w.Write(text);
                    }
                }
            }
            Done(w, 0x10, rows);
        }

        static void Token(BinaryWriter w, byte token, BinaryWriter body)
        {
            byte[] bytes = ((MemoryStream)body.BaseStream).ToArray();
            w.Write(token);
            w.Write((ushort)bytes.Length);
            w.Write(bytes);
        }

        static void Done(BinaryWriter w, ushort status, long rows)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(rows);
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
