// Stands in for Microsoft SQL Server: runs T-SQL batches on SQLite, adapting only the forms the page uses
// (`if exists (...) ... else ...`, `+` between strings, @name parameters). Own code, not from any product source.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Splits a T-SQL batch into statements with Split and runs them one by one under a shared lock on
/// a single SQLite connection, returning a StatementResult for each. RunStatement sends an `if
/// exists` statement to RunIfExists, which checks the condition with a `select exists` query and
/// then runs the chosen branch. Every other statement goes through TranslatePlus and then Execute.
/// Execute reads every row into a ResultSet, then KindOf picks one ColKind per column and Coerce
/// converts each value to that kind. SQLite, invalid-operation and format errors come back as Error
/// text with a number instead of being thrown.
/// </summary>
public enum ColKind { Int4, Int8, Bit, Float, NVarChar, NVarCharMax }

public sealed class ResultSet
{
    public List<string> Names = new();
    public List<ColKind> Kinds = new();
    public List<object[]> Rows = new();
}

public sealed class StatementResult
{
    public ResultSet Rows;          // null when the statement returns no result set
    public long Count = -1;         // rows affected; -1 = no count to report
    public ushort CurCmd;           // TDS "current command" of the DONE token
    public string Error;            // SQLite's message when the statement failed
    public int ErrorNumber;
}

public sealed class SqlRunner
{
    private readonly SqliteConnection _db;
    private readonly object _lock = new();

    public SqlRunner(SqliteConnection db) => _db = db;

    /// Runs every statement of a batch in order; stops after the first failing one.
    public List<StatementResult> RunBatch(string text, Dictionary<string, object> parameters)
    {
        var results = new List<StatementResult>();
        lock (_lock)
        {
            foreach (string statement in Split(text))
            {
                StatementResult r = RunStatement(statement, parameters);
                results.Add(r);
                // The rest of the batch is dropped after any failing statement, unlike SQL Server,
                // which goes on to the next statement after many statement-level errors.
                if (r.Error != null) break;
            }
        }
        return results;
    }

    private static readonly Regex IfExists = new(@"^\s*if\s+exists\s*\(", RegexOptions.IgnoreCase);

    public StatementResult RunStatement(string statement, Dictionary<string, object> parameters)
    {
        lock (_lock)
        {
            try
            {
                Match m = IfExists.Match(statement);
                if (m.Success) return RunIfExists(statement, m.Length - 1, parameters);
                return Execute(TranslatePlus(statement), parameters);
            }
            catch (SqliteException e)
            {
                string msg = SqliteMessage(e);
                // Only three SQLite messages get SQL Server numbers: syntax error, unknown table
                // and unknown column. Every other failure gets 50000. The text is always SQLite's
                // wording, not SQL Server's.
                int number = msg.Contains("syntax error") ? 102 : msg.StartsWith("no such table") ? 208
                           : msg.StartsWith("no such column") ? 207 : 50000;
                return new StatementResult { Error = msg, ErrorNumber = number };
            }
            catch (Exception e) when (e is InvalidOperationException or FormatException)
            {
                return new StatementResult { Error = e.Message, ErrorNumber = 50000 };
            }
        }
    }

    // if exists (<select>) <statement> [else <statement>]: the select only picks the branch.
    private StatementResult RunIfExists(string s, int open, Dictionary<string, object> parameters)
    {
        int close = MatchingParen(s, open);
        if (close < 0) throw new FormatException("Incorrect syntax near 'exists': unbalanced parentheses.");
        string select = s.Substring(open + 1, close - open - 1);
        string rest = s.Substring(close + 1);
        int elseAt = FindWord(rest, "else");
        string thenPart = elseAt < 0 ? rest : rest.Substring(0, elseAt);
        string elsePart = elseAt < 0 ? null : rest.Substring(elseAt + 4);

        bool exists;
        using (var cmd = Command("select exists (" + TranslatePlus(select) + ")", parameters))
            exists = Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) != 0;
        string chosen = exists ? thenPart : elsePart;
        return string.IsNullOrWhiteSpace(chosen) ? new StatementResult() : RunStatement(chosen, parameters);
    }

    private StatementResult Execute(string sql, Dictionary<string, object> parameters)
    {
        using SqliteCommand cmd = Command(sql, parameters);
        using SqliteDataReader reader = cmd.ExecuteReader();
        var result = new StatementResult();
        if (reader.FieldCount == 0)
        {
            string verb = FirstWord(sql);
            result.CurCmd = verb switch { "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 };
            if (result.CurCmd != 0) result.Count = Math.Max(reader.RecordsAffected, 0);
            return result;
        }

        var set = new ResultSet();
        var declared = new string[reader.FieldCount];
        for (int i = 0; i < reader.FieldCount; i++)
        {
            set.Names.Add(reader.GetName(i));
            try { declared[i] = reader.GetDataTypeName(i); } catch (InvalidOperationException) { declared[i] = ""; }
        }
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            set.Rows.Add(row);
        }
        // Columns only ever get int, bigint, bit, float or nvarchar types. Decimal, money and date
        // columns therefore reach the client as float or text, unlike SQL Server, which returns
        // their own types.
        for (int i = 0; i < declared.Length; i++) set.Kinds.Add(KindOf(declared[i], set.Rows.Select(r => r[i])));
        foreach (object[] row in set.Rows)
            for (int i = 0; i < row.Length; i++) row[i] = Coerce(row[i], set.Kinds[i]);
        result.Rows = set;
        result.Count = set.Rows.Count;
        result.CurCmd = 0xC1;
        return result;
    }

    private SqliteCommand Command(string sql, Dictionary<string, object> parameters)
    {
        SqliteCommand cmd = _db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
        return cmd;
    }

    // The TDS type of a column: from its declared type when the values agree with it, else from the values.
    private static ColKind KindOf(string declared, IEnumerable<object> values)
    {
        var present = values.Where(v => v != null).ToList();
        bool allLong = present.All(v => v is long);
        bool fitsInt = allLong && present.All(v => (long)v is >= int.MinValue and <= int.MaxValue);
        bool allNumber = present.All(v => v is long or double);
        string d = (declared ?? "").ToLowerInvariant();
        ColKind kind;
        if (d.Contains("bigint") && allLong) kind = ColKind.Int8;
        else if (d.Contains("int") && allLong) kind = fitsInt ? ColKind.Int4 : ColKind.Int8;
        else if (d == "bit" && allLong) kind = ColKind.Bit;
        else if (Regex.IsMatch(d, "real|floa|doub|decimal|numeric|money") && allNumber) kind = ColKind.Float;
        else if (Regex.IsMatch(d, "char|text|clob|date|time")) kind = ColKind.NVarChar;
        else if (present.Count > 0 && allLong) kind = fitsInt ? ColKind.Int4 : ColKind.Int8;
        else if (present.Count > 0 && allNumber) kind = ColKind.Float;
        else kind = ColKind.NVarChar;
        if (kind == ColKind.NVarChar && present.Any(v => v is string s && s.Length > 4000)) kind = ColKind.NVarCharMax;
        return kind;
    }

    private static object Coerce(object v, ColKind kind)
    {
        if (v == null) return null;
        switch (kind)
        {
            case ColKind.Int4: return (int)(long)v;
            case ColKind.Int8: return (long)v;
            case ColKind.Bit: return (long)v != 0;
            case ColKind.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            default:
                return v switch
                {
                    string s => s,
                    double f => f.ToString("R", CultureInfo.InvariantCulture),
                    byte[] b => Convert.ToHexString(b),
                    _ => Convert.ToString(v, CultureInfo.InvariantCulture),
                };
        }
    }

    private static string SqliteMessage(SqliteException e)
    {
        Match m = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        return m.Success ? m.Groups[1].Value : e.Message;
    }

    // ---- text scanning: string literals, quoted names and comments are skipped as wholes ----

    /// If a literal, quoted name or comment starts at i, the index just past it; else i.
    private static int SkipQuoted(string s, int i)
    {
        char c = s[i];
        char next = i + 1 < s.Length ? s[i + 1] : '\0';
        int end;
        if (c is '\'' or '"' or '[')
        {
            end = s.IndexOf(c == '[' ? ']' : c, i + 1);
            return end < 0 ? s.Length : end + 1;
        }
        if (c == '-' && next == '-') { end = s.IndexOf('\n', i); return end < 0 ? s.Length : end; }
        if (c == '/' && next == '*') { end = s.IndexOf("*/", i + 2, StringComparison.Ordinal); return end < 0 ? s.Length : end + 2; }
        return i;
    }

    /// Splits a script into statements at `;` and at lines holding only GO.
    public static List<string> Split(string text)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        void Flush()
        {
            if (current.ToString().Trim().Length > 0) statements.Add(current.ToString().Trim());
            current.Clear();
        }
        int i = 0;
        bool lineStart = true;
        while (i < text.Length)
        {
            if (lineStart)
            {
                int eol = text.IndexOf('\n', i);
                if (eol < 0) eol = text.Length;
                if (text.Substring(i, eol - i).Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    Flush();
                    i = eol;
                    continue;
                }
            }
            int j = SkipQuoted(text, i);
            if (j > i) { current.Append(text, i, j - i); i = j; lineStart = false; continue; }
            char c = text[i++];
            lineStart = c == '\n';
            if (c == ';') Flush(); else current.Append(c);
        }
        Flush();
        return statements;
    }

    /// `+` with a string literal on either side becomes SQLite's `||`; every other `+` stays.
    public static string TranslatePlus(string s)
    {
        var sb = new StringBuilder(s.Length);
        bool afterString = false;
        for (int i = 0; i < s.Length;)
        {
            int j = SkipQuoted(s, i);
            if (j > i)
            {
                if (s[i] == '\'') afterString = true;
                else if (s[i] is '"' or '[') afterString = false;
                sb.Append(s, i, j - i);
                i = j;
                continue;
            }
            char c = s[i++];
            if (c == '+')
            {
                int k = i;
                while (k < s.Length && char.IsWhiteSpace(s[k])) k++;
                bool beforeString = k < s.Length && s[k] == '\'';
                sb.Append(afterString || beforeString ? "||" : "+");
                afterString = false;
                continue;
            }
            sb.Append(c);
            if (!char.IsWhiteSpace(c)) afterString = false;
        }
        return sb.ToString();
    }

    private static int MatchingParen(string s, int open)
    {
        int depth = 0;
        for (int i = open; i < s.Length;)
        {
            int j = SkipQuoted(s, i);
            if (j > i) { i = j; continue; }
            if (s[i] == '(') depth++;
            else if (s[i] == ')' && --depth == 0) return i;
            i++;
        }
        return -1;
    }

    /// Index of a whole word outside literals and parentheses, or -1.
    private static int FindWord(string s, string word)
    {
        int depth = 0;
        for (int i = 0; i < s.Length;)
        {
            int j = SkipQuoted(s, i);
            if (j > i) { i = j; continue; }
            char c = s[i];
            if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (depth == 0 && string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                     && (i == 0 || !IsWordChar(s[i - 1]))
                     && (i + word.Length >= s.Length || !IsWordChar(s[i + word.Length])))
                return i;
            i++;
        }
        return -1;
    }

    private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    private static string FirstWord(string sql) =>
        Regex.Match(sql, @"^\s*([a-z]+)", RegexOptions.IgnoreCase).Groups[1].Value.ToLowerInvariant();
}
