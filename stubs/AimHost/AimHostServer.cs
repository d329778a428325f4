// Stand-in for SQL Server used by the A.I.M. Console's tests and tries: the listener on 127.0.0.1 and the subset of
// TDS 7.4 that System.Data.SqlClient sends (PRELOGIN without encryption, LOGIN7 with SQL authentication, SQL batch,
// RPC sp_executesql, attention). A plain stand-in, not a real server: the statements are answered by AimHostSql.

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AimHost
{
    /// <summary>
    /// The stand-in server: Start it on a port (0 picks a free one, read back from Port), Stop it when done.
    /// </summary>
    public sealed class AimHostServer
    {
        public int Port { get; private set; }
        public string ServerName { get; private set; }
        /// <summary>The in-memory tables; lock it while reading them from outside.</summary>
        public DataSet Data { get { return Sql.Data; } }

        internal AimHostSql Sql { get; private set; }
        private TcpListener Listener;
        private readonly List<TcpClient> Clients = new List<TcpClient>();
        private volatile bool Running;

        /// <summary>The data file beside the assembly.</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(AimHostServer).Assembly.Location), "AimHost.data.xml"); }
        }

        public static AimHostServer Start(int port, string serverName, string saPassword, string dataFile)
        {
            AimHostServer server = new AimHostServer();
            server.ServerName = serverName;
            server.Sql = new AimHostSql(dataFile ?? DefaultDataFile, serverName, saPassword);
            // Binds only to the loopback address, so only local clients can connect; SQL Server
            // listens on the addresses its network configuration enables.
            server.Listener = new TcpListener(IPAddress.Loopback, port);
            server.Listener.Start();
            server.Port = ((IPEndPoint)server.Listener.LocalEndpoint).Port;
            server.Running = true;
            new Thread(server.AcceptLoop) { IsBackground = true, Name = "AimHost accept" }.Start();
            return server;
        }

        public void Stop()
        {
            Running = false;
            Listener.Stop();
            lock (Clients)
            {
                foreach (TcpClient client in Clients) { client.Close(); }
                Clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            while (Running)
            {
                TcpClient client;
                try { client = Listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                client.NoDelay = true;
                lock (Clients) { Clients.Add(client); }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "AimHost connection" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try { new TdsConnection(this, client.GetStream()).Run(); }
            catch (Exception) { }
            finally
            {
                client.Close();
                lock (Clients) { Clients.Remove(client); }
            }
        }
    }

    /// <summary>
    /// One client connection: reads TDS messages and answers them.
    /// </summary>
    internal sealed class TdsConnection
    {
        private const int ProcExecuteSql = 10;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        private readonly AimHostServer Server;
        private readonly Stream Net;
        private int PacketSize = 4096;
        private readonly AimHostSql.Session Session = new AimHostSql.Session();

        public TdsConnection(AimHostServer server, Stream net)
        {
            Server = server;
            Net = net;
        }

        public void Run()
        {
            while (true)
            {
                int type;
                byte[] message = ReadMessage(out type);
                if (message == null) { return; }
                if (type == 18) { SendPreLogin(); }
                else if (type == 16) { if (!Login(message)) { return; } }
                else if (type == 6) { Send(new TdsWriter().Done(0xFD, 0x20, 0, 0)); }
                else if (Session.Login == null) { return; }
                else if (type == 1 || type == 3)
                {
                    TdsWriter reply = new TdsWriter();
                    try
                    {
                        if (type == 1) { Batch(message, reply); } else { Rpc(message, reply); }
                    }
                    catch (Exception ex)
                    {
                        reply = new TdsWriter();
                        reply.Error(8009, 1, 16, "AimHost could not answer the request: " + ex.Message, Server.ServerName);
                        reply.Done(type == 3 ? 0xFE : 0xFD, 0x02, 0, 0);
                    }
                    Send(reply);
                }
            }
        }

        /// <summary>Reads packets up to the one marked end of message; null when the client has gone.</summary>
        private byte[] ReadMessage(out int type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(header, 8)) { return null; }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[Math.Max(0, length - 8)];
                if (!ReadFully(body, body.Length)) { return null; }
                message.Write(body, 0, body.Length);
                // Status bit 0x01 ends the message; 0x08 / 0x10 (reset connection from the pool) are ignored.
                if ((header[1] & 0x01) != 0) { return message.ToArray(); }
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int read = Net.Read(buffer, done, count - done);
                if (read <= 0) { return false; }
                done += read;
            }
            return true;
        }

        /// <summary>Sends a reply (packet type 4) split into packets of the negotiated size.</summary>
        private void Send(TdsWriter reply)
        {
            byte[] data = reply.ToArray();
            int chunk = PacketSize - 8, offset = 0, packetId = 1;
            do
            {
                int count = Math.Min(chunk, data.Length - offset);
                bool last = offset + count >= data.Length;
                byte[] packet = new byte[count + 8];
                packet[0] = 4;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((count + 8) >> 8);
                packet[3] = (byte)(count + 8);
                packet[6] = (byte)packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, count);
                Net.Write(packet, 0, packet.Length);
                offset += count;
            }
            while (offset < data.Length);
            Net.Flush();
        }

        private void SendPreLogin()
        {
            // Options VERSION, ENCRYPTION (NOT_SUP, so no TLS), INSTOPT, MARS (off), then the terminator.
            byte[][] values = { new byte[] { 14, 0, 0x0C, 0x1C, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            TdsWriter w = new TdsWriter();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                w.Byte(tokens[i]).Byte(offset >> 8).Byte(offset).Byte(0).Byte(values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] value in values) { w.Bytes(value); }
            Send(w);
        }

        private bool Login(byte[] m)
        {
            TdsReader r = new TdsReader(m);
            int requestedSize = BitConverter.ToInt32(m, 8);
            string user = r.At(40).String(m.Length);
            string password = DecodePassword(m, BitConverter.ToUInt16(m, 44), BitConverter.ToUInt16(m, 46));
            string database = r.At(68).String(m.Length);
            if (database == "") { database = "master"; }
            TdsWriter w = new TdsWriter();
            if (!Server.Sql.CheckLogin(user, password))
            {
                w.Error(18456, 1, 14, "Login failed for user '" + user + "'.", Server.ServerName).Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            // Only the AIM and master databases are accepted, whatever the data holds; SQL Server
            // opens any existing database the login may use and gives error 4060 only when it
            // cannot.
            if (!database.Equals("AIM", StringComparison.OrdinalIgnoreCase) && !database.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", Server.ServerName).Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            Session.Login = user;
            Session.Database = database;
            int size = requestedSize >= 512 && requestedSize <= 32767 ? requestedSize : 4096;
            w.EnvChange(1, w.Sub().BVarChar(database), w.Sub().BVarChar("master"));
            w.EnvChange(7, w.Sub().Byte(Collation.Length).Bytes(Collation), w.Sub().Byte(0));
            w.EnvChange(4, w.Sub().BVarChar(size.ToString()), w.Sub().BVarChar(PacketSize.ToString()));
            TdsWriter ack = w.Sub().Byte(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }).BVarChar("Microsoft SQL Server").Bytes(new byte[] { 14, 0, 0x0C, 0x1C });
            w.Byte(0xAD).UShort(ack.Length).Bytes(ack.ToArray());
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            PacketSize = size;
            return true;
        }

        /// <summary>LOGIN7 password: each byte XOR 0xA5, then its nibbles swapped.</summary>
        private static string DecodePassword(byte[] m, int offset, int chars)
        {
            byte[] bytes = new byte[chars * 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int b = m[offset + i] ^ 0xA5;
                bytes[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            return Encoding.Unicode.GetString(bytes);
        }

        private void Batch(byte[] m, TdsWriter reply)
        {
            // ALL_HEADERS is only skipped by its total length, so the transaction descriptor
            // inside it has no effect; SQL Server uses it to tie the batch to an open transaction.
            int headers = BitConverter.ToInt32(m, 0);
            string text = Encoding.Unicode.GetString(m, headers, m.Length - headers);
            WriteResult(reply, Server.Sql.Execute(Session, text, null), false);
        }

        private void Rpc(byte[] m, TdsWriter reply)
        {
            TdsReader r = new TdsReader(m);
            r.Pos = BitConverter.ToInt32(m, 0);
            int nameLength = r.UShort();
            // Only the well-known procedure id of sp_executesql is recognized; any other id
            // becomes "?" and goes to ExecuteProc, whereas SQL Server runs the special procedure
            // that id names, such as sp_prepare or sp_cursoropen.
            string name = nameLength == 0xFFFF ? (r.UShort() == ProcExecuteSql ? "sp_executesql" : "?") : r.Chars(nameLength);
            // The RPC option flags, such as recompile or no metadata, are read and ignored here;
            // SQL Server acts on them.
            r.UShort();
            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
            while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF)
            {
                string parameterName = r.Chars(r.Byte());
                // The parameter status byte is skipped, so output parameters are never sent back;
                // SQL Server returns them as RETURNVALUE tokens.
                r.Byte();
                parameters.Add(new KeyValuePair<string, string>(parameterName, r.Value()));
            }
            AimHostSql.Result result;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
            {
                Dictionary<string, string> named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // The second sp_executesql parameter, the declaration list, is skipped and names
                // are matched case-insensitively; SQL Server parses those declarations and checks
                // each named value against them.
                for (int i = 2; i < parameters.Count; i++) { named[parameters[i].Key] = parameters[i].Value; }
                result = Server.Sql.Execute(Session, parameters[0].Value, named);
            }
            else
            {
                result = Server.Sql.ExecuteProc(Session, name, parameters.ConvertAll(p => p.Value).ToArray());
            }
            WriteResult(reply, result, true);
        }

        /// <summary>COLMETADATA, ROW..., DONE (DONEINPROC, RETURNSTATUS, DONEPROC for an RPC), or ERROR and DONE.</summary>
        private void WriteResult(TdsWriter w, AimHostSql.Result result, bool rpc)
        {
            if (result.Error != null)
            {
                w.Error(result.Number, 1, 16, result.Error, Server.ServerName);
                w.Done(rpc ? 0xFE : 0xFD, 0x02, 0, 0);
                return;
            }
            w.Byte(0x81).UShort(result.Names.Length);
            for (int c = 0; c < result.Names.Length; c++)
            {
                w.Int(0).UShort(0x0001);
                switch (result.Types[c])
                {
                    case 'i': w.Byte(0x26).Byte(4); break;
                    case 'b': w.Byte(0x68).Byte(1); break;
                    case 'd': w.Byte(0x6F).Byte(8); break;
                    default: w.Byte(0xE7).UShort(8000).Bytes(Collation); break;
                }
                w.BVarChar(result.Names[c]);
            }
            foreach (object[] row in result.Rows)
            {
                w.Byte(0xD1);
                for (int c = 0; c < row.Length; c++) { w.Value(result.Types[c], row[c]); }
            }
            if (rpc)
            {
                w.Done(0xFF, 0x11, 0xC1, result.Rows.Count);
                // The RETURNSTATUS token always carries 0 here; SQL Server sends the procedure's
                // own return value.
                w.Byte(0x79).Int(0);
                w.Done(0xFE, 0x00, 0xE0, 0);
            }
            else
            {
                w.Done(0xFD, 0x10, 0xC1, result.Rows.Count);
            }
        }
    }

    /// <summary>Builds TDS tokens (little-endian).</summary>
    internal sealed class TdsWriter
    {
        private readonly MemoryStream Buffer = new MemoryStream();
        public int Length { get { return (int)Buffer.Length; } }
        public byte[] ToArray() { return Buffer.ToArray(); }
        public TdsWriter Sub() { return new TdsWriter(); }
        public TdsWriter Byte(int v) { Buffer.WriteByte((byte)v); return this; }
        public TdsWriter UShort(int v) { return Byte(v).Byte(v >> 8); }
        public TdsWriter Int(int v) { return UShort(v).UShort(v >> 16); }
        public TdsWriter Long(long v) { return Int((int)v).Int((int)(v >> 32)); }
        public TdsWriter Bytes(byte[] b) { Buffer.Write(b, 0, b.Length); return this; }
        public TdsWriter BVarChar(string s) { return Byte(s.Length).Bytes(Encoding.Unicode.GetBytes(s)); }
        public TdsWriter USVarChar(string s) { return UShort(s.Length).Bytes(Encoding.Unicode.GetBytes(s)); }

        public TdsWriter Done(int token, int status, int command, long rows)
        {
            return Byte(token).UShort(status).UShort(command).Long(rows);
        }

        public TdsWriter EnvChange(int type, TdsWriter newValue, TdsWriter oldValue)
        {
            return Byte(0xE3).UShort(1 + newValue.Length + oldValue.Length).Byte(type).Bytes(newValue.ToArray()).Bytes(oldValue.ToArray());
        }

        public TdsWriter Error(int number, int state, int severity, string message, string server)
        {
            TdsWriter e = Sub().Int(number).Byte(state).Byte(severity).USVarChar(message).BVarChar(server).BVarChar("").Int(1);
            return Byte(0xAA).UShort(e.Length).Bytes(e.ToArray());
        }

        /// <summary>One ROW value: i int, b bit, d datetime, s nvarchar (NULL for null or DBNull).</summary>
        public TdsWriter Value(char type, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (type)
            {
                case 'i': return isNull ? Byte(0) : Byte(4).Int(Convert.ToInt32(v));
                case 'b': return isNull ? Byte(0) : Byte(1).Byte(Convert.ToBoolean(v) ? 1 : 0);
                case 'd':
                    if (isNull) { return Byte(0); }
                    DateTime d = Convert.ToDateTime(v);
                    return Byte(8).Int((d.Date - new DateTime(1900, 1, 1)).Days).Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                default:
                    if (isNull) { return UShort(0xFFFF); }
                    string s = Convert.ToString(v);
                    // String columns are always described as nvarchar(4000), and longer values are
                    // cut to 4,000 characters; SQL Server sends nvarchar(max) values in full as
                    // partially length-prefixed data.
                    if (s.Length > 4000) { s = s.Substring(0, 4000); }
                    return UShort(s.Length * 2).Bytes(Encoding.Unicode.GetBytes(s));
            }
        }
    }

    /// <summary>Reads the parts of LOGIN7 and RPC requests.</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] M;
        public int Pos;
        public TdsReader(byte[] m) { M = m; }
        public TdsReader At(int pos) { Pos = pos; return this; }
        public int Byte() { return M[Pos++]; }
        public int UShort() { Pos += 2; return BitConverter.ToUInt16(M, Pos - 2); }
        public int Int() { Pos += 4; return BitConverter.ToInt32(M, Pos - 4); }
        public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(M, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { Pos += n * 2; return Encoding.Unicode.GetString(M, Pos - n * 2, n * 2); }

        /// <summary>A LOGIN7 offset/length pair at Pos: the string it points to.</summary>
        public string String(int limit)
        {
            int offset = UShort(), chars = UShort();
            return offset + chars * 2 <= limit ? Encoding.Unicode.GetString(M, offset, chars * 2) : "";
        }

        /// <summary>An RPC parameter's TYPE_INFO and value, as text (null for NULL).</summary>
        public string Value()
        {
            int type = Byte();
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    int max = UShort();
                    Bytes(5);
                    byte[] text = max == 0xFFFF ? Plp() : VarBytes(UShort(), 0xFFFF);
                    return text == null ? null : type >= 0xE7 ? Encoding.Unicode.GetString(text) : Encoding.Default.GetString(text);
                case 0x63: case 0x23:
                    Int();
                    Bytes(5);
                    byte[] longText = VarBytes(Int(), -1);
                    return longText == null ? null : type == 0x63 ? Encoding.Unicode.GetString(longText) : Encoding.Default.GetString(longText);
                case 0x26: case 0x68:
                    Byte();
                    byte[] n = VarBytes(Byte(), 0);
                    return n == null ? null : type == 0x68 ? (n[0] != 0).ToString() : Number(n);
                case 0x38: return Number(Bytes(4));
                case 0x34: return Number(Bytes(2));
                case 0x30: return Number(Bytes(1));
                case 0x7F: return Number(Bytes(8));
                case 0x32: return (Bytes(1)[0] != 0).ToString();
                // Types outside this list, such as decimal, float, datetime or uniqueidentifier,
                // throw here and become an error reply; SQL Server accepts them as RPC parameters.
                default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        private byte[] VarBytes(int length, int nullLength) { return length == nullLength ? null : Bytes(length); }

        private static string Number(byte[] b)
        {
            long v = b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
            return v.ToString();
        }

        private byte[] Plp()
        {
            long total = BitConverter.ToInt64(M, Pos);
            Pos += 8;
            if (total == -1) { return null; }
            MemoryStream data = new MemoryStream();
            for (int chunk = Int(); chunk != 0; chunk = Int()) { data.Write(Bytes(chunk), 0, chunk); }
            return data.ToArray();
        }
    }
}
