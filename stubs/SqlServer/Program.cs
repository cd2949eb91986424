// Stand-in for Microsoft SQL Server (database 'Register'): a TDS 7.4 listener on 127.0.0.1 that the program's
// unchanged System.Data.SqlClient connects to. Each batch or sp_executesql call is translated from T-SQL
// (Tsql.cs) and run on PostgreSQL 15 through Npgsql; results, row counts, transactions and errors go back
// as SQL Server sends them.
//   SqlServer [port]                      listen (default 11433)
//   SqlServer --init file.sql ...         recreate database 'register' and load T-SQL files (batches split on GO)
// PostgreSQL: PGHOST/PGPORT (default 127.0.0.1:5432), database STANDIN_DB (default register); the SQL login (sa/register) is the PostgreSQL role.
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

/// <summary>
/// Program gives each accepted connection its own thread and Session, which reads TDS messages,
/// runs batches, sp_executesql calls and transaction requests on its own PostgreSQL connection, and
/// writes the reply tokens out through Flush. Init drives the same Session without a socket: Flush
/// then drops the tokens, and errors are only counted from Errors. Unlike SQL Server, it accepts
/// only loopback connections, never offers encryption at pre-login, runs sp_executesql as its one
/// stored procedure, and reports the Thai_CI_AS collation for the session and for every string
/// column.
/// </summary>
static class Program
{
    public static string PgHost = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1";
    public static int PgPort = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432");
    public static string Db = Environment.GetEnvironmentVariable("STANDIN_DB") ?? "register";

    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length > 0 && args[0] == "--init") return Init(args.Skip(1).ToArray());
        int port = args.Length > 0 ? int.Parse(args[0]) : 11433;
        // The listener binds to loopback only and defaults to port 11433, where a default SQL
        // Server instance uses port 1433.
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL at {PgHost}:{PgPort}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => { using (c) new Session(c.GetStream()).Serve(); }) { IsBackground = true }.Start();
        }
    }

    public static string ConnString(string user, string pwd, string db)
    {
        // DateStyle DMY: text dates are read day-first, as SQL Server does for a Thai login (dateformat dmy)
        var b = new NpgsqlConnectionStringBuilder { Host = PgHost, Port = PgPort, Username = user, Password = pwd, Database = db, IncludeErrorDetail = true, ApplicationName = "SqlServer stand-in", Options = "-c DateStyle=ISO,DMY" };
        var tz = TimeZoneInfo.Local.Id;
        if (tz.Contains('/') || tz == "UTC") b.Timezone = tz;
        return b.ConnectionString;
    }

    static int Init(string[] files)
    {
        string db = Db;
        using (var c = new NpgsqlConnection(ConnString("sa", "register", "postgres")))
        {
            c.Open();
            new NpgsqlCommand($"DROP DATABASE IF EXISTS {db} WITH (FORCE)", c).ExecuteNonQuery();
            new NpgsqlCommand($"CREATE DATABASE {db} TEMPLATE template0 ENCODING 'UTF8' LOCALE_PROVIDER icu ICU_LOCALE 'und'", c).ExecuteNonQuery();
        }
        using (var c = new NpgsqlConnection(ConnString("sa", "register", db)))
        {
            c.Open();
            using var s = typeof(Program).Assembly.GetManifestResourceStream("prelude.sql");
            new NpgsqlCommand(new StreamReader(s).ReadToEnd(), c).ExecuteNonQuery();
        }
        NpgsqlConnection.ClearAllPools();
        var ses = new Session(null);
        ses.Open("sa", "register", db);
        int errors = 0;
        foreach (var f in files)
        {
            var batches = Regex.Split(File.ReadAllText(f), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            int line = 1;
            foreach (var b in batches)
            {
                ses.Errors.Clear();
                ses.Batch(b, null, false);
                foreach (var e in ses.Errors) { Console.Error.WriteLine($"{f}: batch at line {line}: {e}"); errors++; }
                line += b.Count(ch => ch == '\n');
            }
        }
        Console.WriteLine($"Loaded {string.Join(", ", files)} into database '{db}'" + (errors > 0 ? $" with {errors} error(s)" : ""));
        return errors > 0 ? 1 : 0;
    }
}

/// <summary>One client connection: TDS packets in, T-SQL on PostgreSQL, TDS tokens out.</summary>
sealed class Session
{
    /// <summary>
    /// The login's collation change and every string column carry this one collation, whatever the
    /// column's own collation is; SQL Server sends each column's collation.
    /// </summary>
    static readonly byte[] Collation = { 0x1E, 0x04, 0xD0, 0x00, 0x00 };   // Thai_CI_AS (LCID 0x041E, code page 874)
    static readonly ConcurrentDictionary<(uint, short), (bool notNull, string rel)> Cols = new();
    static readonly ConcurrentDictionary<string, string> Spell = new();
    static int spellLoaded;

    readonly Stream net;
    public NpgsqlConnection Pg;
    public List<string> Errors = new();
    readonly MemoryStream o = new();
    int packetSize = 4096, lastDone = -1; byte packetId;
    bool inTx; long txId, txSeq;
    string database = "master";

    public Session(Stream s) { net = s; }

    // ---------- packets ----------
    byte[] Read(out byte type, out byte status)
    {
        var ms = new MemoryStream(); var h = new byte[8]; type = 0; status = 0; bool first = true;
        while (true)
        {
            net.ReadExactly(h);
            if (first) { type = h[0]; status = h[1]; first = false; }
            int len = h[2] << 8 | h[3];
            var b = new byte[len - 8]; net.ReadExactly(b); ms.Write(b);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }
    void Flush()
    {
        if (lastDone >= 0) o.GetBuffer()[lastDone] &= 0xFE;   // no DONE_MORE on the last DONE
        var data = o.ToArray(); o.SetLength(0); lastDone = -1;
        if (net == null) return;
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var h = new byte[] { 0x04, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, ++packetId, 0 };
            net.Write(h); net.Write(data, off, n); off += n;
        } while (off < data.Length);
        net.Flush();
    }

    // ---------- token writing ----------
    void B(byte b) => o.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    void U64(long v) { U32(v & 0xFFFFFFFF); U32(v >> 32); }
    void Bytes(byte[] b) => o.Write(b);
    void BStr(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsStr(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void Done(byte token, int status, long count, int cmd = 0)   // cmd: 0xC1 SELECT (not counted by ExecuteNonQuery), 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE
    {
        B(token); lastDone = (int)o.Position; U16(status | 1); U16(cmd); U64(count);
    }
    void Env(byte type, byte[] nv, byte[] ov, bool bytes)
    {
        B(0xE3); U16(3 + nv.Length + ov.Length); B(type);
        B((byte)(bytes ? nv.Length : nv.Length / 2)); Bytes(nv); B((byte)(bytes ? ov.Length : ov.Length / 2)); Bytes(ov);
    }
    void EnvStr(byte type, string nv, string ov) => Env(type, Encoding.Unicode.GetBytes(nv), Encoding.Unicode.GetBytes(ov), false);
    void Error(int number, string msg, byte cls = 16, bool rpc = false)
    {
        Errors.Add(msg);
        var srv = Environment.MachineName;
        if (msg.Length > 4000) msg = msg[..4000];
        B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4);
        U32(number); B(1); B(cls); UsStr(msg); BStr(srv); BStr(""); U32(1);
        Done(rpc ? (byte)0xFF : (byte)0xFD, 0x02, 0);
    }

    // ---------- main loop ----------
    public void Serve()
    {
        try
        {
            while (true)
            {
                var m = Read(out var type, out var status);
                // A reset-connection request only rolls back an open transaction and clears the
                // nesting count; SQL Server's reset also clears session state such as temporary
                // tables and SET options.
                if ((status & 0x08) != 0) { if (inTx) Simple("ROLLBACK"); inTx = false; nest = 0; }   // reset connection (pool reuse)
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(m)) return; break;
                    case 0x01: Batch(Encoding.Unicode.GetString(m, Headers(m), m.Length - Headers(m)), null, false); break;
                    case 0x03: Rpc(m); break;
                    case 0x0E: Tm(m); break;
                    case 0x06: Done(0xFD, 0x20, 0); Flush(); break;
                    default: Error(50000, $"Unsupported TDS packet type {type}."); Flush(); break;
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            try { if (inTx) Simple("ROLLBACK"); } catch (Exception) { }
            Pg?.Dispose();
        }
    }
    static int Headers(byte[] m) => (int)BinaryPrimitives.ReadUInt32LittleEndian(m);

    void PreLogin()
    {
        // VERSION 16.0.1000, ENCRYPTION 2 (not supported), INSTOPT 0, THREADID empty, MARS 0
        byte[] opt = { 0, 6, 1, 1, 2, 1, 3, 0, 4, 1 };
        int off = opt.Length / 2 * 5 + 1;
        var data = new byte[] { 16, 0, 0x03, 0xE8, 0, 0, 2, 0, 0 };
        int d = 0;
        for (int i = 0; i < opt.Length; i += 2)
        { B(opt[i]); B((byte)((off + d) >> 8)); B((byte)(off + d)); B(0); B(opt[i + 1]); d += opt[i + 1]; }
        B(0xFF); Bytes(data); Flush();
    }

    bool Login(byte[] m)
    {
        string S(int at) { int ib = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at)), cc = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2)); return Encoding.Unicode.GetString(m, ib, cc * 2); }
        int size = BinaryPrimitives.ReadInt32LittleEndian(m.AsSpan(8));
        string user = S(40), db = S(68);
        int ib = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(44)), cc = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(46));
        var pw = new byte[cc * 2];
        for (int i = 0; i < pw.Length; i++) { int b = m[ib + i] ^ 0xA5; pw[i] = (byte)((b << 4 & 0xF0) | (b >> 4)); }
        // An empty database name falls back to Register, where SQL Server uses the login's default
        // database.
        if (db == "") db = "Register";
        try { Open(user, Encoding.Unicode.GetString(pw), db.Equals("register", StringComparison.OrdinalIgnoreCase) ? Program.Db : db.ToLowerInvariant()); }
        catch (PostgresException e) when (e.SqlState == "3D000") { Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11); Flush(); return false; }
        catch (Exception e) { Error(18456, $"Login failed for user '{user}'. ({e.Message})", 14); Flush(); return false; }
        if (size < 512 || size > 32767) size = 4096;
        Env(1, Encoding.Unicode.GetBytes(db), Encoding.Unicode.GetBytes("master"), false);
        database = db;
        Env(7, Collation, Array.Empty<byte>(), true);
        EnvStr(2, "Thai", "");
        EnvStr(4, size.ToString(), "4096");
        const string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4); B(1); Bytes(new byte[] { 0x74, 0, 0, 4 }); BStr(prog); Bytes(new byte[] { 16, 0, 0x03, 0xE8 });
        Done(0xFD, 0, 0); Flush();
        packetSize = size;
        return true;
    }

    public void Open(string user, string pwd, string db)
    {
        Pg = new NpgsqlConnection(Program.ConnString(user, pwd, db));
        Pg.Open();
        if (Interlocked.Exchange(ref spellLoaded, 1) == 0)
            try { using var r = new NpgsqlCommand("select lname, name from tsql.names", Pg).ExecuteReader(); while (r.Read()) Spell[r.GetString(0)] = r.GetString(1); }
            catch (PostgresException) { spellLoaded = 0; }
    }

    void Simple(string sql) { using var c = new NpgsqlCommand(sql, Pg); c.ExecuteNonQuery(); }

    // ---------- transactions ----------
    void Tm(byte[] m)
    {
        int req = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(Headers(m)));
        string kind = req switch { 5 => "begin", 7 => "commit", 8 => "rollback", _ => "nop" };
        Errors.Clear();
        TxOp(kind);
        if (Errors.Count == 0) Done(0xFD, 0, 0);
        Flush();
    }
    int nest;   // @@TRANCOUNT - 1
    void TxOp(string kind)
    {
        var id = BitConverter.GetBytes(txId);
        try
        {
            switch (kind)
            {
                case "begin":
                    if (inTx) { nest++; return; }   // nested BEGIN TRAN: one PostgreSQL transaction
                    Simple("BEGIN"); inTx = true; txId = ++txSeq + ((long)Environment.ProcessId << 32);
                    Env(8, BitConverter.GetBytes(txId), Array.Empty<byte>(), true); break;
                case "commit":
                    if (!inTx) { Error(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); return; }
                    if (nest > 0) { nest--; return; }
                    inTx = false; Simple("COMMIT"); Env(9, Array.Empty<byte>(), id, true); break;
                case "rollback":
                    if (!inTx) { Error(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION."); return; }
                    inTx = false; nest = 0; Simple("ROLLBACK"); Env(10, Array.Empty<byte>(), id, true); break;
            }
        }
        catch (PostgresException e) { SendError(e, false); }
    }

    // ---------- batches and RPC ----------
    /// <summary>Runs a T-SQL batch; prm holds the sp_executesql parameters (name with @, lower case).</summary>
    public void Batch(string sql, Dictionary<string, NpgsqlParameter> prm, bool rpc)
    {
        if (!rpc) Errors.Clear();
        try
        {
            foreach (var st in Tsql.Parse(sql)) if (!Exec(st, prm, rpc)) break;
        }
        catch (Exception e) when (e is FormatException or NotSupportedException) { Error(102, e.Message, 16, rpc); }
        catch (Exception e) when (e is not IOException) { Error(50000, e.Message, 16, rpc); Console.Error.WriteLine(e); }
        if (rpc) { B(0x79); U32(0); Done(0xFE, Errors.Count > 0 ? 2 : 0, 0); }
        else if (lastDone < 0) Done(0xFD, 0, 0);
        Flush();
    }

    bool Exec(Tsql.Stmt st, Dictionary<string, NpgsqlParameter> prm, bool rpc)
    {
        if (st.Then != null)
        {
            var cond = Tsql.Condition(st.T);
            var rows = Run(cond, prm, rpc, true);
            if (rows == null) return false;
            if ((int)rows[0][0] == 1) foreach (var s in st.Then) if (!Exec(s, prm, rpc)) return false;
            return true;
        }
        Tsql.Tr tr;
        try { tr = Tsql.Translate(st.T); }
        catch (Exception e) when (e is FormatException or NotSupportedException or ArgumentException) { Error(102, e.Message, 16, rpc); return false; }
        return tr.Kind == "nop" || Run(tr, prm, rpc, false) != null;
    }

    /// <summary>Runs one translated statement (inside a savepoint when a transaction is open) and writes its result.</summary>
    List<object[]> Run(Tsql.Tr tr, Dictionary<string, NpgsqlParameter> prm, bool rpc, bool quiet)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        using var cmd = new NpgsqlCommand(tr.Sql, Pg);
        foreach (var p in tr.Params)
        {
            if (tr.Lits != null && tr.Lits.TryGetValue(p, out var lit)) { cmd.Parameters.Add(new NpgsqlParameter { Value = lit, NpgsqlDbType = NpgsqlDbType.Unknown }); continue; }
            if (prm == null || !prm.TryGetValue(p.ToLowerInvariant(), out var v)) { Error(137, $"Must declare the scalar variable \"{p}\".", 15, rpc); return null; }
            cmd.Parameters.Add(v.Clone());
        }
        if (inTx) Simple("SAVEPOINT tds_stmt");
        if (cmd.Parameters.Any(p => p.NpgsqlDbType == NpgsqlDbType.Unknown && p.Value is string s && (s.Trim() == "" || TimeOnly.IsMatch(s)))) EmptyToZero(cmd);
        var rows = new List<object[]>(); string[] types = null; System.Collections.ObjectModel.ReadOnlyCollection<Npgsql.Schema.NpgsqlDbColumn> schema = null;
        long affected; int fields;
        try
        {
            using (var r = cmd.ExecuteReader())
            {
                fields = r.FieldCount;
                if (fields > 0)
                {
                    types = Enumerable.Range(0, fields).Select(r.GetDataTypeName).ToArray();
                    schema = r.GetColumnSchema();
                    while (r.Read()) { var row = new object[fields]; r.GetValues(row); rows.Add(row); }
                }
                affected = r.RecordsAffected;
            }
            if (inTx) Simple("RELEASE SAVEPOINT tds_stmt");
            if (tr.ViewSelect != null) ViewOrigins(tr);
            if (tr.Spell.Count > 0) SaveSpellings(tr.Spell);
        }
        catch (PostgresException e)
        {
            if (inTx) Simple("ROLLBACK TO SAVEPOINT tds_stmt; RELEASE SAVEPOINT tds_stmt");
            SendError(e, rpc); return null;
        }
        catch (Exception e) when (e is InvalidCastException or OverflowException or NpgsqlException or InvalidOperationException or FormatException)
        {
            if (inTx && Pg.State == System.Data.ConnectionState.Open) Simple("ROLLBACK TO SAVEPOINT tds_stmt; RELEASE SAVEPOINT tds_stmt");
            Error(50000, e.Message, 16, rpc); return null;
        }
        if (quiet) return rows;
        if (fields > 0)
        {
            long at = o.Length; int ld = lastDone;
            try { WriteResult(tr, rows, types, schema); }
            catch (Exception e) when (e is not IOException) { Console.Error.WriteLine(e); o.SetLength(at); lastDone = ld; Error(50000, e.Message, 16, rpc); return null; }
            Done(done, 0x10, rows.Count, 0xC1);
        }
        else if (tr.Kind == "dml" && affected >= 0)
            Done(done, 0x10, affected, tr.Sql.StartsWith("insert") ? 0xC3 : tr.Sql.StartsWith("delete") ? 0xC4 : 0xC5);
        else Done(done, 0, 0);
        return rows;
    }

    /// <summary>Spellings of view columns that come from '*': those of the table or view they come from.</summary>
    void ViewOrigins(Tsql.Tr tr)
    {
        IList<Npgsql.Schema.NpgsqlDbColumn> sc;
        using (var c = new NpgsqlCommand($"select * from ({tr.ViewSelect}) q limit 0", Pg)) using (var r = c.ExecuteReader()) sc = r.GetColumnSchema();
        LoadCols(sc);
        foreach (var col in sc)
        {
            var rel = Cols.GetValueOrDefault((col.TableOID, col.ColumnAttributeNumber ?? 0)).rel;
            if (rel != null && Spell.TryGetValue(rel + "." + col.ColumnName, out var s)) tr.Spell.TryAdd(tr.View + "." + col.ColumnName, s);
        }
    }
    void LoadCols(IList<Npgsql.Schema.NpgsqlDbColumn> schema)
    {
        var need = schema.Where(c => c.TableOID != 0 && !Cols.ContainsKey((c.TableOID, c.ColumnAttributeNumber ?? 0))).Select(c => (long)c.TableOID).Distinct().ToArray();
        if (need.Length == 0) return;
        using var cmd = new NpgsqlCommand("select attrelid::int8, attnum, attnotnull, relname::text from pg_attribute join pg_class on pg_class.oid = attrelid where attrelid::int8 = any($1) and attnum > 0", Pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = need });
        using var r = cmd.ExecuteReader();
        while (r.Read()) Cols[((uint)r.GetInt64(0), r.GetInt16(1))] = (r.GetBoolean(2), r.GetString(3));
    }

    /// <summary>SQL Server converts '' to 0 for numbers and to 1900-01-01 for dates, and a time alone to that time on 1900-01-01;
    /// find what each parameter is used as.</summary>
    static readonly Regex TimeOnly = new(@"^\s*\d{1,2}:\d\d(:\d\d(\.\d+)?)?\s*$");
    void EmptyToZero(NpgsqlCommand cmd)
    {
        string[] types;
        try
        {
            using var c = new NpgsqlCommand($"PREPARE tds_describe AS {cmd.CommandText}; SELECT parameter_types::text[] FROM pg_prepared_statements WHERE name = 'tds_describe'; DEALLOCATE tds_describe", Pg);
            types = (string[])c.ExecuteScalar();
        }
        catch (PostgresException) { if (inTx) Simple("ROLLBACK TO SAVEPOINT tds_stmt"); return; }
        for (int i = 0; i < types.Length && i < cmd.Parameters.Count; i++)
            if (cmd.Parameters[i].Value is string s && cmd.Parameters[i].NpgsqlDbType == NpgsqlDbType.Unknown)
            {
                if (s.Trim() != "") { if (types[i].StartsWith("timestamp") && TimeOnly.IsMatch(s)) cmd.Parameters[i].Value = "1900-01-01 " + s.Trim(); continue; }
                if (types[i] is "smallint" or "integer" or "bigint" or "numeric" or "real" or "double precision") cmd.Parameters[i].Value = "0";
                else if (types[i].StartsWith("timestamp") || types[i] == "date") cmd.Parameters[i].Value = "1900-01-01";
            }
    }

    void SaveSpellings(Dictionary<string, string> sp)
    {
        var add = sp.Where(kv => Spell.GetValueOrDefault(kv.Key) != kv.Value).ToList();
        if (add.Count == 0) return;
        foreach (var (k, v) in add) Spell[k] = v;
        using var c = new NpgsqlCommand("insert into tsql.names select * from unnest($1::text[], $2::text[]) on conflict (lname) do update set name = excluded.name", Pg);
        c.Parameters.Add(new NpgsqlParameter { Value = add.Select(kv => kv.Key).ToArray() });
        c.Parameters.Add(new NpgsqlParameter { Value = add.Select(kv => kv.Value).ToArray() });
        c.ExecuteNonQuery();
    }

    void SendError(PostgresException e, bool rpc)
    {
        string Q(string m) { var x = Regex.Match(m, "\"([^\"]*)\""); return x.Success ? x.Groups[1].Value : ""; }
        // Only these SQLSTATE codes get SQL Server error numbers, with wording that is not SQL
        // Server's own: a unique constraint that is not the primary key is still reported as a
        // PRIMARY KEY violation, which SQL Server words as a UNIQUE KEY constraint under the same
        // number 2627, and every error goes out with severity 16.
        var (num, msg) = e.SqlState switch
        {
            "42P01" => (208, $"Invalid object name '{Q(e.MessageText)}'."),
            "42703" => (207, $"Invalid column name '{Q(e.MessageText)}'."),
            "23505" => (2627, $"Violation of PRIMARY KEY constraint '{e.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{e.TableName}'. {e.Detail}"),
            "23502" => (515, $"Cannot insert the value NULL into column '{e.ColumnName}', table '{database}.dbo.{e.TableName}'; column does not allow nulls. INSERT fails."),
            "23503" => (547, $"The statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\". {e.Detail}"),
            "23514" => (547, $"The statement conflicted with the CHECK constraint \"{e.ConstraintName}\"."),
            "22001" => (8152, "String or binary data would be truncated."),
            "22003" => (8115, "Arithmetic overflow error converting expression to data type. " + e.MessageText),
            "22012" => (8134, "Divide by zero error encountered."),
            "22P02" or "22007" or "22008" => (245, "Conversion failed: " + e.MessageText),
            "42P07" => (2714, $"There is already an object named '{Q(e.MessageText)}' in the database."),
            "42601" => (102, "Incorrect syntax: " + e.MessageText),
            "40P01" => (1205, "Transaction was deadlocked and has been chosen as the deadlock victim."),
            _ => (50000, e.MessageText + (e.Detail != null ? " " + e.Detail : ""))
        };
        Error(num, msg, 16, rpc);
    }

    // ---------- results ----------
    enum T { Int, Dec, Str, Dt, Date, Time }
    void WriteResult(Tsql.Tr tr, List<object[]> rows, string[] types, IList<Npgsql.Schema.NpgsqlDbColumn> schema)
    {
        int n = types.Length;
        // NOT NULL columns (from the table definitions) get SQL Server's fixed-length types
        LoadCols(schema);
        B(0x81); U16(n);
        var kinds = new T[n]; var lens = new int[n]; var scales = new int[n]; var nullable = new bool[n];
        for (int i = 0; i < n; i++)
        {
            var ty = types[i]; var col = schema[i];
            var info = col.TableOID != 0 ? Cols.GetValueOrDefault((col.TableOID, col.ColumnAttributeNumber ?? 0)) : default;
            string name = tr.Names != null && tr.Names.Count == n ? tr.Names[i] : col.ColumnName == "?column?" ? ""
                : Spell.GetValueOrDefault(info.rel + "." + col.ColumnName) ?? Spell.GetValueOrDefault(col.ColumnName) ?? tr.Words.GetValueOrDefault(col.ColumnName) ?? col.ColumnName;
            var m = Regex.Match(ty, @"\((\d+)(?:,\s*(\d+))?\)");
            int tm = m.Success ? int.Parse(m.Groups[1].Value) : -1;
            nullable[i] = !info.notNull || rows.Any(row => row[i] is DBNull);
            int flags = nullable[i] ? 1 : 0;
            U32(0); U16(flags);
            // Every timestamp column is sent as datetime, so fractions finer than 1/300 second are
            // rounded away, unlike a datetime2 column in SQL Server.
            if (ty is "smallint" or "integer" or "bigint")
            {
                kinds[i] = T.Int; lens[i] = ty == "smallint" ? 2 : ty == "integer" ? 4 : 8;
                if (nullable[i]) { B(0x26); B((byte)lens[i]); } else B(lens[i] switch { 2 => 0x34, 4 => 0x38, _ => 0x7F });
            }
            else if (ty.StartsWith("numeric"))
            {
                kinds[i] = T.Dec; lens[i] = tm > 0 ? Math.Min(tm, 38) : 38;
                scales[i] = m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : rows.Select(row => row[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
                scales[i] = Math.Min(scales[i], lens[i]);
                B(0x6A); B(17); B((byte)lens[i]); B((byte)scales[i]);
            }
            else if (ty.StartsWith("timestamp")) { kinds[i] = T.Dt; if (nullable[i]) { B(0x6F); B(8); } else B(0x3D); }
            else if (ty == "date") { kinds[i] = T.Date; B(0x28); }
            else if (ty.StartsWith("time")) { kinds[i] = T.Time; B(0x29); B(7); }
            else
            {
                // Every other column, including char, varchar and boolean values turned to text by
                // Str, is sent as nvarchar; SQL Server sends char and varchar columns in their own
                // types and code page, and bit columns as bit.
                kinds[i] = T.Str;
                for (int r = 0; r < rows.Count; r++) if (rows[r][i] is not (DBNull or string)) rows[r][i] = Str(rows[r][i]);
                int max = tm > 0 ? tm : Math.Max(1, rows.Select(row => row[i] is string s ? s.Length : 0).DefaultIfEmpty(0).Max());
                lens[i] = max > 4000 ? -1 : max * 2;
                B(0xE7); U16(lens[i] < 0 ? 0xFFFF : lens[i]); Bytes(Collation);
            }
            BStr(name);
        }
        foreach (var row in rows)
        {
            B(0xD1);
            for (int i = 0; i < n; i++) Value(kinds[i], lens[i], scales[i], nullable[i], row[i]);
        }
    }
    static string Str(object v) => v switch
    {
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v?.ToString() ?? ""
    };

    void Value(T k, int len, int scale, bool nullable, object v)
    {
        bool nul = v is DBNull;
        switch (k)
        {
            case T.Int:
                if (nullable) B((byte)(nul ? 0 : len));
                if (nul) break;
                long l = Convert.ToInt64(v);
                if (len == 2) U16((int)l); else if (len == 4) U32(l); else U64(l);
                break;
            case T.Dec:
                if (nul) { B(0); break; }
                decimal d = Convert.ToDecimal(v);
                var big = BigInteger.Parse(Math.Abs(Math.Round(d, scale)).ToString("F" + scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                var mag = new byte[16]; big.ToByteArray(true).CopyTo(mag, 0);
                B(17); B(d < 0 ? (byte)0 : (byte)1); Bytes(mag);
                break;
            case T.Dt:
                if (nullable) B((byte)(nul ? 0 : 8));
                if (nul) break;
                var dt = v is DateTime x ? (x.Kind == DateTimeKind.Utc ? x.ToLocalTime() : x) : ((DateTimeOffset)v).LocalDateTime;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                if (ticks >= 300L * 86400) { ticks = 0; days++; }
                U32(days); U32(ticks);
                break;
            case T.Date:
                if (nul) { B(0); break; }
                int dd = v is DateOnly od ? od.DayNumber : (int)(((DateTime)v).Ticks / TimeSpan.TicksPerDay);
                B(3); B((byte)dd); B((byte)(dd >> 8)); B((byte)(dd >> 16));
                break;
            case T.Time:
                if (nul) { B(0); break; }
                long t = v is TimeSpan ts ? ts.Ticks : v is TimeOnly to ? to.Ticks : ((DateTime)v).TimeOfDay.Ticks;
                B(5); U32(t & 0xFFFFFFFF); B((byte)(t >> 32));
                break;
            case T.Str:
                byte[] data = nul ? null : Encoding.Unicode.GetBytes((string)v);
                if (len >= 0) { if (nul) U16(0xFFFF); else { U16(data.Length); Bytes(data); } break; }
                if (nul) { U64(-1); break; }
                U64(data.Length); if (data.Length > 0) { U32(data.Length); Bytes(data); } U32(0);
                break;
        }
    }

    // ---------- RPC (sp_executesql) ----------
    void Rpc(byte[] m)
    {
        var r = new Rd(m, Headers(m));
        int nameLen = r.U16();
        // A procedure given by id is recognised only as id 10, sp_executesql; any other procedure,
        // by name or by id, gets error 2812, where SQL Server would run it.
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen * 2, Encoding.Unicode);
        r.U16();   // option flags
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        { Error(2812, $"Could not find stored procedure '{proc}'.", 16, true); B(0x79); U32(0); Done(0xFE, 2, 0); Flush(); return; }
        string sql = null; var prm = new Dictionary<string, NpgsqlParameter>(); int idx = 0;
        try
        {
            while (r.P < m.Length && m[r.P] != 0x80 && m[r.P] != 0xFF)
            {
                var (name, val) = ReadParam(r);
                // The second parameter, the parameter declarations, is read and not used: each
                // value keeps the type it came in with, where SQL Server converts it to the
                // declared type.
                if (idx == 0) sql = (string)val.Value;
                else if (idx > 1) prm[name.ToLowerInvariant()] = val;
                idx++;
            }
        }
        catch (Exception e) when (e is NotSupportedException or IndexOutOfRangeException or ArgumentException)
        { Error(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. " + e.Message, 16, true); B(0x79); U32(0); Done(0xFE, 2, 0); Flush(); return; }
        Errors.Clear();
        Batch(sql ?? "", prm, true);
    }

    sealed class Rd
    {
        readonly byte[] m; public int P;
        public Rd(byte[] b, int p) { m = b; P = p; }
        public int U8() => m[P++];
        public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(P)); P += 2; return v; }
        public long U32() { long v = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(P)); P += 4; return v; }
        public byte[] Take(int n) { var b = m.AsSpan(P, n).ToArray(); P += n; return b; }
        public string Str(int bytes, Encoding e) { var s = e.GetString(m, P, bytes); P += bytes; return s; }
        public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(m.AsSpan(P)); P += 8; return v; }
    }

    // varchar/char parameters come in the server's collation, Thai_CI_AS (code page 874)
    static readonly Encoding Thai = Encoding.GetEncoding(874);

    /// <summary>A parameter of the types SqlClient sends for the program's SqlDbType.Int, BigInt, Decimal, DateTime, Date,
    /// Time, Char, VarChar and NVarChar.</summary>
    static (string, NpgsqlParameter) ReadParam(Rd r)
    {
        string name = r.Str(r.U8() * 2, Encoding.Unicode);
        r.U8();   // status
        int type = r.U8(); object v; var pt = NpgsqlDbType.Unknown;
        long LE(byte[] b) { long x = 0; for (int i = b.Length - 1; i >= 0; i--) x = x << 8 | b[i]; return x; }
        switch (type)
        {
            case 0x26:   // INTN
                { r.U8(); int n = r.U8(); if (n == 0) { v = DBNull.Value; break; } long x = LE(r.Take(n)); v = n == 4 ? (int)x : x; pt = n == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint; break; }
            case 0x6F:   // DATETIMN
                {
                    r.U8(); int n = r.U8(); if (n == 0) { v = DBNull.Value; break; }
                    v = new DateTime(1900, 1, 1).AddDays((int)r.U32()).AddTicks((long)(r.U32() * (TimeSpan.TicksPerSecond / 300.0)));
                    pt = NpgsqlDbType.Timestamp; break;
                }
            case 0x6C:   // NUMERICN
                {
                    r.U8(); r.U8(); int scale = r.U8(); int n = r.U8();
                    if (n == 0) { v = DBNull.Value; break; }
                    int sign = r.U8(); var mag = new BigInteger(r.Take(n - 1), true);
                    v = (decimal)mag / (decimal)BigInteger.Pow(10, scale) * (sign == 0 ? -1 : 1); pt = NpgsqlDbType.Numeric; break;
                }
            case 0x28: { int n = r.U8(); v = n == 0 ? DBNull.Value : new DateTime(1, 1, 1).AddDays((int)LE(r.Take(3))); pt = NpgsqlDbType.Date; break; }
            case 0x29: { int sc = r.U8(), n = r.U8(); v = n == 0 ? DBNull.Value : new TimeSpan(LE(r.Take(n)) * (long)Math.Pow(10, 7 - sc)); pt = NpgsqlDbType.Time; break; }
            case 0xA7 or 0xAF or 0xE7:   // varchar, char, nvarchar
                {
                    int max = r.U16(); r.Take(5);   // collation
                    Encoding enc = type == 0xE7 ? Encoding.Unicode : Thai;
                    byte[] data;
                    if (max == 0xFFFF)   // nvarchar(max): the statement text of sp_executesql when it is long
                    {
                        ulong total = r.U64();
                        if (total == ulong.MaxValue) data = null;
                        else { var ms = new MemoryStream(); long c; while ((c = r.U32()) > 0) ms.Write(r.Take((int)c)); data = ms.ToArray(); }
                    }
                    else { int n = r.U16(); data = n == 0xFFFF ? null : r.Take(n); }
                    v = data == null ? DBNull.Value : enc.GetString(data);
                    break;
                }
            // Parameter types outside this list, such as bit, float or varbinary, end in error
            // 8016, while SQL Server accepts them.
            default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        }
        return (name, new NpgsqlParameter { Value = v, NpgsqlDbType = pt });
    }
}
