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
    public class Stmt { public List<Tok> T; public List<Stmt> Then; }
    public class Tr
    {
        public string Sql, Kind = "ddl", View, ViewSelect;   // Kind: query, dml, ddl, nop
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
            if (two is "<>" or "<=" or ">=" or "!=") { t.Add(new(K.Op, two)); i += 2; continue; }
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

    // ---- statement splitting (';' optional, IF) ----
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "CREATE", "IF" };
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
        int b = p++; Scan(t, ref p, b);
        if (!t[b].Is("IF")) { list.Add(new Stmt { T = t.GetRange(b, p - b) }); return; }
        var st = new Stmt { T = t.GetRange(b + 1, p - b - 1), Then = new() };
        One(t, ref p, st.Then);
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
            bool start = !x.Is("SELECT") || !(prev.Is("AS") || (first == "INSERT" && !seenSel));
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

    /// <summary>The types of db/schema.sql and of the program's CAST / CONVERT.</summary>
    public static string TypeAt(List<Tok> t, ref int i)
    {
        string n = t[i++].Text.ToLowerInvariant(), len = "";
        if (i < t.Count && t[i].IsOp("(")) { int m = Match(t, i); len = "(" + string.Concat(t.GetRange(i + 1, m - i - 1).Select(x => x.Text)) + ")"; i = m + 1; }
        switch (n)
        {
            case "varchar" or "nvarchar": return "varchar" + len;
            case "int": return "integer";
            case "decimal": return "numeric" + len;
            // timestamp(3) keeps whole milliseconds, whereas SQL Server's datetime rounds to steps
            // of .000, .003 and .007 seconds.
            case "datetime": return "timestamp(3)";
            default: return n + len;   // char, smallint, bigint, date, time
        }
    }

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
                case K.Num: last = o.Count; o.Add(x.Text); break;
                case K.Param: last = o.Count; o.Add("$" + r.Param(x.Text)); break;
                case K.Op:
                    if (x.Text == "(") { open.Push(o.Count); depth++; o.Add("("); }
                    else if (x.Text == ")")
                    {
                        if (limit.Remove(depth, out var n)) o.Add("limit " + n);
                        depth--; last = open.Count > 0 ? open.Pop() : o.Count; o.Add(")");
                    }
                    else o.Add(x.Text);
                    break;
                default:
                    string u = x.U;
                    if (x.Kind == K.Word && i + 1 < b && t[i + 1].IsOp("("))
                    {
                        int m = Match(t, i + 1);
                        if (u is "CAST" or "CONVERT")   // CONVERT(type, e[, style 0])
                        {
                            // Only the type and the expression of CONVERT are read. A style
                            // argument is ignored, while SQL Server uses it to choose a date or
                            // number format.
                            string e; int k;
                            if (u == "CAST")
                            {
                                int asAt = -1; for (int j = i + 2, d = 0; j < m; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                                e = Expr(t, i + 2, asAt, r); k = asAt + 1;
                            }
                            else { var args = Args(t, i + 2, m); e = Expr(t, args[1].a, args[1].b, r); k = args[0].a; }
                            last = o.Count; o.Add($"cast({e} as {TypeAt(t, ref k)})");
                            i = m; continue;
                        }
                        if (u == "ISNULL") { o.Add("coalesce"); continue; }
                    }
                    if (u == "TOP") { limit[depth] = t[++i].Text; continue; }
                    if (u == "COLLATE")
                    {
                        var c = t[++i].Text;
                        // Collations that are neither case-sensitive nor binary are dropped, so
                        // the comparison rules of prelude.sql stay in force where SQL Server would
                        // apply the named collation.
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

    /// <summary>Removes dbo. qualifiers.</summary>
    static List<Tok> Clean(List<Tok> t)
    {
        var r = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Is("dbo") && i + 1 < t.Count && t[i + 1].IsOp(".")) { i++; continue; }
            r.Add(t[i]);
        }
        return r;
    }

    /// <summary>Column names as SQL Server reports them: alias or column name as spelled, "" for expressions; null if '*' is used.</summary>
    static List<string> SelectNames(List<Tok> t, bool spell = false)
    {
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        int i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) i += 2;
        var names = new List<string>(); int s = i, d = 0;
        for (; ; i++)
        {
            bool end = i >= t.Count || (d == 0 && t[i].Kind == K.Word && t[i].U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "HAVING");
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
        // a column definition (name type [IDENTITY(1,1)] [PRIMARY KEY] [DEFAULT …]) or PRIMARY KEY (…) inside CREATE TABLE
        var x = new List<Tok>(); int i = a;
        if (!t[a].Is("PRIMARY"))
        {
            r.AddSpell(rel, t[i].Text); x.Add(t[i++]);
            x.Add(new(K.Raw, TypeAt(t, ref i)));
        }
        for (; i < b; i++)
        {
            if (!t[i].Is("IDENTITY")) { x.Add(t[i]); continue; }
            // The seed and increment are skipped, so every identity starts at 1 and steps by 1.
            // Being generated by default, it also takes explicit values, which SQL Server refuses
            // unless IDENTITY_INSERT is on.
            i = Match(t, i + 1);
            x.Add(new(K.Raw, "generated by default as identity"));
        }
        return Expr(x, 0, x.Count, r);
    }

    public static Tr Translate(List<Tok> raw)
    {
        var t = Clean(raw); var r = new Tr();
        if (t.Count == 0) { r.Kind = "nop"; return r; }
        string f = t[0].U;
        foreach (var x in t) if (x.IsName) r.Words.TryAdd(x.Text.ToLowerInvariant(), x.Text);
        switch (f)
        {
            case "SELECT":
                r.Names = SelectNames(t);
                int d = 0, into = -1;
                for (int k = 0; k < t.Count; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].Is("INTO")) into = k; }
                if (into < 0) { r.Kind = "query"; r.Lits = new(); break; }
                r.Kind = "dml";
                foreach (var nm in SelectNames(t, true)) r.AddSpell(Expr(t, into + 1, into + 2, r), nm);
                break;
            case "INSERT" or "DELETE" or "UPDATE": r.Kind = "dml"; r.Lits = new(); break;
            case "DROP": break;
            case "CREATE":
                if (t[1].Is("TABLE"))
                {
                    int k = 2; while (!t[k].IsOp("(")) k++;
                    int m = Match(t, k);
                    var name = Expr(t, 2, k, r);
                    r.Sql = "create table " + name + " (" + string.Join(", ", Args(t, k + 1, m).Select(g => Segment(t, g.a, g.b, r, name))) + ")";
                    return r;
                }
                int sel = t.FindIndex(x => x.Is("SELECT"));   // CREATE VIEW v AS SELECT …
                r.View = Expr(t, 2, 3, r).Trim('"'); r.ViewSelect = Expr(t, sel, t.Count, r);
                foreach (var nm in SelectNames(t.GetRange(sel, t.Count - sel), true)) r.AddSpell(r.View, nm);
                break;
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
