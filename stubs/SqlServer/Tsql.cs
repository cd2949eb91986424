// Stand-in for Microsoft SQL Server: translates T-SQL (as the program and db/*.sql send it) to PostgreSQL.
// Semantics that need no rewriting (case-insensitive =/LIKE, trailing blanks, '+' on strings, text against
// numbers, COUNT/SUM result types, GETDATE ...) come from operators and functions in prelude.sql.
using System.Text;

static class Tsql
{
    public enum K { Word, Quoted, Str, Num, Param, Op, Raw }
    public readonly record struct Tok(K Kind, string Text)
    {
        public string U => Kind == K.Word ? Text.ToUpperInvariant() : "";
        public bool Is(string w) => Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => Kind == K.Op && Text == o;
        public bool IsName => Kind == K.Word || Kind == K.Quoted;
    }
    public class Stmt { public List<Tok> T; public List<Stmt> Then, Else; }
    public class Tr
    {
        public string Sql, Kind = "ddl", Arg, View, ViewSelect;   // Kind: query, dml, ddl, nop, nocount, identity, begin, commit, rollback, save
        public List<string> Names, Params = new();
        public Dictionary<string, string> Lits;   // queries/DML: blank literals go as parameters, so '' can become 0 or 1900-01-01 (Session.EmptyToZero)
        public Dictionary<string, string> Spell = new(), Words = new();   // names as the DDL / the query spells them
        public void AddSpell(string rel, string n)   // keys "table.column" (always) and "column" (when not all lower case)
        { Spell[rel.Trim('"') + "." + n.ToLowerInvariant()] = n; if (n.Any(char.IsUpper)) Spell[n.ToLowerInvariant()] = n; }
        public int Param(string p) { Params.Add(p); return Params.Count; }   // one $n per use: PostgreSQL then infers each use's type on its own
    }

    // ---- lexer ----
    public static List<Tok> Lex(string s)
    {
        var t = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            { if (c != '\'') i++; t.Add(new(K.Str, Quoted(s, ref i, '\''))); continue; }
            if (c == '[') { t.Add(new(K.Quoted, Quoted(s, ref i, ']'))); continue; }
            if (c == '"') { t.Add(new(K.Quoted, Quoted(s, ref i, '"'))); continue; }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                int b = i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                t.Add(new(c == '@' ? K.Param : K.Word, s[b..i])); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int b = i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E')))) i++;
                t.Add(new(K.Num, s[b..i])); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "<=" or ">=" or "!=" or "!<" or "!>" or "||") { t.Add(new(K.Op, two)); i += 2; continue; }
            t.Add(new(K.Op, c.ToString())); i++;
        }
        return t;
    }
    static string Quoted(string s, ref int i, char end)
    {
        var sb = new StringBuilder(); i++;
        while (i < s.Length)
        {
            if (s[i] == end) { if (i + 1 < s.Length && s[i + 1] == end) { sb.Append(end); i += 2; continue; } i++; return sb.ToString(); }
            sb.Append(s[i++]);
        }
        throw new FormatException("Unclosed quotation mark after the character string '" + sb + "'.");
    }

    // ---- statement splitting (';' optional, IF/ELSE, BEGIN..END) ----
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "CREATE", "ALTER", "IF", "DECLARE", "EXEC", "EXECUTE", "TRUNCATE",
      "PRINT", "USE", "BEGIN", "COMMIT", "ROLLBACK", "SET", "SAVE", "ELSE", "END", "RETURN", "GRANT", "WHILE" };
    public static List<Stmt> Parse(string sql)
    {
        var t = Lex(sql); int p = 0; var list = new List<Stmt>();
        while (p < t.Count) One(t, ref p, list);
        return list;
    }
    static void One(List<Tok> t, ref int p, List<Stmt> list)
    {
        while (p < t.Count && t[p].IsOp(";")) p++;
        if (p >= t.Count) return;
        if (t[p].Is("BEGIN") && !(p + 1 < t.Count && (t[p + 1].Is("TRAN") || t[p + 1].Is("TRANSACTION"))))
        {
            p++;
            while (p < t.Count && !t[p].Is("END")) { One(t, ref p, list); while (p < t.Count && t[p].IsOp(";")) p++; }
            p++; return;
        }
        int b = p++; Scan(t, ref p, b);
        if (!t[b].Is("IF")) { list.Add(new Stmt { T = t.GetRange(b, p - b) }); return; }
        var st = new Stmt { T = t.GetRange(b + 1, p - b - 1), Then = new(), Else = new() };
        One(t, ref p, st.Then);
        int q = p; while (q < t.Count && t[q].IsOp(";")) q++;
        if (q < t.Count && t[q].Is("ELSE")) { p = q + 1; One(t, ref p, st.Else); }
        list.Add(st);
    }
    static void Scan(List<Tok> t, ref int p, int b)
    {
        int depth = 0, cases = 0; bool seenSel = false; string first = t[b].U;
        for (; p < t.Count; p++)
        {
            var x = t[p];
            if (x.IsOp("(")) depth++; else if (x.IsOp(")")) depth--;
            else if (x.Is("CASE")) cases++;
            else if (x.Is("END") && cases > 0) { cases--; continue; }
            if (depth != 0) continue;
            if (x.IsOp(";")) return;
            if (x.Kind != K.Word || !Starts.Contains(x.Text)) { if (x.Is("VALUES")) seenSel = true; continue; }
            var prev = t[p - 1];
            bool start = x.U switch
            {
                "ELSE" or "END" => cases == 0,
                "SELECT" => !(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS")
                              || (first is "INSERT" or "WITH" && !seenSel)),
                "INSERT" or "UPDATE" or "DELETE" => !(prev.Is("ON") && first is "CREATE" or "ALTER"),
                "SET" => first is not ("UPDATE" or "ALTER") && !prev.Is("DELETE") && !prev.Is("UPDATE"),
                "DROP" or "CREATE" => first != "ALTER",
                _ => true
            };
            if (x.Is("SELECT")) seenSel = true;
            if (start) return;
        }
    }

    // ---- translation ----
    static readonly HashSet<string> PgReserved = new() { "limit", "offset", "both", "leading", "trailing", "returning", "window", "analyse",
        "analyze", "array", "asymmetric", "symmetric", "variadic", "lateral", "placing", "do", "only", "ilike", "similar", "verbose", "freeze",
        "localtime", "localtimestamp", "current_catalog" };
    /// <summary>PostgreSQL spelling of a T-SQL name: lower case (T-SQL names are case-insensitive), quoted when needed.</summary>
    public static string Ident(string s, bool quote)
    {
        s = s.ToLowerInvariant();
        bool plain = s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_') && s.All(c => char.IsLetterOrDigit(c) || c == '_');
        return plain && !quote && !PgReserved.Contains(s) ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
    }
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    public static int Match(List<Tok> t, int i)
    {
        for (int d = 0; i < t.Count; i++) { if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")") && --d == 0) return i; }
        throw new FormatException("Incorrect syntax: missing ')'.");
    }
    static List<(int a, int b)> Args(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int d = 0, s = a;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsOp(",")) { r.Add((s, i)); s = i + 1; }
        }
        r.Add((s, b)); return r;
    }

    public static string TypeAt(List<Tok> t, ref int i, bool ddl)
    {
        string n = t[i++].Text.ToLowerInvariant(), a = null;
        if (i < t.Count && t[i].IsOp("(")) { int m = Match(t, i); a = string.Concat(t.GetRange(i + 1, m - i - 1).Select(x => x.Text)).ToLowerInvariant(); i = m + 1; }
        string len = a == null ? (ddl ? "(1)" : "") : "(" + a + ")";
        switch (n)
        {
            case "varchar" or "nvarchar": return a == "max" ? "text" : "varchar" + len;
            case "char" or "nchar": return ddl || a != null ? "char" + len : "varchar";
            case "int" or "integer": return "integer";
            case "tinyint" or "smallint": return "smallint";
            case "bigint": return "bigint";
            case "bit": return "boolean";
            case "decimal" or "numeric" or "dec": return "numeric" + (a == null ? "(18,0)" : len);
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return a != null && int.Parse(a) <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "datetime": return "timestamp(3)";
            case "smalldatetime": return "timestamp(0)";
            case "datetime2": return "timestamp" + (a == null ? "" : "(" + Math.Min(6, int.Parse(a)) + ")");
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "text" or "ntext" or "sysname": return n == "sysname" ? "varchar(128)" : "text";
            case "image" or "varbinary" or "binary" or "timestamp" or "rowversion": return "bytea";
            case "uniqueidentifier": return "uuid";
            default: return n + len;
        }
    }

    static readonly Dictionary<int, string> Styles = new()
    { [1] = "MM/DD/YY", [101] = "MM/DD/YYYY", [3] = "DD/MM/YY", [103] = "DD/MM/YYYY", [104] = "DD.MM.YYYY", [105] = "DD-MM-YYYY",
      [8] = "HH24:MI:SS", [108] = "HH24:MI:SS", [111] = "YYYY/MM/DD", [112] = "YYYYMMDD", [23] = "YYYY-MM-DD",
      [120] = "YYYY-MM-DD HH24:MI:SS", [121] = "YYYY-MM-DD HH24:MI:SS.MS", [126] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS" };

    /// <summary>Translates the tokens t[a..b) as an expression / query fragment.</summary>
    public static string Expr(List<Tok> t, int a, int b, Tr r)
    {
        var o = new List<string>(); var limit = new Dictionary<int, string>(); var open = new Stack<int>();
        int depth = 0, last = -1;
        for (int i = a; i < b; i++)
        {
            var x = t[i];
            switch (x.Kind)
            {
                case K.Raw: o.Add(x.Text); break;
                case K.Str:
                    last = o.Count;
                    if (o.Count > 0 && o[^1] == "as") o.Add(Ident(x.Text, true));
                    else if (r.Lits != null && x.Text.Trim() == "") { var k = "@'" + r.Lits.Count; r.Lits[k] = x.Text; o.Add("$" + r.Param(k)); }
                    else o.Add(Lit(x.Text));
                    break;
                case K.Num: last = o.Count; o.Add(x.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "'\\x" + x.Text[2..] + "'::bytea" : x.Text); break;
                case K.Param:
                    last = o.Count;
                    if (!x.Text.StartsWith("@@")) { o.Add("$" + r.Param(x.Text)); break; }
                    o.Add(x.Text.ToUpperInvariant() switch
                    {
                        "@@IDENTITY" => "lastval()", "@@VERSION" => "'Microsoft SQL Server 2022 (stand-in on PostgreSQL)'",
                        "@@SPID" => "pg_backend_pid()", "@@ERROR" => "0", "@@SERVERNAME" => "'" + Environment.MachineName + "'",
                        _ => throw new NotSupportedException(x.Text + " is not supported.")
                    });
                    break;
                case K.Op:
                    if (x.Text == "(") { open.Push(o.Count); depth++; o.Add("("); }
                    else if (x.Text == ")")
                    {
                        if (limit.Remove(depth, out var n)) o.Add("limit " + n);
                        depth--; last = open.Count > 0 ? open.Pop() : o.Count; o.Add(")");
                    }
                    else o.Add(x.Text switch { "!<" => ">=", "!>" => "<=", _ => x.Text });
                    break;
                default:
                    string u = x.U;
                    if (x.Kind == K.Word && i + 1 < b && t[i + 1].IsOp("("))
                    {
                        int m = Match(t, i + 1);
                        if (u is "CAST" or "TRY_CAST" or "CONVERT" or "TRY_CONVERT")
                        {
                            var args = Args(t, i + 2, m);
                            string e, ty; int k, st = -1;
                            if (u.EndsWith("CAST"))
                            {
                                int asAt = -1; for (int j = i + 2, d = 0; j < m; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                                e = Expr(t, i + 2, asAt, r); k = asAt + 1;
                            }
                            else { e = Expr(t, args[1].a, args[1].b, r); k = args[0].a; if (args.Count > 2) st = int.Parse(t[args[2].a].Text); }
                            ty = TypeAt(t, ref k, false);
                            last = o.Count;
                            if (st >= 0 && Styles.TryGetValue(st, out var f) && (ty.StartsWith("varchar") || ty.StartsWith("char") || ty == "text"))
                                o.Add($"cast(to_char({e}, '{f}') as {ty})");
                            else if (st > 0 && Styles.TryGetValue(st, out f) && (ty.StartsWith("timestamp") || ty == "date"))
                                o.Add($"cast(to_timestamp({e}, '{f}') as {ty})");
                            else o.Add($"cast({e} as {ty})");
                            i = m; continue;
                        }
                        if (u is "DATEADD" or "DATEDIFF" or "DATEPART" && t[i + 2].IsName)
                        {
                            open.Push(o.Count); depth++; o.Add(x.Text.ToLowerInvariant() + "('" + t[i + 2].Text.ToLowerInvariant() + "'");
                            i += 2; continue;
                        }
                        if (u == "ISNULL") { o.Add("coalesce"); continue; }
                        if (u == "NEWID") { o.Add("gen_random_uuid"); continue; }
                    }
                    if (u == "TOP")
                    {
                        string n; i++;
                        if (t[i].IsOp("(")) { int m = Match(t, i); n = "(" + Expr(t, i + 1, m, r) + ")"; i = m; } else n = t[i].Kind == K.Param ? "$" + r.Param(t[i].Text) : t[i].Text;
                        if (i + 1 < b && t[i + 1].Is("PERCENT")) i++; else limit[depth] = n;
                        if (i + 2 < b && t[i + 1].Is("WITH") && t[i + 2].Is("TIES")) i += 2;
                        continue;
                    }
                    if (u == "COLLATE")
                    {
                        var c = t[++i].Text;
                        if (c.Contains("_CS", StringComparison.OrdinalIgnoreCase) || c.Contains("_BIN", StringComparison.OrdinalIgnoreCase))
                        {
                            int s0 = last < 0 ? o.Count - 1 : last;
                            var operand = string.Join(" ", o.Skip(s0)); o.RemoveRange(s0, o.Count - s0);
                            last = o.Count; o.Add("(rtrim(" + operand + ")::name)");
                        }
                        continue;
                    }
                    // identifier chain (a.b.c) or keyword
                    last = o.Count;
                    var sb = new StringBuilder(Ident(x.Text, x.Kind == K.Quoted));
                    while (i + 2 < b && t[i + 1].IsOp(".") && (t[i + 2].IsName || t[i + 2].IsOp("*")))
                    { i += 2; sb.Append('.').Append(t[i].IsOp("*") ? "*" : Ident(t[i].Text, t[i].Kind == K.Quoted)); }
                    o.Add(sb.ToString());
                    break;
            }
        }
        if (limit.Remove(depth, out var l)) o.Add("limit " + l);
        return string.Join(" ", o);
    }

    /// <summary>Removes dbo./database qualifiers and table hints.</summary>
    static List<Tok> Clean(List<Tok> t)
    {
        var r = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsName && i + 1 < t.Count && t[i + 1].IsOp("."))
            {
                if (x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (i + 2 < t.Count && (t[i + 2].IsOp(".") || (t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)))) { i += t[i + 2].IsOp(".") ? 2 : 3; continue; }
            }
            if ((x.Is("WITH") && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Is("NOLOCK")) || (x.IsOp("(") && i + 1 < t.Count && t[i + 1].Is("NOLOCK") && !(r.Count > 0 && r[^1].Is("WITH"))))
            { i = Match(t, i + (x.IsOp("(") ? 0 : 1)); continue; }
            r.Add(x);
        }
        return r;
    }

    /// <summary>Column names as SQL Server reports them: alias or column name as spelled, "" for expressions; null if '*' is used.</summary>
    static List<string> SelectNames(List<Tok> t, bool spell = false)
    {
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        int i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i++; i = t[i].IsOp("(") ? Match(t, i) + 1 : i + 1; if (i < t.Count && t[i].Is("PERCENT")) i++; if (i + 1 < t.Count && t[i].Is("WITH")) i += 2; }
        var names = new List<string>(); int s = i, d = 0;
        for (; ; i++)
        {
            bool end = i >= t.Count || (d == 0 && t[i].Kind == K.Word && t[i].U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING" or "EXCEPT" or "INTERSECT" or "OPTION" or "FOR");
            if (!end && t[i].IsOp("(")) d++; else if (!end && t[i].IsOp(")")) d--;
            if (end || (d == 0 && t[i].IsOp(",")))
            {
                if (i == s || t[i - 1].IsOp("*")) { if (!spell) return null; s = i + 1; if (end) return names; continue; }
                var lt = t[i - 1]; int n = i - s;
                bool chain = true; for (int j = s; j < i; j++) chain &= (j - s) % 2 == 0 ? t[j].IsName : t[j].IsOp(".");
                if (chain && n % 2 == 1 && !lt.Is("NULL")) names.Add(lt.Text);
                else if (n >= 2 && t[i - 2].Is("AS")) names.Add(lt.Text);
                else if (n >= 2 && lt.IsName && !lt.Is("END") && !lt.Is("NULL") && !t[i - 2].IsOp(".") && !t[i - 2].Is("COLLATE") && (t[i - 2].IsName || t[i - 2].IsOp(")") || t[i - 2].Kind is K.Str or K.Num)) names.Add(lt.Text);
                else names.Add("");
                s = i + 1;
            }
            if (end) return names;
        }
    }

    static string Segment(List<Tok> t, int a, int b, Tr r, string rel)
    {
        // a column definition or table constraint inside CREATE TABLE / ALTER TABLE ADD
        var x = new List<Tok>(); int i = a;
        bool constraint = t[a].Kind == K.Word && t[a].U is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK" or "INDEX";
        if (!constraint)
        {
            r.AddSpell(rel, t[i].Text); x.Add(t[i++]);
            if (i < b && t[i].Is("AS")) { int m = Match(t, i + 1); return Expr(t, a, a + 1, r) + " generated always as " + Expr(t, i + 1, m + 1, r) + " stored"; }
            x.Add(new(K.Raw, TypeAt(t, ref i, true)));
        }
        for (; i < b; i++)
        {
            var y = t[i];
            if (y.Is("IDENTITY"))
            {
                string seed = "1", inc = "1";
                if (i + 1 < b && t[i + 1].IsOp("(")) { int m = Match(t, i + 1); var g = Args(t, i + 2, m); seed = string.Concat(t.GetRange(g[0].a, g[0].b - g[0].a).Select(z => z.Text)); if (g.Count > 1) inc = string.Concat(t.GetRange(g[1].a, g[1].b - g[1].a).Select(z => z.Text)); i = m; }
                x.Add(new(K.Raw, $"generated by default as identity (start with {seed} increment by {inc})"));
            }
            else if (y.Is("COLLATE") || (y.Is("ON") && i + 1 < b && !t[i + 1].Is("DELETE") && !t[i + 1].Is("UPDATE"))) i++;
            else if (y.Is("WITH") && i + 1 < b && t[i + 1].IsOp("(")) i = Match(t, i + 1);
            else if (y.Is("NOT") && i + 1 < b && t[i + 1].Is("FOR")) i += 2;
            else if (!(y.Kind == K.Word && y.U is "CLUSTERED" or "NONCLUSTERED" or "ASC" or "DESC" or "ROWGUIDCOL" or "SPARSE")) x.Add(y);
        }
        return Expr(x, 0, x.Count, r);
    }

    public static Tr Translate(List<Tok> raw)
    {
        var t = Clean(raw); var r = new Tr();
        if (t.Count == 0) { r.Kind = "nop"; return r; }
        string f = t[0].U, s1 = t.Count > 1 ? t[1].U : "";
        foreach (var x in t) if (x.IsName) r.Words.TryAdd(x.Text.ToLowerInvariant(), x.Text);
        switch (f)
        {
            case "SELECT" or "WITH":
                r.Names = f == "SELECT" ? SelectNames(t) : null;
                int d = 0; bool into = false;
                foreach (var x in t) { if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--; else if (d == 0 && x.Is("INTO")) into = true; }
                r.Kind = into ? "dml" : "query";
                if (!into) r.Lits = new();
                if (into) { int k = t.FindIndex(x => x.Is("INTO")); foreach (var nm in SelectNames(t, true)) r.AddSpell(Expr(t, k + 1, k + 2, r), nm); }
                break;
            case "INSERT":
                if (s1 != "INTO") t.Insert(1, new(K.Word, "INTO"));
                r.Kind = "dml"; r.Lits = new(); break;
            case "DELETE":
                if (s1 != "FROM") t.Insert(1, new(K.Word, "FROM"));
                r.Kind = "dml"; r.Lits = new(); break;
            case "UPDATE": r.Kind = "dml"; r.Lits = new(); break;
            case "TRUNCATE" or "DROP": break;
            case "CREATE" or "ALTER":
                int i = 1;
                if (t[i].Is("OR") && t[i + 1].Is("ALTER")) { i += 2; f = "ALTER"; }
                var what = t[i].U;
                if (what is "VIEW" or "PROC" or "PROCEDURE" or "FUNCTION" && f == "ALTER")
                { r.Sql = "create or replace " + Expr(t, i, t.Count, r); return r; }
                if (what == "TABLE" && f == "CREATE")
                {
                    int k = i + 1; while (!t[k].IsOp("(")) k++;
                    int m = Match(t, k);
                    var name = Expr(t, i + 1, k, r);
                    r.Sql = (name.StartsWith("\"#") ? "create temp table " : "create table ") + name + " (" +
                            string.Join(", ", Args(t, k + 1, m).Select(g => Segment(t, g.a, g.b, r, name))) + ")";
                    return r;
                }
                if (what == "TABLE" && f == "ALTER")
                {
                    int k = i + 2; var name = Expr(t, i + 1, k, r);
                    if (t[k].Is("ADD") && t[k + 1].Is("CONSTRAINT") && t[k + 3].Is("DEFAULT") || t[k].Is("ADD") && t[k + 1].Is("DEFAULT"))
                    {
                        int dfl = t[k + 1].Is("DEFAULT") ? k + 1 : k + 3, fr = t.FindLastIndex(x => x.Is("FOR"));
                        r.Sql = $"alter table {name} alter column {Expr(t, fr + 1, fr + 2, r)} set default {Expr(t, dfl + 1, fr, r)}"; return r;
                    }
                    if (t[k].Is("ADD"))
                    { r.Sql = $"alter table {name} " + string.Join(", ", Args(t, k + 1, t.Count).Select(g => "add " + Segment(t, g.a, g.b, r, name))); return r; }
                    if (t[k].Is("ALTER") && t[k + 1].Is("COLUMN"))
                    {
                        int j = k + 3; var col = Expr(t, k + 2, k + 3, r); var ty = TypeAt(t, ref j, true);
                        bool nn = j + 1 < t.Count && t[j].Is("NOT");
                        r.Sql = $"alter table {name} alter column {col} type {ty}, alter column {col} {(nn ? "set" : "drop")} not null"; return r;
                    }
                }
                if (what is "INDEX" or "UNIQUE" or "CLUSTERED" or "NONCLUSTERED")
                {
                    int k = t.FindIndex(x => x.IsOp("(")); var x2 = t.Take(Match(t, k) + 1).Where(x => !(x.Is("CLUSTERED") || x.Is("NONCLUSTERED"))).ToList();
                    r.Sql = Expr(x2, 0, x2.Count, r); return r;
                }
                int sel = t.FindIndex(x => x.Is("SELECT"));
                if (what == "VIEW" && sel > 0 && t[sel - 1].Is("AS"))
                {
                    r.View = Expr(t, i + 1, i + 2, r).Trim('"'); r.ViewSelect = Expr(t, sel, t.Count, r);
                    foreach (var nm in SelectNames(t.GetRange(sel, t.Count - sel), true)) r.AddSpell(r.View, nm);
                }
                if (what == "VIEW" && t.Skip(i).TakeWhile(x => !x.Is("AS")).Any(x => x.Is("WITH")))
                    t = t.Where((x, j) => !(j > i && (x.Is("SCHEMABINDING") || (x.Is("WITH") && j + 1 < t.Count && t[j + 1].Is("SCHEMABINDING"))))).ToList();
                break;
            case "SET":
                r.Kind = "nop";
                if (s1 == "NOCOUNT") { r.Kind = "nocount"; r.Arg = t[2].U; }
                else if (s1 == "IDENTITY_INSERT" && t[^1].Is("OFF")) { r.Kind = "identity"; r.Arg = Expr(t, 2, t.Count - 1, r); }
                else if (t.Count > 1 && t[1].Kind == K.Param) throw new NotSupportedException("Variables are not supported by this server.");
                return r;
            case "USE" or "PRINT" or "GO" or "GRANT": r.Kind = "nop"; return r;
            case "BEGIN" or "COMMIT" or "ROLLBACK" or "SAVE":
                r.Kind = f == "BEGIN" ? "begin" : f.ToLowerInvariant();
                int n = s1 is "TRAN" or "TRANSACTION" or "WORK" ? 2 : 1;
                if (n < t.Count) r.Arg = t[n].Text.ToLowerInvariant();
                return r;
            default: throw new NotSupportedException($"Statement '{t[0].Text}' is not supported by this server.");
        }
        r.Sql = Expr(t, 0, t.Count, r);
        return r;
    }

    /// <summary>The condition of an IF as a query returning 1 or 0.</summary>
    public static Tr Condition(List<Tok> t)
    {
        var c = Clean(t); var r = new Tr { Kind = "query", Lits = new() };
        r.Sql = "select case when " + Expr(c, 0, c.Count, r) + " then 1 else 0 end";
        return r;
    }
}
