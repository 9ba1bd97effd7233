/*
 * Runs a TCP listener on a free loopback port that answers SqlClient over TDS with hand-built
 * token streams. It gives each connection its own background thread, reassembles the packets of
 * each message and dispatches on the message type: prelogin, login, RPC, SQL batch, attention and
 * transaction-manager requests. RPC and batch requests become TdsCall records appended to the
 * shared Calls list under its lock. Execute then asks Answer for a result set and OutputValue for
 * each parameter flagged as output. Dispose, or the timer, stops the listener, which makes
 * AcceptTcpClient throw and ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Enterprise.Tests.ElectronicInvoice
{
    /// <summary>
    /// A stored procedure call the local TDS listener received: its name (or the statement of a text command)
    /// and its parameters by name.
    /// </summary>
    public class TdsCall
    {
        /// <summary>
        /// For an RPC by name this is the procedure name. For an RPC by procedure id it is the
        /// first parameter's value, or "#" plus the id when the call has no parameters. For a SQL
        /// batch it is the whole batch text.
        /// </summary>
        public string Name;
        /// <summary>
        /// Keys are the parameter names exactly as the client sent them, compared
        /// case-insensitively, so a repeated name keeps only its last value.
        /// </summary>
        public Dictionary<string, object> Parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>A result set of named columns (int or text values) that the listener answers a call with.</summary>
    public class TdsRows
    {
        /// <summary>
        /// The column type is taken from the first non-null cell of each column, so every row needs
        /// at least Columns.Length cells.
        /// </summary>
        public string[] Columns;
        /// <summary>
        /// Cells may be int, written as a 4-byte INTN, or anything else, written as its
        /// Convert.ToString text; null cells are sent as SQL NULL.
        /// </summary>
        public object[][] Rows;
    }

    /// <summary>
    /// A bounded SQL Server stand-in on 127.0.0.1 for the tests: speaks enough TDS 7.4 for SqlClient to log in and
    /// run stored procedures and parameterised commands, in or out of a transaction. Each call is recorded; Answer gives, per call, the value of
    /// a one-cell result set, or TdsRows, (or null for none) and OutputValue the value of each output parameter.
    /// Stops with Dispose and after the time given.
    /// </summary>
    public sealed class LocalTds : IDisposable
    {
        /// <summary>
        /// Bound to port 0, so the OS picks a free port, which Port reads back.
        /// </summary>
        private readonly TcpListener listener;
        private readonly Timer stopTimer;
        /// <summary>
        /// Volatile because the accept thread and every connection thread read it while Dispose
        /// sets it on another thread.
        /// </summary>
        private volatile bool stopped;
        /// <summary>
        /// Written by connection threads under lock (Calls); readers should lock it too, as CallsOf
        /// does.
        /// </summary>
        public readonly List<TdsCall> Calls = new List<TdsCall>();
        /// <summary>
        /// Runs on the connection's thread once per call. The default null gives no result set,
        /// only the closing tokens.
        /// </summary>
        public Func<TdsCall, object> Answer = call => null;
        /// <summary>
        /// Called once per output parameter, in parameter order; null sends the parameter back as
        /// an NVARCHAR NULL.
        /// </summary>
        public Func<TdsCall, string, object> OutputValue = (call, name) => null;

        /// <summary>
        /// The timer fires once after seconds × 1000 ms (its period is Infinite) and calls Dispose,
        /// so a test that never disposes still has its port closed.
        /// </summary>
        public LocalTds(int seconds = 120)
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            stopTimer = new Timer(_ => Dispose(), null, seconds * 1000, Timeout.Infinite);
            // A background thread does not keep the test process alive.
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>
        /// Pooling=false makes each SqlConnection open a new socket and go through prelogin and
        /// login again, rather than reuse a pooled session. The catalog matches the database name
        /// LoginResponse reports.
        /// </summary>
        public string ConnectionString => string.Format("Data Source=127.0.0.1,{0};Initial Catalog=IPOS;User ID=sa;Password=test;Pooling=false;Connect Timeout=5", Port);

        /// <summary>
        /// Matches Name exactly and case-sensitively, which for a batch means its whole text. It
        /// returns a new list, so the caller can enumerate it while connections keep adding calls.
        /// </summary>
        public List<TdsCall> CallsOf(string name)
        {
            lock (Calls) return Calls.FindAll(c => c.Name == name);
        }

        /// <summary>
        /// Stopping the listener unblocks AcceptTcpClient with an exception. Open connections are
        /// not closed here: each one ends when its client disconnects, a read times out, or the
        /// loop sees stopped after the next message.
        /// </summary>
        public void Dispose()
        {
            if (stopped) return;
            stopped = true;
            stopTimer.Dispose();
            listener.Stop();
        }

        private void AcceptLoop()
        {
            // Any accept failure, including the one Stop causes, ends the loop.
            while (!stopped)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                // client is declared inside the loop, so each lambda captures its own connection.
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Handles one client connection, one message and one reply at a time, until the client
        /// closes, a read fails or stopped is set.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // A client silent for 30 s makes Read throw IOException, which the catch below
                // turns into closing the connection.
                stream.ReadTimeout = 30000;
                try
                {
                    while (!stopped)
                    {
                        byte type;
                        // A null message means the stream ended, at a message boundary or inside
                        // one.
                        byte[] message = ReadMessage(stream, out type);
                        if (message == null) return;
                        switch (type)
                        {
                            case 0x12: Send(stream, PreLoginResponse()); break;
                            case 0x10: Send(stream, LoginResponse()); break;
                            case 0x03: Send(stream, Execute(ParseRpc(message))); break;
                            // A batch is its ALL_HEADERS block followed by UTF-16 text, so the
                            // text starts at the offset HeadersLength gives.
                            case 0x01: Send(stream, Execute(new TdsCall { Name = Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message)) })); break;
                            // An attention request gets a DONE carrying status 0x0020, which
                            // acknowledges the cancel.
                            case 0x06: Send(stream, Done(0xFD, 0x0020, 0)); break;
                            case 0x0E: Send(stream, TransactionResponse(message)); break;
                            // Any other message type, such as an SSPI exchange, ends the
                            // connection without an answer.
                            default: return;
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        /// <summary>
        /// Joins the bodies of consecutive packets until one has the end-of-message bit (0x01) in
        /// its status byte; the type returned is that of the last packet. For example, header 03 01
        /// 00 2A is a 42-byte RPC packet with a 34-byte body that ends its message.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            type = 0;
            MemoryStream message = new MemoryStream();
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null) return null;
                type = header[0];
                // The packet length is big-endian and includes the 8-byte header, unlike the
                // little-endian numbers inside the payload.
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(stream, length - 8);
                if (body == null) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        /// <summary>
        /// Loops because NetworkStream.Read may return fewer bytes than asked for. A return of 0
        /// means the peer closed, and the partial buffer is discarded as null.
        /// </summary>
        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// Splits the payload into packets of at most 4096 bytes, header included, which matches
        /// the packet size LoginResponse announces. For example, a 5000-byte payload goes as 4088
        /// bytes with id 1 and 912 bytes with id 2, and only the last packet carries status 0x01.
        /// Bytes 4–5 and 7 stay 0.
        /// </summary>
        private static void Send(Stream stream, byte[] payload)
        {
            const int size = 4096 - 8;
            int offset = 0;
            byte packetId = 1;
            // do/while, so even an empty payload goes out as one end-of-message packet.
            do
            {
                int count = Math.Min(size, payload.Length - offset);
                bool last = offset + count >= payload.Length;
                byte[] packet = new byte[count + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((count + 8) >> 8);
                packet[3] = (byte)(count + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, count);
                stream.Write(packet, 0, packet.Length);
                offset += count;
            } while (offset < payload.Length);
            stream.Flush();
        }

        /// <summary>
        /// Each option header is 5 bytes: token number (0–4 in array order), big-endian offset from
        /// the start of the payload and big-endian length. Data begins after 5 headers and the 0xFF
        /// terminator, at 26. So VERSION sits at 26 (6 bytes), ENCRYPTION at 32, INSTOPT at 33,
        /// THREADID at 34 with length 0, and MARS also at 34.
        /// </summary>
        private static byte[] PreLoginResponse()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            MemoryStream s = new MemoryStream();
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                s.WriteByte((byte)i);
                s.WriteByte((byte)(offset >> 8)); s.WriteByte((byte)offset);
                s.WriteByte((byte)(values[i].Length >> 8)); s.WriteByte((byte)values[i].Length);
                offset += values[i].Length;
            }
            s.WriteByte(0xFF);
            foreach (byte[] v in values) s.Write(v, 0, v.Length);
            return s.ToArray();
        }

        /// <summary>
        /// Sent unchanged in the login's collation change and in every NVARCHAR type info that
        /// WriteTypeInfo writes.
        /// </summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        /// <summary>
        /// Accepts any login without checking the credentials. It answers with database, collation
        /// and packet-size changes, a LOGINACK (0xAD) and a final DONE.
        /// </summary>
        private static byte[] LoginResponse()
        {
            MemoryStream s = new MemoryStream();
            EnvChange(s, 1, BVarChar("IPOS"), BVarChar("master"));
            byte[] collation = new byte[6];
            // The new collation value is length-prefixed: byte 5, then the five Collation bytes.
            collation[0] = 5; Buffer.BlockCopy(Collation, 0, collation, 1, 5);
            EnvChange(s, 7, collation, new byte[] { 0 });
            EnvChange(s, 4, BVarChar("4096"), BVarChar("4096"));
            MemoryStream ack = new MemoryStream();
            ack.WriteByte(1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            byte[] name = BVarChar("Microsoft SQL Server");
            ack.Write(name, 0, name.Length);
            ack.Write(new byte[] { 15, 0, 0x07, 0xD0 }, 0, 4);
            s.WriteByte(0xAD);
            // The LOGINACK length is the little-endian byte count of the ack body written after
            // it.
            WriteUShort(s, (int)ack.Length);
            ack.WriteTo(s);
            byte[] done = Done(0xFD, 0, 0);
            s.Write(done, 0, done.Length);
            return s.ToArray();
        }

        /// <summary>A transaction manager request: a begin gets transaction 1, a commit or rollback ends it.</summary>
        private static byte[] TransactionResponse(byte[] message)
        {
            // The request type is a little-endian ushort right after ALL_HEADERS.
            int request = BitConverter.ToUInt16(message, HeadersLength(message));
            // A length byte of 8, then transaction descriptor 1 as a little-endian 8-byte value,
            // so every begin, nested or not, reports the same transaction.
            byte[] transaction = { 8, 1, 0, 0, 0, 0, 0, 0, 0 };
            MemoryStream s = new MemoryStream();
            // A begin (5) sends ENVCHANGE 8 with the descriptor as the new value. A commit (7)
            // sends 9, and any other request sends 10; both carry the descriptor as the old value
            // and an empty new one.
            if (request == 5) EnvChange(s, 8, transaction, new byte[] { 0 });
            else EnvChange(s, (byte)(request == 7 ? 9 : 10), new byte[] { 0 }, transaction);
            byte[] done = Done(0xFD, 0, 0);
            s.Write(done, 0, done.Length);
            return s.ToArray();
        }

        /// <summary>
        /// The ENVCHANGE length counts the type byte plus both values, so newValue and oldValue
        /// must already carry their own length prefixes.
        /// </summary>
        private static void EnvChange(Stream s, byte type, byte[] newValue, byte[] oldValue)
        {
            s.WriteByte(0xE3);
            WriteUShort(s, 1 + newValue.Length + oldValue.Length);
            s.WriteByte(type);
            s.Write(newValue, 0, newValue.Length);
            s.Write(oldValue, 0, oldValue.Length);
        }

        /// <summary>
        /// A 1-byte count of UTF-16 units, then the UTF-16LE bytes, so value must stay under 256
        /// units. For example, "IPOS" becomes 04 followed by 8 bytes.
        /// </summary>
        private static byte[] BVarChar(string value)
        {
            byte[] chars = Encoding.Unicode.GetBytes(value);
            byte[] result = new byte[chars.Length + 1];
            result[0] = (byte)value.Length;
            Buffer.BlockCopy(chars, 0, result, 1, chars.Length);
            return result;
        }

        /// <summary>
        /// Little-endian, and only the low 16 bits of value are written.
        /// </summary>
        private static void WriteUShort(Stream s, int value)
        {
            s.WriteByte((byte)value); s.WriteByte((byte)(value >> 8));
        }

        /// <summary>
        /// A 13-byte DONE-family token: status as a ushort, a 2-byte current-command field whose
        /// high byte stays 0, and the row count as a little-endian long at offset 5. Status 0x0010
        /// (DONE_COUNT) makes the client read that count.
        /// </summary>
        private static byte[] Done(byte token, int status, long rows)
        {
            byte[] done = new byte[13];
            done[0] = token;
            done[1] = (byte)status; done[2] = (byte)(status >> 8);
            done[3] = 0xC1;
            BitConverter.GetBytes(rows).CopyTo(done, 5);
            return done;
        }

        /// <summary>
        /// ALL_HEADERS starts with its own total length as a little-endian int that includes those
        /// 4 bytes, so the result is the offset of the request body.
        /// </summary>
        private static int HeadersLength(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        /// <summary>
        /// A cursor over a message that reads little-endian values and advances Pos. Unicode takes
        /// a length in characters and consumes twice as many bytes; reading past the end throws
        /// from the array copy.
        /// </summary>
        private class Reader
        {
            public byte[] Data; public int Pos;
            public byte Byte() { return Data[Pos++]; }
            public int UShort() { int v = Data[Pos] | (Data[Pos + 1] << 8); Pos += 2; return v; }
            public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(Data, Pos, b, 0, n); Pos += n; return b; }
            public string Unicode(int chars) { string v = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return v; }
        }

        /// <summary>
        /// Reads the RPC body after ALL_HEADERS: a name length (0xFFFF means a procedure id
        /// follows), 2 option-flag bytes that are skipped, then parameters to the end of the
        /// message. Each parameter is a B_VARCHAR name, a status byte and a typed value. Parameters
        /// with status bit 0x01 are collected in order as outputs; Execute reads only their names.
        /// </summary>
        private Tuple<TdsCall, List<Tuple<string, byte, int>>> ParseRpc(byte[] message)
        {
            Reader r = new Reader { Data = message, Pos = HeadersLength(message) };
            TdsCall call = new TdsCall();
            int nameLength = r.UShort();
            call.Name = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength);
            r.UShort();
            List<Tuple<string, byte, int>> outputs = new List<Tuple<string, byte, int>>();
            int index = 0;
            while (r.Pos < message.Length)
            {
                string name = r.Unicode(r.Byte());
                byte status = r.Byte();
                byte type = r.Byte();
                object value = ReadValue(r, type);
                // sp_executesql (procedure id 10): the statement, then the parameter declarations
                if (nameLength == 0xFFFF && index++ < 2) { if (index == 1) call.Name = (string)value; continue; }
                call.Parameters[name] = value;
                if ((status & 0x01) != 0) outputs.Add(Tuple.Create(name, type, 0));
            }
            // Recorded before Execute runs, so Answer and OutputValue already find the call in
            // Calls.
            lock (Calls) Calls.Add(call);
            return Tuple.Create(call, outputs);
        }

        /// <summary>
        /// Reads one parameter's TYPE_INFO and value and returns null for SQL NULL. Integers come
        /// back as byte, short, int or long according to their length, decimals as decimal, DATE as
        /// DateTime and character types as string. Float, money, datetime and time values stay raw
        /// bytes.
        /// </summary>
        private static object ReadValue(Reader r, byte type)
        {
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                    {
                        // Skips the declared maximum length; the actual length follows, and 0
                        // means NULL.
                        r.Byte();
                        int len = r.Byte();
                        if (len == 0) return null;
                        byte[] b = r.Bytes(len);
                        if (type == 0x68) return b[0] != 0;
                        // The boxed type follows the sent length: 2A 00 00 00 with length 4
                        // becomes int 42, whereas the same value sent with length 8 becomes a
                        // long.
                        return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                    }
                case 0x24: // GUID
                    {
                        r.Byte();
                        int len = r.Byte();
                        return len == 0 ? null : (object)new Guid(r.Bytes(16));
                    }
                case 0x6D: case 0x6E: case 0x6F: // FLTN, MONEYN, DATETIMN
                    {
                        r.Byte();
                        int len = r.Byte();
                        return len == 0 ? null : (object)r.Bytes(len);
                    }
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN: sign, then the digits as an integer of the given scale
                    {
                        // Skips max length and precision, keeps the scale, then reads a sign byte
                        // (0 = negative) and a little-endian magnitude. For example, 12.34 at
                        // scale 2 arrives as length 5, bytes 01 D2 04 00 00, giving lo = 1234,
                        // positive, scale 2.
                        r.Byte(); r.Byte();
                        byte scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) return null;
                        byte[] b = r.Bytes(len);
                        return new decimal(BitConverter.ToInt32(b, 1), len > 5 ? BitConverter.ToInt32(b, 5) : 0, len > 9 ? BitConverter.ToInt32(b, 9) : 0, b[0] == 0, scale);
                    }
                case 0x28: // DATE
                    {
                        int len = r.Byte();
                        if (len == 0) return null;
                        byte[] b = r.Bytes(3);
                        // Three little-endian bytes count the days from 0001-01-01, so 01 00 00 is
                        // 0001-01-02.
                        return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    }
                case 0x29: case 0x2A: case 0x2B: // TIME, DATETIME2, DATETIMEOFFSET
                    {
                        // For these types the TYPE_INFO byte is the scale, not a length.
                        r.Byte();
                        int len = r.Byte();
                        return len == 0 ? null : (object)r.Bytes(len);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)VAR(CHAR), (VAR)BINARY
                    {
                        // A max length of 0xFFFF marks a MAX type sent in chunks: an 8-byte total
                        // (-1 = NULL), then 4-byte-prefixed chunks up to a zero-length chunk.
                        // Other lengths are followed by a 2-byte length in which 0xFFFF means
                        // NULL. Character types also carry 5 collation bytes, which are skipped.
                        int max = r.UShort();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) r.Bytes(5);
                        byte[] bytes;
                        if (max == 0xFFFF)
                        {
                            long total = BitConverter.ToInt64(r.Bytes(8), 0);
                            if (total == -1) return null;
                            MemoryStream all = new MemoryStream();
                            int chunk;
                            while ((chunk = BitConverter.ToInt32(r.Bytes(4), 0)) != 0) all.Write(r.Bytes(chunk), 0, chunk);
                            bytes = all.ToArray();
                        }
                        else
                        {
                            int len = r.UShort();
                            if (len == 0xFFFF) return null;
                            bytes = r.Bytes(len);
                        }
                        if (!text) return bytes;
                        // N types decode as UTF-16; single-byte text decodes with code page 1252
                        // whatever collation was sent.
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.GetEncoding(1252).GetString(bytes);
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                    {
                        // Skips the 4-byte max length, plus the 5 collation bytes for TEXT and
                        // NTEXT, then reads a 4-byte length in which -1 means NULL.
                        r.Bytes(4);
                        if (type != 0x22) r.Bytes(5);
                        int len = BitConverter.ToInt32(r.Bytes(4), 0);
                        if (len == -1) return null;
                        byte[] b = r.Bytes(len);
                        return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? (object)Encoding.GetEncoding(1252).GetString(b) : b;
                    }
                default:
                    {
                        // Fixed-length types take their size from the type byte: 1 for 0x30 and
                        // 0x32, 2 for 0x34, 4 for 0x38, 0x3A, 0x3B and 0x7A. Any other byte is
                        // read as 8. Only 0x38 is turned into an int.
                        int len = type == 0x30 || type == 0x32 ? 1 : type == 0x34 ? 2 : type == 0x38 || type == 0x3A || type == 0x3B || type == 0x7A ? 4 : 8;
                        byte[] b = r.Bytes(len);
                        return type == 0x38 ? (object)BitConverter.ToInt32(b, 0) : b;
                    }
            }
        }

        private byte[] Execute(TdsCall call)
        {
            // TdsCall does not override Equals, so this is a reference check: a batch's new call
            // is added, and a call ParseRpc already added is not added twice.
            lock (Calls) if (!Calls.Contains(call)) Calls.Add(call);
            return Execute(Tuple.Create(call, new List<Tuple<string, byte, int>>()));
        }

        /// <summary>
        /// Builds the reply in this order: an optional COLMETADATA (0x81) with ROWs (0xD1) and a
        /// counted DONEINPROC, then RETURNSTATUS 0, one RETURNVALUE per output, and a closing
        /// DONEPROC.
        /// </summary>
        private byte[] Execute(Tuple<TdsCall, List<Tuple<string, byte, int>>> rpc)
        {
            TdsCall call = rpc.Item1;
            MemoryStream s = new MemoryStream();
            object answer = Answer(call);
            // A plain non-null answer becomes one unnamed column with one row. For example, 7
            // sends an INTN(4) column and the row 04 07 00 00 00. An empty TdsRows still sends
            // column metadata and a row count of 0.
            TdsRows rows = answer as TdsRows ?? (answer == null ? null : new TdsRows { Columns = new[] { "" }, Rows = new[] { new[] { answer } } });
            if (rows != null)
            {
                s.WriteByte(0x81); WriteUShort(s, rows.Columns.Length);
                object[] samples = new object[rows.Columns.Length];
                for (int i = 0; i < samples.Length; i++)
                {
                    // The first non-null cell across all rows fixes the column type, and an
                    // all-null column is sent as text. WriteValue writes each cell by its own
                    // type, so a column's non-null cells should all be int or all non-int.
                    foreach (object[] row in rows.Rows) samples[i] = samples[i] ?? row[i];
                    // UserType 0 and flags 0x0001, which marks the column nullable.
                    s.Write(new byte[4], 0, 4); WriteUShort(s, 0x0001);
                    WriteTypeInfo(s, samples[i] ?? "");
                    byte[] name = BVarChar(rows.Columns[i]);
                    s.Write(name, 0, name.Length);
                }
                foreach (object[] row in rows.Rows)
                {
                    // A NULL is one zero length byte for an INTN column and 0xFFFF for an NVARCHAR
                    // column.
                    s.WriteByte(0xD1);
                    for (int i = 0; i < row.Length; i++)
                        if (row[i] != null) WriteValue(s, row[i]);
                        else if (samples[i] is int) s.WriteByte(0);
                        else WriteUShort(s, 0xFFFF);
                }
                // DONEINPROC with DONE_COUNT, so the client sees the number of rows sent.
                byte[] rowsDone = Done(0xFF, 0x0010, rows.Rows.Length);
                s.Write(rowsDone, 0, rowsDone.Length);
            }
            // RETURNSTATUS: the procedure's return value is always 0.
            s.WriteByte(0x79); s.Write(new byte[4], 0, 4);
            int ordinal = 0;
            // Each RETURNVALUE carries an ordinal counted over outputs only, the name, status 0x01
            // (output parameter), the type info and the value.
            foreach (Tuple<string, byte, int> output in rpc.Item2)
            {
                object value = OutputValue(call, output.Item1);
                s.WriteByte(0xAC);
                WriteUShort(s, ordinal++);
                byte[] name = BVarChar(output.Item1);
                s.Write(name, 0, name.Length);
                s.WriteByte(0x01);
                s.Write(new byte[4], 0, 4); WriteUShort(s, 0x0001);
                WriteTypeInfo(s, value ?? "");
                if (value == null) WriteUShort(s, 0xFFFF); else WriteValue(s, value);
            }
            byte[] done = Done(0xFE, 0, 0);
            s.Write(done, 0, done.Length);
            return s.ToArray();
        }

        /// <summary>
        /// int maps to INTN(4). Every other value, decimals and dates included, is declared
        /// NVARCHAR with an 8000-byte maximum and sent as text.
        /// </summary>
        private static void WriteTypeInfo(Stream s, object value)
        {
            if (value is int) { s.WriteByte(0x26); s.WriteByte(4); return; }
            s.WriteByte(0xE7); WriteUShort(s, 8000); s.Write(Collation, 0, 5);
        }

        private static void WriteValue(Stream s, object value)
        {
            // Text is Convert.ToString in the current culture, encoded as UTF-16 with a 2-byte
            // byte count. It should stay within the declared 8000 bytes, which is 4000 UTF-16
            // units.
            if (value is int) { s.WriteByte(4); s.Write(BitConverter.GetBytes((int)value), 0, 4); return; }
            byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(value));
            WriteUShort(s, b.Length); s.Write(b, 0, b.Length);
        }
    }
}
