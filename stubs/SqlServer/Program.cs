// Stand-in for SQL Server, for running and testing the program on a machine without it.
// A small TDS server: it answers PRELOGIN (no encryption) and LOGIN7 (SQL logins and Integrated
// Security alike; it checks no password and takes the client's Kerberos token as it is), then runs
// SQL batches and sp_executesql calls by handing each statement on to PostgreSQL through Npgsql.
// Each SQL Server database is a PostgreSQL database; "master" is PostgreSQL's "postgres".
// Only the T-SQL that the program's own SQL uses and PostgreSQL spells differently is rewritten.
//
// Usage: SqlServerStandIn [port]   (or SQLSERVER_STANDIN_PORT; default 14330)
//        SQLSERVER_STANDIN_PG: the Npgsql connection string without a database
//        (default Host=127.0.0.1;Username=postgres;Password=postgres).
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    static void Main(string[] args)
    {
        int port = int.Parse(args.Length > 0 ? args[0]
            : Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "14330");
        string pg = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PG")
            ?? "Host=127.0.0.1;Username=postgres;Password=postgres";
        // It listens on the loopback address only, so unlike SQL Server it cannot be reached from
        // another machine.
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Thread t = new Thread(() => new Session(client, pg).Run()) { IsBackground = true };
            t.Start();
        }
    }
}

class Session
{
    const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly HashSet<string> FunctionsReady = new HashSet<string>();
    static readonly object FunctionsLock = new object();

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string pgBase;
    NpgsqlConnection conn;
    string database = "master";
    string loginDatabase = "master";

    public Session(TcpClient client, string pgBase)
    {
        this.client = client;
        this.stream = client.GetStream();
        this.pgBase = pgBase;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type; byte status;
                byte[] msg = ReadMessage(out type, out status);
                if (msg == null) break;
                if ((status & 0x08) != 0 && !database.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase))
                    Open(loginDatabase);
                switch (type)
                {
                    case 0x12: Send(PreloginResponse()); break;
                    case 0x10: if (!Login(msg)) return; break;
                    case 0x01: Send(Batch(msg)); break;
                    case 0x03: Send(Rpc(msg)); break;
                    case 0x06: { Tokens t = new Tokens(); t.Done(0xFD, 0x20, 0); Send(t.ToArray()); break; }
                    default: { Tokens t = new Tokens(); t.Error(0, "Unsupported request type " + type); t.Done(0xFD, 0x02, 0); Send(t.ToArray()); break; }
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            if (conn != null) conn.Dispose();
            client.Close();
        }
    }

    // ---- packets ----

    byte[] ReadMessage(out byte type, out byte status)
    {
        MemoryStream ms = new MemoryStream();
        type = 0; status = 0;
        byte[] header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            type = header[0];
            status = (byte)(status | header[1]);
            int length = (header[2] << 8) | header[3];
            byte[] body = new byte[length - 8];
            if (!ReadExactly(body, body.Length)) return null;
            ms.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) return ms.ToArray();
        }
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            byte[] packet = new byte[chunk + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + chunk >= data.Length ? 0x01 : 0x00);
            packet[2] = (byte)((chunk + 8) >> 8);
            packet[3] = (byte)(chunk + 8);
            packet[6] = packetId++;
            Buffer.BlockCopy(data, offset, packet, 8, chunk);
            stream.Write(packet, 0, packet.Length);
            offset += chunk;
        } while (offset < data.Length);
        stream.Flush();
    }

    static byte[] PreloginResponse()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, MARS; then the terminator and the data.
        byte[][] data = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        MemoryStream ms = new MemoryStream();
        int offset = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; i++)
        {
            ms.WriteByte(tokens[i]);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte(0); ms.WriteByte((byte)data[i].Length);
            offset += data[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (byte[] d in data) ms.Write(d, 0, d.Length);
        return ms.ToArray();
    }

    // ---- login and databases ----

    bool Login(byte[] msg)
    {
        int dbOffset = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
        // A login that names no database lands in master, whereas SQL Server would use the login's
        // default database.
        string db = dbLength > 0 ? Encoding.Unicode.GetString(msg, dbOffset, dbLength * 2) : "master";
        Tokens t = new Tokens();
        try
        {
            Open(db);
        }
        catch (Exception e)
        {
            t.Error(4060, "Cannot open database \"" + db + "\" requested by the login. " + e.Message);
            t.Done(0xFD, 0x02, 0);
            Send(t.ToArray());
            return false;
        }
        loginDatabase = db;
        t.EnvChange(1, db, "master");
        t.EnvChangeBytes(7, Collation);
        t.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        t.LoginAck();
        t.Done(0xFD, 0, 0);
        Send(t.ToArray());
        return true;
    }

    static string PgName(string db)
    {
        db = db.Trim().Trim('[', ']', '"');
        return db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : db.ToLowerInvariant();
    }

    void Open(string db)
    {
        NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(pgBase) { Database = PgName(db) };
        NpgsqlConnection next = new NpgsqlConnection(b.ConnectionString);
        next.Open();
        EnsureFunctions(next);
        if (conn != null) conn.Dispose();
        conn = next;
        database = db;
    }

    // DATEADD and DATEDIFF by day, with SQL Server's 0 as 1900-01-01.
    static void EnsureFunctions(NpgsqlConnection c)
    {
        lock (FunctionsLock)
        {
            if (FunctionsReady.Contains(c.Database)) return;
            // All four functions ignore the datepart argument p and always count days, and only
            // the D, DD and DAY forms are rewritten to reach them. SQL Server's DATEADD and
            // DATEDIFF honour every datepart.
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "create or replace function dateadd(p text, n integer, d timestamp) returns timestamp language sql immutable as $$ select d + n * interval '1 day' $$;" +
                "create or replace function dateadd(p text, n integer, d integer) returns timestamp language sql immutable as $$ select timestamp '1900-01-01' + (d + n) * interval '1 day' $$;" +
                "create or replace function datediff(p text, a timestamp, b timestamp) returns integer language sql immutable as $$ select b::date - a::date $$;" +
                "create or replace function datediff(p text, a integer, b timestamp) returns integer language sql immutable as $$ select b::date - (date '1900-01-01' + a) $$;", c))
                cmd.ExecuteNonQuery();
            FunctionsReady.Add(c.Database);
        }
    }

    // ---- requests ----

    static int SkipAllHeaders(byte[] msg)
    {
        return (int)BitConverter.ToUInt32(msg, 0);
    }

    byte[] Batch(byte[] msg)
    {
        int start = SkipAllHeaders(msg);
        string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
        Tokens t = new Tokens();
        Execute(sql, t, 0xFD);
        return t.ToArray();
    }

    byte[] Rpc(byte[] msg)
    {
        int p = SkipAllHeaders(msg);
        int nameLength = BitConverter.ToUInt16(msg, p); p += 2;
        string proc;
        if (nameLength == 0xFFFF) { proc = BitConverter.ToUInt16(msg, p) == 10 ? "sp_executesql" : "proc" + BitConverter.ToUInt16(msg, p); p += 2; }
        else { proc = Encoding.Unicode.GetString(msg, p, nameLength * 2); p += nameLength * 2; }
        p += 2; // option flags
        List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        while (p < msg.Length && msg[p] != 0x80 && msg[p] != 0xFF)
        {
            int n = msg[p++];
            string name = Encoding.Unicode.GetString(msg, p, n * 2); p += n * 2;
            p++; // status
            parameters.Add(new KeyValuePair<string, object>(name, ReadValue(msg, ref p)));
        }
        Tokens t = new Tokens();
        // Only sp_executesql is answered. Any other procedure call gets error 2812, where SQL
        // Server would run the named procedure.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0)
        {
            t.Error(2812, "Could not find stored procedure '" + proc + "'.");
            t.Done(0xFE, 0x02, 0);
            return t.ToArray();
        }
        Dictionary<string, string> literals = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // Values start at index 2. Index 0 is the statement, and index 1, the parameter
        // declarations, is never read. Values are therefore spliced into the text as literals
        // rather than bound with their declared types as SQL Server does.
        for (int i = 2; i < parameters.Count; i++)
            literals[parameters[i].Key] = Literal(parameters[i].Value);
        string sql = Substitute((string)parameters[0].Value, literals);
        bool failed = !Execute(sql, t, 0xFF);
        t.ReturnStatus(failed ? 1 : 0);
        t.Done(0xFE, (ushort)(failed ? 0x02 : 0), 0);
        return t.ToArray();
    }

    // The parameter types SqlCommand sends for the program's values: int, bit, float, datetime,
    // decimal, and (n)varchar, including (max).
    static object ReadValue(byte[] m, ref int p)
    {
        byte type = m[p++];
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F:
            {
                p++; // max length
                int len = m[p++];
                byte[] v = new byte[len]; Buffer.BlockCopy(m, p, v, 0, len); p += len;
                if (len == 0) return null;
                if (type == 0x26) return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                if (type == 0x68) return v[0] != 0;
                if (type == 0x6D) return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10.0 / 3);
            }
            case 0x6A: case 0x6C:
            {
                p++; p++; int scale = m[p++];
                int len = m[p++];
                if (len == 0) return null;
                bool positive = m[p] == 1;
                byte[] mag = new byte[16]; Buffer.BlockCopy(m, p + 1, mag, 0, len - 1); p += len;
                return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, (byte)scale);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
            {
                bool unicode = type == 0xE7 || type == 0xEF;
                byte[] v;
                int max = BitConverter.ToUInt16(m, p); p += 2;
                p += 5; // collation
                if (max == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(m, p); p += 8;
                    if (total == ulong.MaxValue) return null;
                    MemoryStream ms = new MemoryStream();
                    while (true)
                    {
                        int chunk = BitConverter.ToInt32(m, p); p += 4;
                        if (chunk == 0) break;
                        ms.Write(m, p, chunk); p += chunk;
                    }
                    v = ms.ToArray();
                }
                else
                {
                    int len = BitConverter.ToUInt16(m, p); p += 2;
                    if (len == 0xFFFF) return null;
                    v = new byte[len]; Buffer.BlockCopy(m, p, v, 0, len); p += len;
                }
                return unicode ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
            }
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    static string Literal(object v)
    {
        if (v == null) return "NULL";
        if (v is string s) return "'" + s.Replace("'", "''") + "'";
        if (v is bool b) return b ? "1" : "0";
        if (v is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    // Replaces @name outside string literals with the parameter's literal.
    static string Substitute(string sql, Dictionary<string, string> literals)
    {
        StringBuilder sb = new StringBuilder();
        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            if (c == '\'')
            {
                int j = i + 1;
                while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\''))) j += sql[j] == '\'' ? 2 : 1;
                sb.Append(sql, i, Math.Min(j + 1, sql.Length) - i);
                i = j + 1;
            }
            else if (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
            {
                int j = i + 1;
                while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                string name = sql.Substring(i, j - i);
                sb.Append(literals.TryGetValue(name, out string lit) ? lit : name);
                i = j;
            }
            else { sb.Append(c); i++; }
        }
        return sb.ToString();
    }

    // ---- T-SQL to PostgreSQL ----

    static readonly Regex Use = new Regex(@"^\s*USE\s+(\[[^\]]+\]|\w+)\s*;?", RegexOptions.IgnoreCase);
    static readonly Regex CreateDatabase = new Regex(@"^\s*CREATE\s+DATABASE\s+(\[[^\]]+\]|\w+)\s*;?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex DatePart = new Regex(@"\b(DATEADD|DATEDIFF)\s*\(\s*(D|DD|DAY)\s*,", RegexOptions.IgnoreCase);
    static readonly Regex CreateTable = new Regex(@"\bCREATE\s+TABLE\b", RegexOptions.IgnoreCase);
    static readonly (Regex, string)[] ColumnTypes =
    {
        (new Regex(@"\bn?varchar\s*\(\s*max\s*\)", RegexOptions.IgnoreCase), "text"),
        (new Regex(@"\bnvarchar\b", RegexOptions.IgnoreCase), "varchar"),
        (new Regex(@"\bnchar\b", RegexOptions.IgnoreCase), "char"),
        (new Regex(@"\bdatetime\b", RegexOptions.IgnoreCase), "timestamp"),
        (new Regex(@"\bfloat\b", RegexOptions.IgnoreCase), "double precision"),
        (new Regex(@"\bIDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", RegexOptions.IgnoreCase), "GENERATED BY DEFAULT AS IDENTITY"),
    };

    // Runs one batch; writes its results and ends each with a DONE of the given kind.
    bool Execute(string sql, Tokens t, byte doneToken)
    {
        try
        {
            // USE is recognised only at the very start of a batch, and CREATE DATABASE only when
            // it is the whole batch. SQL Server accepts both among other statements.
            Match use = Use.Match(sql);
            if (use.Success)
            {
                string old = database;
                Open(use.Groups[1].Value);
                t.EnvChange(1, database, old);
                sql = sql.Substring(use.Length);
                if (sql.Trim().Length == 0) { t.Done(doneToken, 0, 0); return true; }
            }
            Match create = CreateDatabase.Match(sql);
            if (create.Success)
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(pgBase) { Database = "postgres" };
                using (NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString))
                {
                    c.Open();
                    using (NpgsqlCommand cmd = new NpgsqlCommand("CREATE DATABASE \"" + PgName(create.Groups[1].Value) + "\"", c))
                        cmd.ExecuteNonQuery();
                }
                t.Done(doneToken, 0, 0);
                return true;
            }
            sql = DatePart.Replace(sql, "$1('d',");
            if (CreateTable.IsMatch(sql))
                foreach ((Regex r, string to) in ColumnTypes) sql = r.Replace(sql, to);

            Dictionary<string, string> spelling = Spellings(sql);
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    t.ColumnMetadata(reader, spelling);
                    long rows = 0;
                    while (reader.Read()) { t.Row(reader); rows++; }
                    t.Done(doneToken, 0x11, rows, 0xC1);
                } while (reader.NextResult());
                t.Done(doneToken, 0x10, Math.Max(reader.RecordsAffected, 0));
            }
            return true;
        }
        catch (Exception e)
        {
            // Apart from a missing table, which gets SQL Server's 208, every failure is reported
            // as error 50000 with PostgreSQL's message, not SQL Server's own error number.
            t.Error(e is Npgsql.PostgresException pe && pe.SqlState == "42P01" ? 208 : 50000, e.Message);
            t.Done(doneToken, 0x02, 0);
            return false;
        }
    }

    // PostgreSQL folds names to lower case: each result column gets back the spelling the query uses.
    static Dictionary<string, string> Spellings(string sql)
    {
        Dictionary<string, string> d = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(sql, @"\b[A-Za-z_]\w*\b"))
            if (!d.ContainsKey(m.Value.ToLowerInvariant())) d[m.Value.ToLowerInvariant()] = m.Value;
        return d;
    }
}

// Writes TDS tokens.
class Tokens
{
    readonly MemoryStream ms = new MemoryStream();
    readonly List<char> kinds = new List<char>();

    public byte[] ToArray() { return ms.ToArray(); }

    void U8(int v) { ms.WriteByte((byte)v); }
    void U16(int v) { U8(v); U8(v >> 8); }
    void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    void U64(ulong v) { U32((uint)v); U32((uint)(v >> 32)); }
    void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
    void BVarchar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(int type, string now, string old)
    {
        byte[] a = Encoding.Unicode.GetBytes(now), b = Encoding.Unicode.GetBytes(old);
        U8(0xE3); U16(1 + 1 + a.Length + 1 + b.Length); U8(type);
        BVarchar(now); BVarchar(old);
    }

    public void EnvChangeBytes(int type, byte[] now)
    {
        U8(0xE3); U16(1 + 1 + now.Length + 1); U8(type);
        U8(now.Length); Bytes(now); U8(0);
    }

    public void LoginAck()
    {
        string prog = "Microsoft SQL Server";
        U8(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        U8(1);
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarchar(prog);
        Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
    }

    public void Error(int number, string message)
    {
        if (message.Length > 4000) message = message.Substring(0, 4000);
        string server = "stand-in";
        U8(0xAA); U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        U32((uint)number); U8(1); U8(16);
        UsVarchar(message); BVarchar(server); BVarchar(""); U32(1);
    }

    public void ReturnStatus(int v) { U8(0x79); U32((uint)v); }

    public void Done(byte token, ushort status, long rows, int command = 0)
    {
        U8(token); U16(status); U16(command); U64((ulong)rows);
    }

    // The result column's SQL Server type: int, bigint, smallint, float, datetime, bit, else nvarchar.
    static char Kind(Type t)
    {
        if (t == typeof(int)) return 'i';
        if (t == typeof(long)) return 'l';
        if (t == typeof(short)) return 's';
        // Decimal results are sent as float and date results as datetime, so they do not come back
        // with SQL Server's decimal and date types.
        if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return 'f';
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return 'd';
        if (t == typeof(bool)) return 'b';
        return 'n';
    }

    public void ColumnMetadata(NpgsqlDataReader r, Dictionary<string, string> spelling)
    {
        kinds.Clear();
        U8(0x81); U16(r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            char k = Kind(r.GetFieldType(i));
            kinds.Add(k);
            U32(0); U16(0x0009);
            switch (k)
            {
                case 'i': U8(0x26); U8(4); break;
                case 'l': U8(0x26); U8(8); break;
                case 's': U8(0x26); U8(2); break;
                case 'f': U8(0x6D); U8(8); break;
                case 'd': U8(0x6F); U8(8); break;
                case 'b': U8(0x68); U8(1); break;
                // Every other type, text included, goes out as nvarchar with an 8000-byte limit,
                // and Row cuts values at 4000 characters. SQL Server would send nvarchar(max) and
                // other types in full.
                default: U8(0xE7); U16(8000); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
            }
            string name = r.GetName(i);
            if (name == "?column?") name = "";
            BVarchar(spelling.TryGetValue(name, out string s) ? s : name);
        }
    }

    public void Row(NpgsqlDataReader r)
    {
        U8(0xD1);
        for (int i = 0; i < kinds.Count; i++)
        {
            bool isNull = r.IsDBNull(i);
            switch (kinds[i])
            {
                case 'i': if (isNull) U8(0); else { U8(4); U32((uint)r.GetInt32(i)); } break;
                case 'l': if (isNull) U8(0); else { U8(8); U64((ulong)r.GetInt64(i)); } break;
                case 's': if (isNull) U8(0); else { U8(2); U16(r.GetInt16(i)); } break;
                case 'f': if (isNull) U8(0); else { U8(8); U64((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(r.GetValue(i), CultureInfo.InvariantCulture))); } break;
                case 'b': if (isNull) U8(0); else { U8(1); U8(r.GetBoolean(i) ? 1 : 0); } break;
                case 'd':
                    if (isNull) U8(0);
                    else
                    {
                        object v = r.GetValue(i);
                        DateTime d = v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                        TimeSpan since = d - new DateTime(1900, 1, 1);
                        int days = (int)Math.Floor(since.TotalDays);
                        U8(8); U32((uint)days); U32((uint)Math.Round((since - TimeSpan.FromDays(days)).TotalMilliseconds * 3 / 10));
                    }
                    break;
                default:
                    if (isNull) U16(0xFFFF);
                    else
                    {
                        object v = r.GetValue(i);
                        string s = v is TimeSpan ts ? ts.ToString("c", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                        if (s.Length > 4000) s = s.Substring(0, 4000);
                        U16(s.Length * 2); Bytes(Encoding.Unicode.GetBytes(s));
                    }
                    break;
            }
        }
    }
}
