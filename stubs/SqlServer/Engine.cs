// SQL Server stand-in for BelvaVia: one session = one SQLite connection; runs statements and types their results.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

/// <summary>
/// Runs T-SQL for a session by rewriting each statement into SQLite and running it on one
/// connection. User databases are .db files under DataDir, and other databases are joined by
/// ATTACH. Register adds the collation and the tsql_ functions the rewritten SQL calls. SQLite
/// errors are mapped to SQL Server error numbers, and column types come from hints, then from
/// declared types, then from the returned values.
/// </summary>
sealed class Col
{
    public string Name; public TT Type; public byte Prec = 38, Scale; public bool Max;
}

sealed class Result
{
    public List<Col> Cols; public List<object[]> Rows; public long Count = -1; public int Cmd = 0xE0;
}

sealed class Session : IDbContext, IDisposable
{
    public static string DataDir = "data";
    public static bool Verbose;
    static readonly CompareInfo Arabic = CompareInfo.GetCompareInfo("ar-SA");
    const CompareOptions CmpOpt = CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

    SqliteConnection conn;
    readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public string CurrentDb { get; private set; }
    public readonly string LoginDb;

    public Session(string db)
    {
        Open(string.IsNullOrEmpty(db) ? "master" : db);
        LoginDb = CurrentDb;
    }

    // ---- databases: one SQLite file per database in the data folder ----
    static string FileOf(string db) => Path.Combine(DataDir, db + ".db");

    public static string FindDb(string db)
    {
        if (db.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
        return DbNames().FirstOrDefault(n => n.Equals(db, StringComparison.OrdinalIgnoreCase));
    }

    static IEnumerable<string> DbNames() =>
        Directory.Exists(DataDir) ? Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase) : Enumerable.Empty<string>();

    public IEnumerable<string> DatabaseNames() => DbNames();

    void Open(string db)
    {
        string name = FindDb(db);
        if (name == null) throw new SqlError(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11);
        conn?.Dispose(); attached.Clear();
        // master opens as an empty in-memory SQLite database. Tables made there vanish when the
        // session switches database or is disposed, and other sessions never see them, unlike SQL
        // Server's master.
        var cs = new SqliteConnectionStringBuilder { DataSource = name == "master" ? ":memory:" : FileOf(name), Mode = SqliteOpenMode.ReadWrite, Pooling = false };
        conn = new SqliteConnection(cs.ToString());
        conn.Open();
        raw.sqlite3_busy_timeout(conn.Handle, 30000);
        Register(conn);
        CurrentDb = name;
    }

    public void Reset() { if (!CurrentDb.Equals(LoginDb, StringComparison.OrdinalIgnoreCase)) Open(LoginDb); }

    public string Attach(string db)
    {
        if (db.Equals(CurrentDb, StringComparison.OrdinalIgnoreCase)) return "main";
        if (attached.TryGetValue(db, out var s)) return s;
        string name = FindDb(db);
        if (name == null || name == "master") throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
        Exec("ATTACH DATABASE " + Lit(Path.GetFullPath(FileOf(name))) + " AS " + QId(name));
        attached[db] = name;
        return name;
    }

    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static string QId(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";

    void CreateDatabase(List<Tok> t)
    {
        if (t.Count < 3 || !t[2].IsName) throw new SqlError(102, "Incorrect syntax near 'DATABASE'.");
        string name = t[2].T;
        if (name.Length == 0 || name.IndexOfAny(new[] { '/', '\\', '\0' }) >= 0 || name == "." || name == "..")
            throw new SqlError(1801, "The database name '" + name + "' cannot be used by the SQL Server stand-in.");
        if (FindDb(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
        Directory.CreateDirectory(DataDir);
        using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(name), Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false }.ToString());
        c.Open();
        // Only the name token is read, so any ON, COLLATE or other clause after it is ignored. The
        // new database is an empty SQLite file.
        using var cmd = c.CreateCommand(); cmd.CommandText = "PRAGMA user_version=1"; cmd.ExecuteNonQuery();
    }

    // ---- functions and collation the rewritten statements call ----
    static int Cmp(string a, string b) => Arabic.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CmpOpt);

    static bool IsNull(object o) => o == null || o is DBNull;

    static void Register(SqliteConnection c)
    {
        c.CreateCollation(Rewrite.Collation, Cmp);
        c.CreateFunction("like", (object p, object v) => IsNull(p) || IsNull(v) ? (object)null : Like.Match(p.ToString(), v.ToString(), null) ? 1L : 0L, true);
        c.CreateFunction("like", (object p, object v, object e) => IsNull(p) || IsNull(v) ? (object)null : Like.Match(p.ToString(), v.ToString(), IsNull(e) ? null : e.ToString()) ? 1L : 0L, true);
        c.CreateFunction("tsql_int", (object v) => ToInt(v), true);
        c.CreateFunction("tsql_money", (object v) => ToNum(v, "money", 235), true);
        c.CreateFunction("tsql_num", (object v) => ToNum(v, "numeric", 8114), true);
        c.CreateFunction("tsql_text", (object v) => IsNull(v) ? null : Text(v), true);
        c.CreateFunction("tsql_len", (object v) => IsNull(v) ? (object)null : (long)Text(v).TrimEnd(' ').Length, true);
        c.CreateFunction("tsql_left", (object v, object n) => IsNull(v) || IsNull(n) ? null : Left(Text(v), Convert.ToInt32(n)), true);
        c.CreateFunction("tsql_right", (object v, object n) => { if (IsNull(v) || IsNull(n)) return null; var s = Text(v); int k = Math.Min(s.Length, Convert.ToInt32(n)); return s.Substring(s.Length - k); }, true);
        c.CreateFunction("tsql_str", (object v) => Str(v, 10, 0), true);
        c.CreateFunction("tsql_str", (object v, object l) => Str(v, Convert.ToInt32(l), 0), true);
        c.CreateFunction("tsql_str", (object v, object l, object d) => Str(v, Convert.ToInt32(l), Convert.ToInt32(d)), true);
        c.CreateFunction("tsql_quotename", (object v) => QuoteName(v, "["), true);
        c.CreateFunction("tsql_quotename", (object v, object q) => QuoteName(v, IsNull(q) ? null : q.ToString()), true);
        c.CreateFunction("tsql_split", (object v, object sep) =>
        {
            if (IsNull(v) || IsNull(sep)) return null;
            var items = Text(v).Split(sep.ToString());
            return "[" + string.Join(",", items.Select(s => System.Text.Json.JsonSerializer.Serialize(s))) + "]";
        }, true);
    }

    static string Text(object v) => v switch
    {
        string s => s,
        double d => d.ToString("0.##############", CultureInfo.InvariantCulture),
        byte[] b => Encoding.UTF8.GetString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    static string Left(string s, int n) => n < 0 ? throw new Exception("536|Invalid length parameter passed to the left function.") : s.Substring(0, Math.Min(n, s.Length));

    static object ToInt(object v)
    {
        if (IsNull(v)) return null;
        if (v is long l) return l;
        if (v is double d) return (long)Math.Truncate(d);
        var s = Text(v).Trim();
        if (s.Length == 0) return 0L;
        if (long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var r)) return r;
        throw new Exception("245|Conversion failed when converting the varchar value '" + Text(v) + "' to data type int.");
    }

    /// <summary>
    /// money and numeric values become doubles here, not exact decimals as in SQL Server, so sums
    /// of amounts can pick up binary rounding.
    /// </summary>
    static object ToNum(object v, string type, int err)
    {
        if (IsNull(v)) return null;
        if (v is long l) return (double)l;
        if (v is double d) return d;
        var s = Text(v).Trim();
        if (s.Length == 0 && type == "money") return 0.0;
        if (double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var r)) return r;
        throw new Exception(err == 235 ? "235|Cannot convert a char value to money. The char value has incorrect syntax."
                                       : "8114|Error converting data type varchar to " + type + ".");
    }

    static object Str(object v, int len, int dec)
    {
        if (IsNull(v)) return null;
        double d = v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        dec = Math.Max(0, Math.Min(dec, 16));
        string r = Math.Round(d, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
        return r.Length > len ? new string('*', len) : r.PadLeft(len);
    }

    static object QuoteName(object v, string q)
    {
        if (IsNull(v) || q == null) return null;
        var s = Text(v);
        if (s.Length > 128) return null;
        switch (q)
        {
            case "[": case "]": return "[" + s.Replace("]", "]]") + "]";
            case "'": return "'" + s.Replace("'", "''") + "'";
            case "\"": return "\"" + s.Replace("\"", "\"\"") + "\"";
            case "(": case ")": return "(" + s + ")";
            case "<": case ">": return "<" + s + ">";
            case "{": case "}": return "{" + s + "}";
            case "`": return "`" + s + "`";
        }
        return null;
    }

    // ---- running statements ----
    void Exec(string sql) => Run(sql, null, null, out _);
    public void Transaction(string verb) => Exec(verb);

    /// <summary>Runs one batch (or script chunk): its statements in order, each giving one Result.</summary>
    public IEnumerable<Result> Execute(string batch, Dictionary<string, object> pars)
    {
        pars ??= new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var st in Lexer.Statements(Lexer.Lex(batch)))
        {
            Result r;
            try { r = ExecuteOne(st, pars); }
            catch (SqlError e)
            {
                if (Verbose || e.Number != 1913) Console.Error.WriteLine("[sql] error " + e.Number + ": " + e.Message + "\n      in: " + Lexer.Text(st));
                throw;
            }
            if (Verbose) Console.Error.WriteLine("[sql] " + Lexer.Text(st));
            if (r != null) yield return r;
        }
    }

    Result ExecuteOne(List<Tok> t, Dictionary<string, object> pars)
    {
        if (t[0].Is("CREATE") && t.Count > 1 && t[1].Is("DATABASE")) { CreateDatabase(t); return new Result(); }
        if (t[0].Is("USE") && t.Count == 2) { Open(t[1].T); return new Result(); }
        // These SET options are accepted and do nothing. With NOCOUNT, results still carry row
        // counts, and XACT_ABORT changes no rollback, unlike SQL Server.
        if (t[0].Is("SET") && t.Count >= 3 && Regex.IsMatch(t[1].T, "^(NOCOUNT|ANSI_NULLS|ANSI_PADDING|ANSI_WARNINGS|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|ARITHABORT|XACT_ABORT|TEXTSIZE)$", RegexOptions.IgnoreCase))
            return new Result();
        if ((t[0].Is("EXEC") || t[0].Is("EXECUTE")) && t.Count > 1) return Exec(t, pars);
        var rw = Rewrite.Run(t, this);
        var hints = Rewrite.SelectHints(t);
        Result res = new Result();
        foreach (var sql in rw.Sql)
        {
            List<Col> cols;
            List<object[]> rows;
            try { rows = Run(sql, pars, hints, out cols); }
            catch (SqlError e) when (rw.IndexName != null && e.Message.Contains("already exists"))
            {
                throw new SqlError(1913, "The operation failed because an index or statistics with name '" + rw.IndexName + "' already exists on table '" + rw.IndexTable + "'.");
            }
            if (cols != null) { res.Cols = cols; res.Rows = rows; res.Count = rows.Count; res.Cmd = 0xC1; }
            else if (rw.Kind == "INSERT" || rw.Kind == "UPDATE" || rw.Kind == "DELETE")
            {
                res.Count = raw.sqlite3_changes(conn.Handle);
                res.Cmd = rw.Kind == "INSERT" ? 0xC3 : rw.Kind == "DELETE" ? 0xC4 : 0xC5;
            }
        }
        return res;
    }

    /// <summary>EXEC sp_columns_managed @Catalog,@Owner,@Table,@Column,0 (SqlConnection.GetSchema("Columns")).</summary>
    Result Exec(List<Tok> t, Dictionary<string, object> pars)
    {
        int k = 1;
        if (t.Count > 3 && t[1].Is("sys") && t[2].K == K.Dot) k = 3;
        if (!t[k].T.Equals("sp_columns_managed", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(2812, "Could not find stored procedure '" + t[k].T + "'.");
        var args = new List<object>();
        for (int i = k + 1; i < t.Count; i++)
        {
            var x = t[i];
            if (x.K == K.Comma) continue;
            if (x.K == K.Param) args.Add(pars.TryGetValue(x.T, out var v) ? v : throw new SqlError(137, "Must declare the scalar variable \"" + x.T + "\"."));
            else if (x.K == K.Str) args.Add(x.T.Substring(1, x.T.Length - 2).Replace("''", "'"));
            else if (x.Is("NULL")) args.Add(null);
            else args.Add(x.T);
        }
        while (args.Count < 4) args.Add(null);
        var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["@T"] = args[2], ["@C"] = args[3] };
        return Execute("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (@T IS NULL OR TABLE_NAME=@T) AND (@C IS NULL OR COLUMN_NAME=@C) ORDER BY TABLE_NAME,ORDINAL_POSITION", p).Single();
    }

    List<object[]> Run(string sql, Dictionary<string, object> pars, List<Hint> hints, out List<Col> cols)
    {
        cols = null;
        var db = conn.Handle;
        int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string tail);
        if (rc != raw.SQLITE_OK) throw MapError(raw.sqlite3_errmsg(db).utf8_to_string());
        using (stmt)
        {
            if (!string.IsNullOrWhiteSpace(tail)) throw new SqlError(102, "Incorrect syntax near '" + tail.Trim() + "'.");
            int np = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= np; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (pars == null || !pars.TryGetValue(name, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                Bind(stmt, i, v);
            }
            int nc = raw.sqlite3_column_count(stmt);
            var rows = new List<object[]>();
            while (true)
            {
                rc = raw.sqlite3_step(stmt);
                if (rc == raw.SQLITE_DONE) break;
                if (rc != raw.SQLITE_ROW) throw MapError(raw.sqlite3_errmsg(db).utf8_to_string());
                var row = new object[nc];
                for (int i = 0; i < nc; i++)
                    row[i] = raw.sqlite3_column_type(stmt, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                        _ => null
                    };
                rows.Add(row);
            }
            if (nc == 0) return rows;
            cols = new List<Col>();
            for (int i = 0; i < nc; i++)
            {
                var c = new Col { Name = raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "" };
                var h = hints != null && hints.Count == nc ? hints[i] : null;
                if (h != null && h.Unnamed) c.Name = "";
                if (h != null && h.Type != TT.Unknown && h.Type != TT.Column) { c.Type = h.Type; c.Scale = h.Scale; }
                else if (!FromDecl(raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), c)) FromValues(rows, i, c);
                // nvarchar reports max only when a returned value is longer than 4000 characters,
                // so a max column holding short values reports as plain nvarchar.
                if (c.Type == TT.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000)) c.Max = true;
                cols.Add(c);
            }
            return rows;
        }
    }

    /// <summary>
    /// Without a hint, declared types fold into a few: every character type reports nvarchar,
    /// smallint and tinyint report int, and decimal always reports precision 38. Date and time
    /// types fall through to the value-based guess and report as nvarchar.
    /// </summary>
    static bool FromDecl(string decl, Col c)
    {
        if (string.IsNullOrEmpty(decl)) return false;
        var m = Regex.Match(decl.ToLowerInvariant(), @"^\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+))?\s*\))?");
        switch (m.Groups[1].Value)
        {
            case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": c.Type = TT.NVarChar; return true;
            case "int": case "integer": case "smallint": case "tinyint": c.Type = TT.Int4; return true;
            case "bigint": c.Type = TT.Int8; return true;
            case "money": case "smallmoney": c.Type = TT.Money; return true;
            case "float": case "real": c.Type = TT.Float; return true;
            case "bit": c.Type = TT.Bit; return true;
            case "decimal": case "numeric":
                c.Type = TT.Decimal; c.Prec = 38; c.Scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0; return true;
        }
        return false;
    }

    static void FromValues(List<object[]> rows, int i, Col c)
    {
        bool any = false, allInt = true, allNum = true, fits = true;
        foreach (var r in rows)
        {
            var v = r[i];
            if (v == null) continue;
            any = true;
            if (v is long l) { if (l < int.MinValue || l > int.MaxValue) fits = false; }
            else { allInt = false; if (!(v is double)) allNum = false; }
        }
        // Untyped expression columns are typed from their values. No non-null value, or integers
        // mixed with text, gives nvarchar, whereas SQL Server fixes the type from the expression
        // itself.
        c.Type = !any ? TT.NVarChar : allInt ? (fits ? TT.Int4 : TT.Int8) : allNum ? TT.Float : TT.NVarChar;
    }

    static void Bind(sqlite3_stmt st, int i, object v)
    {
        switch (v)
        {
            case null: case DBNull: raw.sqlite3_bind_null(st, i); break;
            case string s: raw.sqlite3_bind_text(st, i, s); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case int n: raw.sqlite3_bind_int64(st, i, n); break;
            case long n: raw.sqlite3_bind_int64(st, i, n); break;
            case double d: raw.sqlite3_bind_double(st, i, d); break;
            // decimal parameters are bound as doubles and DateTime as invariant text, so both lose
            // their SQL Server types on the way in.
            case decimal m: raw.sqlite3_bind_double(st, i, (double)m); break;
            case DateTime dt: raw.sqlite3_bind_text(st, i, dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)); break;
            case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
        }
    }

    static SqlError MapError(string msg)
    {
        Match m;
        if ((m = Regex.Match(msg, @"^(\d+)\|(.*)$", RegexOptions.Singleline)).Success) return new SqlError(int.Parse(m.Groups[1].Value), m.Groups[2].Value);
        if ((m = Regex.Match(msg, "^no such table: (?:\\w+\\.)?(.+)$")).Success) return new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
        if ((m = Regex.Match(msg, "^no such column: (.+)$")).Success) return new SqlError(207, "Invalid column name '" + m.Groups[1].Value + "'.");
        if ((m = Regex.Match(msg, "^ambiguous column name: (.+)$")).Success) return new SqlError(209, "Ambiguous column name '" + m.Groups[1].Value + "'.");
        if ((m = Regex.Match(msg, "^table \"?(.+?)\"? already exists$")).Success) return new SqlError(2714, "There is already an object named '" + m.Groups[1].Value + "' in the database.");
        if ((m = Regex.Match(msg, "^duplicate column name: (.+)$")).Success) return new SqlError(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.");
        if (msg.StartsWith("index ", StringComparison.Ordinal) && msg.EndsWith(" already exists", StringComparison.Ordinal)) return new SqlError(1913, msg);
        if ((m = Regex.Match(msg, "^near \"(.*)\": syntax error$")).Success) return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.");
        if (msg.Contains("no such function")) return new SqlError(195, msg + " (not a function the SQL Server stand-in knows).");
        return new SqlError(50000, msg);
    }

    public void Dispose() { conn?.Dispose(); conn = null; }
}

/// <summary>T-SQL LIKE with the Arabic_CI_AI folding: case, harakat and tatweel ignored, trailing spaces of the value ignored.</summary>
static class Like
{
    static string Fold(string s)
    {
        var sb = new StringBuilder();
        foreach (char ch in s.Normalize(NormalizationForm.FormD))
        {
            if (CharUnicodeInfo.GetUnicodeCategory(ch) == UnicodeCategory.NonSpacingMark || ch == '\u0640') continue;
            sb.Append(ch == '\u0649' ? '\u064A' : char.ToLowerInvariant(ch));
        }
        return sb.ToString();
    }

    static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();

    public static bool Match(string pattern, string value, string esc)
    {
        Regex re;
        lock (cache)
        {
            string key = (esc ?? "") + "\u0001" + pattern;
            if (!cache.TryGetValue(key, out re))
            {
                string p = Fold(pattern); var sb = new StringBuilder("^");
                for (int i = 0; i < p.Length; i++)
                {
                    char c = p[i];
                    if (esc != null && esc.Length == 1 && c == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[')
                    {
                        int e = p.IndexOf(']', i + 1);
                        if (e < 0) { sb.Append("\\["); continue; }
                        string body = p.Substring(i + 1, e - i - 1);
                        bool neg = body.StartsWith("^");
                        if (neg) body = body.Substring(1);
                        sb.Append('[').Append(neg ? "^" : "").Append(body.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                sb.Append('$');
                re = new Regex(sb.ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
                if (cache.Count > 2000) cache.Clear();
                cache[key] = re;
            }
        }
        return re.IsMatch(Fold(value.TrimEnd(' ')));
    }
}
