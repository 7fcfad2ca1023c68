// SQL Server stand-in for BelvaVia: reads T-SQL, rewrites it for SQLite and tells each result column's type.
using System.Globalization;
using System.Text;

enum K { Word, QId, Str, Num, Param, Op, LP, RP, Comma, Dot, Semi, Raw }

sealed class Tok
{
    public K K; public string T;
    public Tok(K k, string t) { K = k; T = t; }
    public bool Is(string w) => K == K.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == K.Word || K == K.QId;
    public string Sql => K == K.QId ? "\"" + T.Replace("\"", "\"\"") + "\"" : T;
}

/// <summary>An error that goes back to the client as an ERROR token with a SQL Server number.</summary>
sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

enum TT { Unknown, Column, NVarChar, Int4, Int8, Money, Decimal, Float, Bit }

sealed class Hint
{
    public TT Type; public byte Scale; public bool Unnamed;
    public Hint(TT t, byte scale = 0) { Type = t; Scale = scale; }
}

/// <summary>What the session needs from the rewrite: the current database and the other databases.</summary>
interface IDbContext
{
    string CurrentDb { get; }
    string Attach(string db);
    IEnumerable<string> DatabaseNames();
}

sealed class Rewritten
{
    public List<string> Sql = new List<string>();
    public string Kind = "";
    public string IndexName, IndexTable;
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                if (e < 0) throw new SqlError(113, "Missing end comment mark '*/'.");
                i = e + 2; continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                int st = c == '\'' ? i : i + 1, j = st + 1;
                var sb = new StringBuilder("'");
                while (true)
                {
                    if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + s.Substring(st + 1) + "'.");
                    if (s[j] == '\'') { if (j + 1 < n && s[j + 1] == '\'') { sb.Append("''"); j += 2; continue; } break; }
                    sb.Append(s[j]); j++;
                }
                sb.Append('\'');
                r.Add(new Tok(K.Str, sb.ToString())); i = j + 1; continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                int j = i + 1; var sb = new StringBuilder();
                while (true)
                {
                    if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + s.Substring(i + 1) + "'.");
                    if (s[j] == close) { if (j + 1 < n && s[j + 1] == close) { sb.Append(close); j += 2; continue; } break; }
                    sb.Append(s[j]); j++;
                }
                r.Add(new Tok(K.QId, sb.ToString())); i = j + 1; continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int j = i;
                while (j < n && char.IsDigit(s[j])) j++;
                if (j < n && s[j] == '.') { j++; while (j < n && char.IsDigit(s[j])) j++; }
                if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || s[j + 1] == '-' || s[j + 1] == '+'))
                { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                r.Add(new Tok(K.Num, s.Substring(i, j - i))); i = j; continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                int j = i + 1;
                while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '@' || s[j] == '$')) j++;
                r.Add(new Tok(c == '@' ? K.Param : K.Word, s.Substring(i, j - i))); i = j; continue;
            }
            switch (c)
            {
                case '(': r.Add(new Tok(K.LP, "(")); i++; continue;
                case ')': r.Add(new Tok(K.RP, ")")); i++; continue;
                case ',': r.Add(new Tok(K.Comma, ",")); i++; continue;
                case '.': r.Add(new Tok(K.Dot, ".")); i++; continue;
                case ';': r.Add(new Tok(K.Semi, ";")); i++; continue;
            }
            if (i + 1 < n)
            {
                string two = s.Substring(i, 2);
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>")
                { r.Add(new Tok(K.Op, two)); i += 2; continue; }
            }
            r.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return r;
    }

    /// <summary>Splits a token list at the semicolons that stand outside parentheses.</summary>
    public static List<List<Tok>> Statements(List<Tok> t)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        foreach (var x in t)
        {
            if (x.K == K.LP) d++; else if (x.K == K.RP) d--;
            if (x.K == K.Semi && d == 0) { if (cur.Count > 0) r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(x);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    public static int Match(List<Tok> t, int lp)
    {
        int d = 0;
        for (int i = lp; i < t.Count; i++)
        {
            if (t[i].K == K.LP) d++;
            else if (t[i].K == K.RP && --d == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    public static string Text(IEnumerable<Tok> t)
    {
        var sb = new StringBuilder(); Tok prev = null;
        foreach (var x in t)
        {
            bool tight = prev != null && (x.K == K.Dot || prev.K == K.Dot || x.K == K.RP || x.K == K.Comma || prev.K == K.LP || (x.K == K.LP && prev.K == K.Word));
            if (prev != null && !tight) sb.Append(' ');
            sb.Append(x.Sql); prev = x;
        }
        return sb.ToString();
    }
}

static class Rewrite
{
    /// <summary>
    /// One fixed collation serves every database and every string column here, whereas SQL Server
    /// lets each database and each column choose its own collation.
    /// </summary>
    public const string Collation = "ARABIC_CI_AI";
    static readonly Tok CollateTok = new Tok(K.Raw, "COLLATE " + Collation);

    static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        ["LEN"] = "tsql_len", ["SUBSTRING"] = "substr", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right",
        ["STR"] = "tsql_str", ["QUOTENAME"] = "tsql_quotename", ["ISNULL"] = "ifnull",
    };
    static readonly HashSet<string> CharTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "varchar", "nvarchar", "char", "nchar", "text", "ntext" };
    static readonly HashSet<string> ClauseEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    { "HAVING", "LIMIT", "UNION", "EXCEPT", "INTERSECT", "FOR", "OPTION", "ROWS", "RANGE", "WINDOW", "ORDER", "FROM", "WHERE" };

    public static Rewritten Run(List<Tok> t, IDbContext ctx)
    {
        var r = new Rewritten();
        t = Names(t, ctx);
        string w0 = t[0].T.ToUpperInvariant(), w1 = t.Count > 1 ? t[1].T.ToUpperInvariant() : "";
        r.Kind = w0;
        if (w0 == "CREATE" && w1 == "TABLE") { r.Sql.Add(CreateTable(t)); return r; }
        if (w0 == "ALTER" && w1 == "TABLE") { r.Sql.AddRange(AlterTable(t)); return r; }
        if (w0 == "CREATE" && t.Take(4).Any(x => x.Is("INDEX"))) { r.Sql.Add(CreateIndex(t, r)); return r; }
        if (w0 == "DROP") { r.Sql.Add(Lexer.Text(t)); return r; }
        if (w0 != "SELECT" && w0 != "INSERT" && w0 != "UPDATE" && w0 != "DELETE" && w0 != "WITH")
            throw new SqlError(102, "Incorrect syntax near '" + t[0].T + "' (statement not supported by the SQL Server stand-in).");
        t = Functions(t);
        t = OrderGroupBy(t);
        t = Top(t);
        var o = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            // '+' joins strings (every '+' this program sends); next to a number literal it adds, as T-SQL converts the text to the number.
            bool numeric = (i > 0 && t[i - 1].K == K.Num) || (i + 1 < t.Count && t[i + 1].K == K.Num);
            if (x.K == K.Op && x.T == "+" && !numeric) { o.Add(new Tok(K.Op, "||")); continue; }
            o.Add(x);
            bool alias = x.K == K.Str && i > 0 && t[i - 1].Is("AS");
            if (alias) { o[o.Count - 1] = new Tok(K.QId, x.T.Substring(1, x.T.Length - 2).Replace("''", "'")); continue; }
            if ((x.K == K.Str || x.K == K.Param) && !(i + 1 < t.Count && t[i + 1].Is("COLLATE"))) o.Add(CollateTok);
        }
        r.Sql.Add(Lexer.Text(o));
        return r;
    }

    // ---- names: [db].[dbo].[T], dbo.T, master.dbo.sysdatabases, INFORMATION_SCHEMA, dbo.split ----
    static List<Tok> Names(List<Tok> t, IDbContext ctx)
    {
        var o = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsName || (i > 0 && t[i - 1].K == K.Dot)) { o.Add(t[i]); continue; }
            var parts = new List<Tok> { t[i] }; int j = i;
            while (j + 1 < t.Count && t[j + 1].K == K.Dot)
            {
                if (j + 2 < t.Count && t[j + 2].IsName) { parts.Add(t[j + 2]); j += 2; }
                else if (j + 2 < t.Count && t[j + 2].K == K.Dot) { parts.Add(new Tok(K.Word, "dbo")); j += 1; }
                else break;
            }
            if (parts.Count == 1) { o.Add(t[i]); continue; }
            string p0 = parts[0].T, p1 = parts[1].T;
            if (parts.Count == 3 && p1.Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                if (p0.Equals("master", StringComparison.OrdinalIgnoreCase) && parts[2].T.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase))
                    o.Add(new Tok(K.Raw, SysDatabases(ctx)));
                else
                {
                    o.Add(new Tok(K.QId, ctx.Attach(p0))); o.Add(new Tok(K.Dot, ".")); o.Add(parts[2]);
                }
                i = j; continue;
            }
            if (parts.Count == 2 && p0.Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                if (p1.Equals("split", StringComparison.OrdinalIgnoreCase) && j + 1 < t.Count && t[j + 1].K == K.LP)
                {
                    int m = Lexer.Match(t, j + 1);
                    o.Add(new Tok(K.LP, "("));
                    o.Add(new Tok(K.Raw, "SELECT value COLLATE " + Collation + " AS AFITEM FROM json_each"));
                    o.Add(new Tok(K.LP, "(")); o.Add(new Tok(K.Word, "tsql_split"));
                    o.AddRange(t.GetRange(j + 1, m - j));
                    o.Add(new Tok(K.RP, ")")); o.Add(new Tok(K.RP, ")"));
                    i = m; continue;
                }
                o.Add(parts[1]); i = j; continue;
            }
            if (parts.Count == 2 && p0.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
            {
                o.Add(new Tok(K.Raw, InformationSchema(p1, ctx.CurrentDb))); i = j; continue;
            }
            for (int k = i; k <= j; k++) o.Add(t[k]);
            i = j;
        }
        return o;
    }

    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    static string SysDatabases(IDbContext ctx)
    {
        // Only master and the attached databases appear, so the system databases tempdb, model and
        // msdb, which SQL Server lists with ids 2 to 4, are left out; the other ids follow the
        // order DatabaseNames gives, not their order of creation.
        var rows = new List<string> { "('master',1)" }; int id = 5;
        foreach (var d in ctx.DatabaseNames()) rows.Add("(" + Lit(d) + "," + (id++) + ")");
        return "(SELECT column1 AS name,column2 AS dbid FROM (VALUES " + string.Join(",", rows) + "))";
    }

    public static string InformationSchema(string view, string db)
    {
        string tables = "FROM main.sqlite_master m WHERE m.type='table' AND substr(m.name,1,7)<>'sqlite_'";
        // Only SQLite tables are listed, so views never appear with TABLE_TYPE 'VIEW' as they do
        // in SQL Server, and TABLE_SCHEMA is always 'dbo'.
        if (view.Equals("TABLES", StringComparison.OrdinalIgnoreCase))
            return "(SELECT " + Lit(db) + " AS TABLE_CATALOG,'dbo' AS TABLE_SCHEMA,m.name AS TABLE_NAME,'BASE TABLE' AS TABLE_TYPE " + tables + ")";
        // A column declared with (max) was stored with length 4000, so CHARACTER_MAXIMUM_LENGTH
        // shows 4000 where SQL Server shows -1; a type with a precision such as decimal(10,2) also
        // gets a length here (10), while SQL Server gives NULL for numeric types.
        if (view.Equals("COLUMNS", StringComparison.OrdinalIgnoreCase))
            return "(SELECT " + Lit(db) + " AS TABLE_CATALOG,'dbo' AS TABLE_SCHEMA,m.name AS TABLE_NAME,p.name AS COLUMN_NAME," +
                   "p.cid+1 AS ORDINAL_POSITION,p.dflt_value AS COLUMN_DEFAULT,CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE," +
                   "lower(CASE WHEN instr(p.type,'(')>0 THEN substr(p.type,1,instr(p.type,'(')-1) ELSE p.type END) AS DATA_TYPE," +
                   "CASE WHEN instr(p.type,'(')>0 THEN CAST(substr(p.type,instr(p.type,'(')+1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH " +
                   "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type='table' AND substr(m.name,1,7)<>'sqlite_')";
        // Only TABLES and COLUMNS exist; any other view that SQL Server provides, such as VIEWS or
        // ROUTINES, gives error 208 here.
        throw new SqlError(208, "Invalid object name 'INFORMATION_SCHEMA." + view + "'.");
    }

    // ---- functions: CONVERT and the renamed ones ----
    static List<Tok> Functions(List<Tok> t)
    {
        var o = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            bool call = x.K == K.Word && i + 1 < t.Count && t[i + 1].K == K.LP && (i == 0 || t[i - 1].K != K.Dot);
            if (call && x.Is("CONVERT"))
            {
                int m = Lexer.Match(t, i + 1), c = -1, d = 0;
                for (int k = i + 2; k < m; k++)
                {
                    if (t[k].K == K.LP) d++; else if (t[k].K == K.RP) d--;
                    else if (t[k].K == K.Comma && d == 0) { if (c < 0) c = k; else throw new SqlError(102, "CONVERT with a style is not supported by the SQL Server stand-in."); }
                }
                if (c < 0) throw new SqlError(102, "Incorrect syntax near ')'.");
                o.Add(new Tok(K.Word, Converter(t[i + 2]))); o.Add(new Tok(K.LP, "("));
                o.AddRange(Functions(t.GetRange(c + 1, m - c - 1)));
                o.Add(new Tok(K.RP, ")"));
                i = m; continue;
            }
            if (call && x.Is("CAST"))
            {
                int m = Lexer.Match(t, i + 1), a = -1, d = 0;
                for (int k = i + 2; k < m && a < 0; k++)
                {
                    if (t[k].K == K.LP) d++; else if (t[k].K == K.RP) d--;
                    else if (d == 0 && t[k].Is("AS")) a = k;
                }
                if (a < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                o.Add(new Tok(K.Word, Converter(t[a + 1]))); o.Add(new Tok(K.LP, "("));
                o.AddRange(Functions(t.GetRange(i + 2, a - i - 2)));
                o.Add(new Tok(K.RP, ")"));
                i = m; continue;
            }
            if (call && Renames.TryGetValue(x.T, out var nn)) { o.Add(new Tok(K.Word, nn)); continue; }
            o.Add(x);
        }
        return o;
    }

    static string Converter(Tok type) => type.T.ToLowerInvariant() switch
    {
        "int" or "integer" or "smallint" or "tinyint" or "bigint" => "tsql_int",
        "money" or "smallmoney" => "tsql_money",
        "decimal" or "numeric" or "float" or "real" => "tsql_num",
        "varchar" or "nvarchar" or "char" or "nchar" => "tsql_text",
        _ => throw new SqlError(243, "Type " + type.T + " is not a defined system type (SQL Server stand-in).")
    };

    // ---- ORDER BY / GROUP BY terms compare with the database collation ----
    static List<Tok> OrderGroupBy(List<Tok> t)
    {
        var o = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            o.Add(t[i]);
            if (!((t[i].Is("ORDER") || t[i].Is("GROUP")) && i + 1 < t.Count && t[i + 1].Is("BY"))) continue;
            o.Add(t[i + 1]);
            int j = i + 2, d = 0, start = j;
            void Term(int a, int b)
            {
                if (b <= a) return;
                int ins = b;
                if (t[b - 1].Is("ASC") || t[b - 1].Is("DESC")) ins = b - 1;
                bool has = (ins - a >= 2 && t[ins - 2].Is("COLLATE")) || (ins > a && t[ins - 1] == CollateTok);
                bool num = ins - a == 1 && t[a].K == K.Num;
                for (int k = a; k < b; k++) { if (k == ins && !has && !num) o.Add(CollateTok); o.Add(t[k]); }
                if (ins == b && !has && !num) o.Add(CollateTok);
            }
            for (; j < t.Count; j++)
            {
                var x = t[j];
                if (x.K == K.LP) d++;
                else if (x.K == K.RP) { if (d == 0) break; d--; }
                else if (d == 0 && (x.K == K.Semi || (x.K == K.Word && ClauseEnd.Contains(x.T)))) break;
                else if (d == 0 && x.K == K.Comma) { Term(start, j); o.Add(x); start = j + 1; }
            }
            Term(start, j);
            i = j - 1;
        }
        return o;
    }

    // ---- TOP n → LIMIT n ----
    static List<Tok> Top(List<Tok> t)
    {
        for (int i = t.Count - 1; i >= 0; i--)
        {
            if (!t[i].Is("SELECT")) continue;
            int k = i + 1;
            if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
            if (k >= t.Count || !t[k].Is("TOP")) continue;
            string n; int len;
            if (k + 1 < t.Count && t[k + 1].K == K.Num) { n = t[k + 1].T; len = 2; }
            else if (k + 3 < t.Count && t[k + 1].K == K.LP && (t[k + 2].K == K.Num || t[k + 2].K == K.Param) && t[k + 3].K == K.RP) { n = t[k + 2].T; len = 4; }
            else throw new SqlError(102, "Incorrect syntax near 'TOP'.");
            if (k + len < t.Count && (t[k + len].Is("PERCENT") || t[k + len].Is("WITH")))
                throw new SqlError(102, "TOP PERCENT / WITH TIES are not supported by the SQL Server stand-in.");
            t.RemoveRange(k, len);
            int d = 0, j = i + 1;
            for (; j < t.Count; j++)
            {
                if (t[j].K == K.LP) d++;
                else if (t[j].K == K.RP) { if (d == 0) break; d--; }
                else if (t[j].K == K.Semi && d == 0) break;
            }
            t.Insert(j, new Tok(K.Raw, "LIMIT " + n));
        }
        return t;
    }

    // ---- DDL ----
    static string CreateTable(List<Tok> t)
    {
        int lp = t.FindIndex(x => x.K == K.LP);
        if (lp < 0) throw new SqlError(102, "Incorrect syntax near '" + t[t.Count - 1].T + "'.");
        int rp = Lexer.Match(t, lp);
        var o = t.GetRange(0, lp + 1);
        var defs = SplitTop(t, lp + 1, rp);
        for (int n = 0; n < defs.Count; n++)
        {
            if (n > 0) o.Add(new Tok(K.Comma, ","));
            o.AddRange(ColumnDef(defs[n]));
        }
        o.Add(new Tok(K.RP, ")"));
        for (int k = rp + 1; k < t.Count; k++)
            if (t[k].Is("ON") || t[k].Is("TEXTIMAGE_ON")) break; else o.Add(t[k]);
        return Lexer.Text(o);
    }

    static List<Tok> ColumnDef(List<Tok> c)
    {
        if (c.Count < 2 || c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("FOREIGN") || c[0].Is("CHECK"))
            return c.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
        var o = new List<Tok> { c[0], c[1] };
        int k = 2;
        if (k < c.Count && c[k].K == K.LP)
        {
            int m = Lexer.Match(c, k);
            // A (max) length becomes 4000 here, whereas varchar(max) and nvarchar(max) in SQL
            // Server hold up to 2 GB.
            for (; k <= m; k++) o.Add(c[k].Is("max") ? new Tok(K.Num, "4000") : c[k]);
        }
        if (CharTypes.Contains(c[1].T) && !c.Any(x => x.Is("COLLATE"))) o.Add(CollateTok);
        for (; k < c.Count; k++)
        {
            // The COLLATE keyword keeps its place, but the collation it names is always replaced
            // by the fixed one, so the column never gets the collation the script asked for, as it
            // would in SQL Server.
            if (c[k].Is("COLLATE") && k + 1 < c.Count) { o.Add(c[k]); o.Add(new Tok(K.Word, Collation)); k++; continue; }
            if (c[k].Is("IDENTITY")) throw new SqlError(102, "IDENTITY is not supported by the SQL Server stand-in.");
            o.Add(c[k]);
        }
        return o;
    }

    static List<List<Tok>> SplitTop(List<Tok> t, int a, int b)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        for (int k = a; k < b; k++)
        {
            if (t[k].K == K.LP) d++; else if (t[k].K == K.RP) d--;
            if (t[k].K == K.Comma && d == 0) { r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(t[k]);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    static List<string> AlterTable(List<Tok> t)
    {
        int add = t.FindIndex(x => x.Is("ADD"));
        var head = Lexer.Text(t.GetRange(0, add < 0 ? t.Count : add));
        if (add < 0)
        {
            if (t.Any(x => x.Is("DROP"))) return new List<string> { Lexer.Text(t) };
            throw new SqlError(102, "This ALTER TABLE form is not supported by the SQL Server stand-in.");
        }
        int st = add + 1;
        if (st < t.Count && t[st].Is("COLUMN")) st++;
        return SplitTop(t, st, t.Count).Select(c => head + " ADD COLUMN " + Lexer.Text(ColumnDef(c))).ToList();
    }

    static string CreateIndex(List<Tok> t, Rewritten r)
    {
        int ix = t.FindIndex(x => x.Is("INDEX")), on = t.FindIndex(x => x.Is("ON"));
        if (on < 0 || ix + 2 != on) throw new SqlError(102, "Incorrect syntax near 'INDEX'.");
        bool unique = t.Take(ix).Any(x => x.Is("UNIQUE"));
        int lp = t.FindIndex(on, x => x.K == K.LP), rp = Lexer.Match(t, lp);
        var table = t.GetRange(on + 1, lp - on - 1);
        string schema = table.Count == 3 ? table[0].Sql + "." : "";
        string tname = table[table.Count - 1].T;
        r.IndexName = t[ix + 1].T; r.IndexTable = tname;
        var cols = SplitTop(t, lp + 1, rp).Select(Lexer.Text);
        return "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + schema + new Tok(K.QId, tname + "_" + t[ix + 1].T).Sql +
               " ON " + table[table.Count - 1].Sql + " (" + string.Join(",", cols) + ")";
    }

    // ---- result typing from the statement's select list ----
    public static List<Hint> SelectHints(List<Tok> t)
    {
        int i = 0;
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i += t[i + 1].K == K.LP ? 4 : 2; }
        int d = 0, end = i;
        for (; end < t.Count; end++)
        {
            if (t[end].K == K.LP) d++; else if (t[end].K == K.RP) d--;
            else if (d == 0 && (t[end].Is("FROM") || t[end].Is("INTO") || t[end].Is("WHERE") || t[end].Is("UNION") || t[end].Is("ORDER") || t[end].Is("GROUP"))) break;
        }
        var items = SplitTop(t, i, end);
        var r = new List<Hint>();
        foreach (var it in items)
        {
            if (it.Count > 0 && it[it.Count - 1].K == K.Op && it[it.Count - 1].T == "*") return null;
            var e = StripAlias(it);
            var h = Classify(e);
            h.Unnamed = e.Count == it.Count && h.Type != TT.Column;
            r.Add(h);
        }
        return r;
    }

    static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "END", "NULL", "ASC", "DESC" };

    static List<Tok> StripAlias(List<Tok> it)
    {
        int n = it.Count;
        if (n >= 3 && it[n - 2].Is("AS")) return it.GetRange(0, n - 2);
        if (n >= 2 && (it[n - 1].IsName || it[n - 1].K == K.Str) && !NotAlias.Contains(it[n - 1].T))
        {
            var p = it[n - 2];
            if (p.K == K.RP || p.K == K.Str || p.K == K.Num || p.K == K.Param || (p.IsName && !p.Is("CASE")) ) return it.GetRange(0, n - 1);
        }
        return it;
    }

    static Hint Classify(List<Tok> e)
    {
        if (e.Count == 0) return new Hint(TT.Unknown);
        if (e.Count == 1)
        {
            var x = e[0];
            switch (x.K)
            {
                // Both 'x' and N'x' are typed as nvarchar here, since the lexer keeps no N prefix;
                // SQL Server types a literal without N as varchar.
                case K.Str: return new Hint(TT.NVarChar);
                case K.Param: return new Hint(TT.Unknown);
                case K.Num:
                    if (x.T.Contains('e') || x.T.Contains('E')) return new Hint(TT.Float);
                    int dot = x.T.IndexOf('.');
                    return dot < 0 ? new Hint(TT.Int4) : new Hint(TT.Decimal, (byte)(x.T.Length - dot - 1));
                // A bare NULL is typed as nvarchar here, while SQL Server types a NULL select item
                // as int.
                case K.Word: return x.Is("NULL") ? new Hint(TT.NVarChar) : new Hint(TT.Column);
                case K.QId: return new Hint(TT.Column);
            }
            return new Hint(TT.Unknown);
        }
        if (e.Count == 3 && e[0].IsName && e[1].K == K.Dot && e[2].IsName) return new Hint(TT.Column);
        int d = 0;
        foreach (var x in e)
        {
            if (x.K == K.LP) d++; else if (x.K == K.RP) d--;
            else if (d == 0 && x.K == K.Op && x.T == "+") return e.Any(y => y.K == K.Num) ? new Hint(TT.Unknown) : new Hint(TT.NVarChar);
        }
        if (e[0].K == K.LP && Lexer.Match(e, 0) == e.Count - 1)
        {
            var inner = e.GetRange(1, e.Count - 2);
            if (inner.Count > 0 && inner[0].Is("SELECT")) { var h = SelectHints(inner); return h != null && h.Count > 0 ? h[0] : new Hint(TT.Unknown); }
            return Classify(inner);
        }
        if (e[0].Is("CASE"))
        {
            int th = e.FindIndex(x => x.Is("THEN"));
            if (th < 0) return new Hint(TT.Unknown);
            int k = th + 1; d = 0;
            var part = new List<Tok>();
            for (; k < e.Count; k++)
            {
                if (e[k].K == K.LP) d++; else if (e[k].K == K.RP) d--;
                if (d == 0 && (e[k].Is("WHEN") || e[k].Is("ELSE") || e[k].Is("END"))) break;
                part.Add(e[k]);
            }
            var h = Classify(part);
            return h.Type == TT.Column ? new Hint(TT.Unknown) : h;
        }
        if (e[0].K == K.Word && e[1].K == K.LP)
        {
            int m = Lexer.Match(e, 1);
            string f = e[0].T.ToUpperInvariant();
            bool whole = m == e.Count - 1 || (m + 1 < e.Count && e[m + 1].Is("OVER"));
            if (!whole) return new Hint(TT.Unknown);
            var args = SplitTop(e, 2, m);
            switch (f)
            {
                case "COUNT": case "LEN": case "CHARINDEX": return new Hint(TT.Int4);
                case "COUNT_BIG": case "DENSE_RANK": case "RANK": case "ROW_NUMBER": return new Hint(TT.Int8);
                case "RTRIM": case "LTRIM": case "SUBSTRING": case "LEFT": case "RIGHT": case "STR": case "QUOTENAME":
                case "CHAR": case "UPPER": case "LOWER": case "REPLACE": return new Hint(TT.NVarChar);
                case "CONVERT": case "CAST":
                    int ti = f == "CONVERT" ? 2 : e.FindLastIndex(m - 1, x => x.Is("AS")) + 1;
                    switch (e[ti].T.ToLowerInvariant())
                    {
                        case "int": case "integer": case "smallint": case "tinyint": return new Hint(TT.Int4);
                        case "bigint": return new Hint(TT.Int8);
                        case "money": case "smallmoney": return new Hint(TT.Money);
                        case "float": case "real": return new Hint(TT.Float);
                        case "varchar": case "nvarchar": case "char": case "nchar": return new Hint(TT.NVarChar);
                    }
                    return new Hint(TT.Unknown);
                case "SUM": case "MAX": case "MIN": case "ISNULL":
                    if (args.Count == 0) return new Hint(TT.Unknown);
                    var a = args[0];
                    if (a.Count > 0 && a[0].Is("DISTINCT")) a = a.GetRange(1, a.Count - 1);
                    var h = Classify(a);
                    return h.Type == TT.Column ? new Hint(TT.Unknown) : h;
            }
        }
        return new Hint(TT.Unknown);
    }
}
