// SQL Server stand-in for BelvaVia: the TDS 7.4 side (PRELOGIN, LOGIN7, SQL batch, RPC sp_executesql, result tokens).
using System.Net.Sockets;
using System.Text;

/// <summary>
/// Speaks the server side of TDS over one TcpClient: Run reads whole messages and answers login,
/// SQL batches, sp_executesql calls and transaction requests, with the SQL itself run through
/// Session; replies are written as tokens with W and split into packets of the negotiated size.
/// </summary>
sealed class TdsConnection
{
    // LCID 0x0401 (Arabic), ignore case/accent/kana/width, sort id 0: the collation of a database made COLLATE Arabic_CI_AI.
    static readonly byte[] Collation = { 0x01, 0x04, 0xF0, 0x00, 0x00 };
    const string ServerName = "BELVAVIA";

    readonly TcpClient client;
    readonly NetworkStream net;
    int packetSize = 4096;
    Session sess;
    long tranId;

    public TdsConnection(TcpClient c) { client = c; net = c.GetStream(); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (type < 0) break;
                if (type == 0x06) { var w = new W(); Done(w, 0xFD, 0x0020, 0); Send(w); continue; }
                if ((status & 0x18) != 0) sess?.Reset();
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Tran(data); break;
                    default:
                        var w = new W(); Error(w, new SqlError(50000, "TDS message type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in."));
                        Done(w, 0xFD, 0x0002, 0); Send(w); break;
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("[tds] connection dropped: " + e); }
        finally { sess?.Dispose(); client.Close(); }
    }

    // ---- packets ----
    (int, int, byte[]) ReadMessage()
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; int type = -1, status = 0; bool first = true;
        while (true)
        {
            if (!ReadFull(hdr, 8)) return (-1, 0, null);
            int len = (hdr[2] << 8) | hdr[3];
            if (first) { type = hdr[0]; status = hdr[1]; first = false; }
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (-1, 0, null);
            ms.Write(body, 0, body.Length);
            if ((hdr[1] & 0x01) != 0) break;
        }
        return (type, status, ms.ToArray());
    }

    bool ReadFull(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int k = net.Read(b, o, n - o); if (k <= 0) return false; o += k; }
        return true;
    }

    void Send(W w, byte type = 0x04)
    {
        var data = w.ToArray(); int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
            // Every packet carries the same SPID. SQL Server instead gives each session its own.
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = 0; p[5] = 0x33; p[6] = id++; p[7] = 0;
            Buffer.BlockCopy(data, off, p, 8, n);
            net.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
    }

    // ---- login ----
    void Prelogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP (so no TLS at all), INSTOPT, THREADID, MARS = off.
        var opts = new (byte tok, byte[] val)[] {
            (0x00, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (0x01, new byte[] { 0x02 }), (0x02, new byte[] { 0 }),
            (0x03, new byte[0]), (0x04, new byte[] { 0 }) };
        var w = new W(); int off = opts.Length * 5 + 1;
        foreach (var o in opts) { w.B(o.tok); w.BE16(off); w.BE16(o.val.Length); off += o.val.Length; }
        w.B(0xFF);
        foreach (var o in opts) w.Bytes(o.val);
        Send(w);
    }

    static string Utf16(byte[] d, int ibOff, int cchOff)
    {
        int ib = BitConverter.ToUInt16(d, ibOff), cch = BitConverter.ToUInt16(d, cchOff);
        return cch == 0 || ib + cch * 2 > d.Length ? "" : Encoding.Unicode.GetString(d, ib, cch * 2);
    }

    bool Login(byte[] d)
    {
        // Only the requested packet size and the database name are read from LOGIN7. The user name
        // and password are never checked, unlike SQL Server, which refuses a login it cannot
        // authenticate.
        int wanted = BitConverter.ToInt32(d, 8);
        string db = Utf16(d, 68, 70);
        var w = new W();
        try { sess = new Session(db); }
        catch (SqlError e)
        {
            Error(w, e); Done(w, 0xFD, 0x0002, 0); Send(w);
            return false;
        }
        EnvString(w, 1, sess.CurrentDb, "master");
        w.B(0xE3); w.U16(3 + Collation.Length); w.B(7); w.B((byte)Collation.Length); w.Bytes(Collation); w.B(0);
        EnvString(w, 2, "us_english", "");
        var ack = new W();
        ack.B(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 16, 0, 0x10, 0x00 });
        w.B(0xAD); w.U16(ack.Length); w.Bytes(ack.ToArray());
        if (wanted >= 512 && wanted <= 32767) { EnvString(w, 4, wanted.ToString(), packetSize.ToString()); }
        Done(w, 0xFD, 0, 0);
        Send(w);
        if (wanted >= 512 && wanted <= 32767) packetSize = wanted;
        return true;
    }

    static void EnvString(W w, byte type, string nv, string ov)
    {
        var e = new W(); e.B(type); e.BVarChar(nv); e.BVarChar(ov);
        w.B(0xE3); w.U16(e.Length); w.Bytes(e.ToArray());
    }

    // ---- requests ----
    static int SkipHeaders(byte[] d)
    {
        if (d.Length >= 4) { int total = BitConverter.ToInt32(d, 0); if (total >= 4 && total <= d.Length && total < 1024) return total; }
        return 0;
    }

    void Batch(byte[] d)
    {
        int o = SkipHeaders(d);
        string sql = Encoding.Unicode.GetString(d, o, d.Length - o);
        Respond(sql, null, false);
    }

    void Rpc(byte[] d)
    {
        var r = new R(d, SkipHeaders(d));
        int nameLen = r.U16();
        bool exec;
        if (nameLen == 0xFFFF) exec = r.U16() == 10;
        else exec = r.Str(nameLen).TrimEnd(']').EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase);
        r.U16();
        var vals = new List<(string, object)>();
        try
        {
            while (r.More && r.Peek != 0xFF && r.Peek != 0x80)
            {
                string name = r.Str(r.B());
                r.B();
                vals.Add((name, r.Value()));
            }
        }
        catch (SqlError e) { var w = new W(); Error(w, e); Done(w, 0xFE, 0x0002, 0); Send(w); return; }
        // Only sp_executesql is run. Any other procedure call gets error 2812 here, whereas SQL
        // Server runs any stored procedure that exists.
        if (!exec || vals.Count == 0 || !(vals[0].Item2 is string sql))
        {
            var w = new W(); Error(w, new SqlError(2812, "Only sp_executesql is supported by the SQL Server stand-in.")); Done(w, 0xFE, 0x0002, 0); Send(w); return;
        }
        var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (n, v) in vals.Skip(2)) pars[n.StartsWith("@") ? n : "@" + n] = v;
        Respond(sql, pars, true);
    }

    // Transaction manager request (SqlConnection.BeginTransaction, Commit, Rollback): 5 begin, 7 commit, 8 rollback.
    void Tran(byte[] d)
    {
        int o = SkipHeaders(d), req = d.Length >= o + 2 ? BitConverter.ToUInt16(d, o) : 0;
        var w = new W();
        try
        {
            if (req != 5 && req != 7 && req != 8) throw new SqlError(50000, "Transaction request " + req + " is not supported by the SQL Server stand-in.");
            sess.Transaction(req == 5 ? "BEGIN" : req == 7 ? "COMMIT" : "ROLLBACK");
        }
        catch (SqlError e) { Error(w, e); Done(w, 0xFD, 0x0002, 0); Send(w); return; }
        var e8 = new W(); e8.B((byte)(req == 5 ? 8 : req == 7 ? 9 : 10));
        if (req == 5) { e8.B(8); e8.I64(++tranId); e8.B(0); } else { e8.B(0); e8.B(8); e8.I64(tranId); }
        w.B(0xE3); w.U16(e8.Length); w.Bytes(e8.ToArray());
        Done(w, 0xFD, 0, 0); Send(w);
    }

    void Respond(string sql, Dictionary<string, object> pars, bool rpc)
    {
        var w = new W();
        byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
        var results = new List<Result>();
        try
        {
            foreach (var res in sess.Execute(sql, pars)) results.Add(res);
        }
        catch (SqlError e)
        {
            Error(w, e);
            if (rpc) { w.B(0x79); w.I32(0); Done(w, 0xFE, 0x0002, 0); } else Done(w, 0xFD, 0x0002, 0);
            Send(w); return;
        }
        catch (Exception e)
        {
            Error(w, new SqlError(50000, "SQL Server stand-in: " + e.Message));
            Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0x0002, 0); Send(w); return;
        }
        try
        {
            for (int i = 0; i < results.Count; i++)
            {
                var res = results[i];
                bool last = i == results.Count - 1;
                if (res.Cols != null) { ColMetadata(w, res.Cols); foreach (var row in res.Rows) Row(w, res.Cols, row); }
                int status = (res.Count >= 0 ? 0x10 : 0) | (last && !rpc ? 0 : 0x01);
                Done(w, doneTok, status, res.Count < 0 ? 0 : res.Count, res.Cmd);
            }
        }
        catch (SqlError e)
        {
            w = new W(); Error(w, e);
            if (rpc) Done(w, 0xFE, 0x0002, 0); else Done(w, 0xFD, 0x0002, 0);
            Send(w); return;
        }
        if (rpc) { w.B(0x79); w.I32(0); Done(w, 0xFE, 0, 0); }
        else if (results.Count == 0) Done(w, 0xFD, 0, 0);
        Send(w);
    }

    // ---- tokens ----
    static void Done(W w, byte tok, int status, long count, int cmd = 0xE0)
    {
        w.B(tok); w.U16(status); w.U16(cmd); w.I64(count);
    }

    static void Error(W w, SqlError e)
    {
        var b = new W();
        b.I32(e.Number); b.B(1); b.B(e.Class);
        string msg = e.Message.Length > 4000 ? e.Message.Substring(0, 4000) : e.Message;
        b.U16(msg.Length); b.Bytes(Encoding.Unicode.GetBytes(msg));
        b.BVarChar(ServerName); b.BVarChar(""); b.I32(1);
        w.B(0xAA); w.U16(b.Length); w.Bytes(b.ToArray());
    }

    static void ColMetadata(W w, List<Col> cols)
    {
        w.B(0x81); w.U16(cols.Count);
        foreach (var c in cols)
        {
            w.I32(0); w.U16(0x0001 | 0x0008);
            switch (c.Type)
            {
                case TT.Int4: w.B(0x26); w.B(4); break;
                case TT.Int8: w.B(0x26); w.B(8); break;
                case TT.Money: w.B(0x6E); w.B(8); break;
                case TT.Decimal: w.B(0x6A); w.B(17); w.B(c.Prec); w.B(c.Scale); break;
                case TT.Float: w.B(0x6D); w.B(8); break;
                case TT.Bit: w.B(0x68); w.B(1); break;
                // Every column type not listed above is described as nvarchar with this one fixed
                // collation, and its values are sent as UTF-16 text. SQL Server instead reports
                // each column's own type and collation.
                default: w.B(0xE7); w.U16(c.Max ? 0xFFFF : 8000); w.Bytes(Collation); break;
            }
            w.BVarChar(c.Name);
        }
    }

    static void Row(W w, List<Col> cols, object[] row)
    {
        w.B(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; var v = row[i];
            switch (c.Type)
            {
                case TT.Int4:
                    if (v == null) { w.B(0); break; }
                    long l4 = ToLong(v, "int");
                    if (l4 < int.MinValue || l4 > int.MaxValue) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type int.");
                    w.B(4); w.I32((int)l4); break;
                case TT.Int8:
                    if (v == null) { w.B(0); break; }
                    w.B(8); w.I64(ToLong(v, "bigint")); break;
                case TT.Money:
                    if (v == null) { w.B(0); break; }
                    long m = (long)decimal.Round(ToDec(v) * 10000m);
                    w.B(8); w.I32((int)(m >> 32)); w.I32((int)(m & 0xFFFFFFFF)); break;
                case TT.Decimal:
                    if (v == null) { w.B(0); break; }
                    decimal dv = decimal.Round(ToDec(v), c.Scale);
                    decimal scaled = Math.Abs(dv) * Pow10(c.Scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(scaled));
                    w.B(17); w.B((byte)(dv < 0 ? 0 : 1)); w.I32(bits[0]); w.I32(bits[1]); w.I32(bits[2]); w.I32(0); break;
                case TT.Float:
                    if (v == null) { w.B(0); break; }
                    w.B(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture))); break;
                case TT.Bit:
                    if (v == null) { w.B(0); break; }
                    w.B(1); w.B((byte)(ToLong(v, "bit") != 0 ? 1 : 0)); break;
                default:
                    string s = v == null ? null : v switch
                    {
                        string x => x,
                        double dd => dd.ToString("0.###############", System.Globalization.CultureInfo.InvariantCulture),
                        byte[] bb => Encoding.UTF8.GetString(bb),
                        _ => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)
                    };
                    if (c.Max)
                    {
                        if (s == null) { w.I64(-1); break; }
                        var b = Encoding.Unicode.GetBytes(s);
                        w.I64(b.Length); if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); } w.I32(0);
                    }
                    else if (s == null) w.U16(0xFFFF);
                    else { var b = Encoding.Unicode.GetBytes(s); w.U16(b.Length); w.Bytes(b); }
                    break;
            }
        }
    }

    static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

    static long ToLong(object v, string type)
    {
        switch (v)
        {
            case long l: return l;
            case double d: return (long)Math.Truncate(d);
            case string s when long.TryParse(s.Trim(), out var r): return r;
            default: throw new SqlError(245, "Conversion failed when converting the varchar value '" + v + "' to data type " + type + ".");
        }
    }

    static decimal ToDec(object v)
    {
        switch (v)
        {
            case long l: return l;
            case double d: return (decimal)d;
            case string s when decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var r): return r;
            default: throw new SqlError(8114, "Error converting data type varchar to numeric.");
        }
    }

    // ---- little-endian writer and RPC reader ----
    sealed class W
    {
        readonly MemoryStream m = new MemoryStream();
        public int Length => (int)m.Length;
        public byte[] ToArray() => m.ToArray();
        public void B(byte b) => m.WriteByte(b);
        public void Bytes(byte[] b) => m.Write(b, 0, b.Length);
        public void U16(int v) { m.WriteByte((byte)v); m.WriteByte((byte)(v >> 8)); }
        public void BE16(int v) { m.WriteByte((byte)(v >> 8)); m.WriteByte((byte)v); }
        public void I32(int v) => Bytes(BitConverter.GetBytes(v));
        public void I64(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }

    sealed class R
    {
        readonly byte[] d; int p;
        public R(byte[] d, int p) { this.d = d; this.p = p; }
        public bool More => p < d.Length;
        public byte Peek => d[p];
        public byte B() => d[p++];
        public int U16() { int v = BitConverter.ToUInt16(d, p); p += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(d, p); p += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(d, p); p += 8; return v; }
        public byte[] Take(int n) { var r = new byte[n]; Buffer.BlockCopy(d, p, r, 0, n); p += n; return r; }
        public string Str(int chars) { var s = Encoding.Unicode.GetString(d, p, chars * 2); p += chars * 2; return s; }

        static Encoding CodePage(byte[] coll)
        {
            int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
            try { return Encoding.GetEncoding(new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage); }
            catch { return Encoding.GetEncoding(1252); }
        }

        byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(Take(n)); }
            return ms.ToArray();
        }

        /// <summary>A parameter's TYPE_INFO and value, as the client sends them in an RPC.</summary>
        public object Value()
        {
            byte type = B();
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int max = U16(); var coll = Take(5);
                    bool uni = type == 0xE7 || type == 0xEF;
                    byte[] b;
                    if (max == 0xFFFF) b = Plp();
                    else { int n = U16(); b = n == 0xFFFF ? null : Take(n); }
                    if (b == null) return null;
                    return uni ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                }
                case 0x26: { B(); int n = B(); return n switch { 0 => null, 1 => (object)(long)B(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() }; }
                case 0x68: { B(); int n = B(); return n == 0 ? null : (object)(B() != 0); }
                case 0x6D: { B(); int n = B(); if (n == 0) return null; return n == 4 ? (double)BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8)); }
                case 0x6E: { B(); int n = B(); if (n == 0) return null; if (n == 4) return I32() / 10000m; long hi = I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
                case 0x6A: case 0x6C:
                {
                    B(); B(); int scale = B(); int n = B(); if (n == 0) return null;
                    int sign = B(); var mag = Take(n - 1); var full = new byte[16]; Buffer.BlockCopy(mag, 0, full, 0, Math.Min(16, mag.Length));
                    var dv = new decimal(BitConverter.ToInt32(full, 0), BitConverter.ToInt32(full, 4), BitConverter.ToInt32(full, 8), sign == 0, (byte)scale);
                    return dv;
                }
                case 0x6F:
                {
                    B(); int n = B(); if (n == 0) return null;
                    if (n == 4) { int days = U16(); int mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                    int dd = I32(); uint ticks = (uint)I32();
                    return new DateTime(1900, 1, 1).AddDays(dd).AddMilliseconds(ticks * 10.0 / 3.0);
                }
                case 0xA5: case 0xAD:
                {
                    int max = U16();
                    if (max == 0xFFFF) return Plp();
                    int n = U16(); return n == 0xFFFF ? null : Take(n);
                }
            }
            throw new SqlError(8016, "The parameter type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in.");
        }
    }
}
