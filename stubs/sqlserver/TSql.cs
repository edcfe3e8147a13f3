// Part of the SQL Server stand-in (stubs/sqlserver): turns the T-SQL that vallatro sends into MariaDB SQL.
// It knows only the forms this project uses; it is not a T-SQL implementation.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum Kind { Word, Quoted, Number, Text, Variable, Symbol, Raw }

class Token
{
    public Kind Kind;
    public string Value;
    public bool Textual;
    public bool Literal;
    public Token(Kind kind, string value, bool textual = false, bool literal = false) { Kind = kind; Value = value; Textual = textual; Literal = literal; }
}

class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

static class TSql
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "from", "where", "and", "or", "not", "in", "like", "is", "null", "case", "when", "then", "else", "end",
        "as", "on", "join", "left", "right", "inner", "outer", "full", "cross", "group", "order", "by", "having", "union",
        "all", "distinct", "top", "set", "values", "into", "insert", "update", "delete", "between", "exists", "asc", "desc",
        "create", "table", "primary", "key", "default", "references", "return", "any", "some", "with"
    };

    static readonly HashSet<string> MariaDbOnlyReserved = new(("accessible analyze before both call change condition databases delayed describe deterministic "
        + "distinctrow div dual each elseif enclosed escaped explain false force high_priority if ignore infile inout insensitive interval "
        + "iterate keys leading leave limit linear lines localtime localtimestamp lock long loop low_priority match maxvalue middleint mod "
        + "modifies natural offset optimize optionally out outfile portion purge range reads read_write recursive regexp release rename "
        + "repeat require resignal returning rlike rows schemas sensitive separator show signal spatial specific sql sqlexception sqlstate "
        + "sqlwarning ssl starting straight_join terminated trailing true undo unlock unsigned usage using write xor zerofill").Split(' '),
        StringComparer.OrdinalIgnoreCase);

    static readonly Dictionary<string, string> DdlTypes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["float"] = "DOUBLE", ["real"] = "FLOAT", ["datetime"] = "DATETIME(3)", ["smalldatetime"] = "DATETIME",
        ["datetime2"] = "DATETIME(3)", ["bit"] = "TINYINT(1)", ["tinyint"] = "TINYINT UNSIGNED", ["ntext"] = "LONGTEXT", ["text"] = "LONGTEXT",
        ["money"] = "DECIMAL(19,4)", ["image"] = "LONGBLOB", ["uniqueidentifier"] = "CHAR(36)"
    };

    public static List<Token> Lex(string sql)
    {
        var tokens = new List<Token>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            char next = i + 1 < n ? sql[i + 1] : '\0';
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < n && char.IsWhiteSpace(sql[i])) i++;
                tokens.Add(new Token(Kind.Symbol, " "));
            }
            else if (c == '-' && next == '-')
            {
                while (i < n && sql[i] != '\n') i++;
                tokens.Add(new Token(Kind.Symbol, " "));
            }
            else if (c == '/' && next == '*')
            {
                int close = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = close < 0 ? n : close + 2;
                tokens.Add(new Token(Kind.Symbol, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && next == '\''))
            {
                i = c == '\'' ? i + 1 : i + 2;
                var text = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + text + "'.");
                    if (sql[i] == '\'')
                    {
                        if (i + 1 < n && sql[i + 1] == '\'') { text.Append('\''); i += 2; continue; }
                        i++;
                        break;
                    }
                    text.Append(sql[i++]);
                }
                tokens.Add(new Token(Kind.Text, text.ToString(), true, true));
            }
            else if (c == '[' || c == '"')
            {
                char end = c == '[' ? ']' : '"';
                // The first closing bracket or quote ends the name, so the doubled ]] or "" that
                // SQL Server reads as one character inside a delimited name is not handled here. A
                // name left open runs to the end of the text instead of raising an error.
                int close = sql.IndexOf(end, i + 1);
                if (close < 0) close = n;
                tokens.Add(new Token(Kind.Quoted, sql.Substring(i + 1, close - i - 1)));
                i = close + 1;
            }
            else if (c == '0' && (next == 'x' || next == 'X'))
            {
                i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(next)))
            {
                while (i < n && char.IsDigit(sql[i])) i++;
                if (i < n && sql[i] == '.') { i++; while (i < n && char.IsDigit(sql[i])) i++; }
                if (i + 1 < n && (sql[i] == 'e' || sql[i] == 'E') && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                {
                    i += 2;
                    while (i < n && char.IsDigit(sql[i])) i++;
                }
                tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
            }
            else if (c == '@')
            {
                i++;
                if (next == '@') i++;
                while (i < n && IsWordChar(sql[i])) i++;
                tokens.Add(new Token(Kind.Variable, sql.Substring(start, i - start)));
            }
            else if (IsWordChar(c))
            {
                while (i < n && IsWordChar(sql[i])) i++;
                tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
            }
            else
            {
                string two = sql.Substring(i, Math.Min(2, n - i));
                i += two is "<=" or ">=" or "<>" or "!=" ? 2 : 1;
                tokens.Add(new Token(Kind.Symbol, sql.Substring(start, i - start)));
            }
        }
        return tokens;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127;

    public static List<List<Token>> Statements(string batch)
    {
        var statements = new List<List<Token>>();
        var current = new List<Token>();
        foreach (var token in Lex(batch))
        {
            // Only a semicolon splits statements here, while SQL Server needs no semicolon between
            // the statements of a batch.
            if (token.Kind == Kind.Symbol && token.Value == ";")
            {
                statements.Add(current);
                current = new List<Token>();
            }
            else current.Add(token);
        }
        statements.Add(current);
        return statements.Where(s => s.Any(t => !IsSpace(t))).ToList();
    }

    static bool IsSpace(Token t) => t.Kind == Kind.Symbol && t.Value == " ";

    [ThreadStatic] static ISet<string> dateColumns;
    [ThreadStatic] static ISet<string> numberColumns;

    public static string Translate(List<Token> statement, IDictionary<string, object> parameters, ISet<string> dates = null, ISet<string> numbers = null)
    {
        dateColumns = dates;
        numberColumns = numbers;
        var tokens = statement.Select(t => t.Kind == Kind.Variable ? Bind(t.Value, parameters) : t).ToList();
        var words = tokens.Where(t => !IsSpace(t)).Take(2).Select(t => t.Value.ToLowerInvariant()).ToArray();
        bool ddl = words.Length == 2 && (words[0] == "create" || words[0] == "alter") && words[1] == "table";
        return Range(tokens, 0, tokens.Count, ddl).Text.Trim();
    }

    static Token Bind(string name, IDictionary<string, object> parameters)
    {
        string lower = name.ToLowerInvariant();
        if (lower == "@@identity") return new Token(Kind.Raw, "LAST_INSERT_ID()");
        if (lower == "@@rowcount") return new Token(Kind.Raw, "ROW_COUNT()");
        if (lower.StartsWith("@@")) return new Token(Kind.Raw, name);
        if (!parameters.TryGetValue(name, out object value))
            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        return value switch
        {
            null or DBNull => new Token(Kind.Raw, "NULL"),
            string s => new Token(Kind.Text, s, true),
            DateTime d => new Token(Kind.Raw, "TIMESTAMP'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'"),
            bool b => new Token(Kind.Number, b ? "1" : "0"),
            byte[] bytes => new Token(Kind.Raw, "X'" + Convert.ToHexString(bytes) + "'"),
            Guid g => new Token(Kind.Text, g.ToString(), true),
            double or float => new Token(Kind.Number, System.Convert.ToDouble(value).ToString("E17", CultureInfo.InvariantCulture)),
            _ => new Token(Kind.Number, Convert.ToString(value, CultureInfo.InvariantCulture))
        };
    }

    class Item
    {
        public string Text;
        public bool Operand;
        public bool Textual;
        public bool Literal;
        public bool Date;
        public bool Number;
        public Item(string text, bool operand, bool textual = false, bool literal = false) { Text = text; Operand = operand; Textual = textual; Literal = literal; }
    }

    static int Match(List<Token> tokens, int open)
    {
        int depth = 0;
        for (int i = open; i < tokens.Count; i++)
        {
            if (tokens[i].Kind != Kind.Symbol) continue;
            if (tokens[i].Value == "(") depth++;
            else if (tokens[i].Value == ")" && --depth == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    static int NextSolid(List<Token> tokens, int i, int hi)
    {
        while (i < hi && IsSpace(tokens[i])) i++;
        return i;
    }

    static bool IsSymbol(List<Token> tokens, int i, int hi, string symbol) =>
        i < hi && tokens[i].Kind == Kind.Symbol && tokens[i].Value == symbol;

    static string Name(Token t) => t.Kind == Kind.Quoted || MariaDbOnlyReserved.Contains(t.Value) ? "`" + t.Value.Replace("`", "``") + "`" : t.Value;

    static Item Range(List<Token> tokens, int lo, int hi, bool ddl)
    {
        var items = new List<Item>();
        int solid = 0;
        int i = lo;
        while (i < hi)
        {
            var t = tokens[i];
            int after = NextSolid(tokens, i + 1, hi);
            if (IsSpace(t)) { items.Add(new Item(" ", false)); i++; continue; }
            solid++;
            if (t.Kind == Kind.Word && t.Value.Equals("dbo", StringComparison.OrdinalIgnoreCase) && IsSymbol(tokens, i + 1, hi, "."))
            {
                i += 2;
                solid--;
                continue;
            }
            if (t.Kind == Kind.Word && t.Value.Equals("with", StringComparison.OrdinalIgnoreCase) && IsSymbol(tokens, after, hi, "(")
                && tokens.Skip(after + 1).Take(Match(tokens, after) - after - 1).Any(x => x.Value.Equals("nolock", StringComparison.OrdinalIgnoreCase)))
            {
                i = Match(tokens, after) + 1;
                continue;
            }
            if (t.Kind == Kind.Word && (!Keywords.Contains(t.Value) || t.Value.ToLowerInvariant() is "left" or "right") && IsSymbol(tokens, after, hi, "("))
            {
                int close = Match(tokens, after);
                items.Add(Function(t.Value, tokens, after, close, ddl));
                i = close + 1;
                continue;
            }
            if (t.Kind == Kind.Word || t.Kind == Kind.Quoted)
            {
                if (t.Kind == Kind.Word && Keywords.Contains(t.Value)) { items.Add(new Item(t.Value, false)); i++; continue; }
                string name = ddl && solid == 2 && t.Kind == Kind.Word && DdlTypes.TryGetValue(t.Value, out string type) ? type : Name(t);
                string last = t.Value;
                i++;
                while (IsSymbol(tokens, i, hi, ".") && i + 1 < hi && (tokens[i + 1].Kind == Kind.Word || tokens[i + 1].Kind == Kind.Quoted || tokens[i + 1].Value == "*"))
                {
                    name += "." + Name(tokens[i + 1]);
                    last = tokens[i + 1].Value;
                    i += 2;
                }
                items.Add(new Item(name, true) { Date = dateColumns != null && dateColumns.Contains(last), Number = numberColumns != null && numberColumns.Contains(last) });
                continue;
            }
            if (t.Kind == Kind.Text)
            {
                items.Add(new Item("'" + t.Value.Replace("'", "''") + "'", true, t.Textual, t.Literal));
                i++;
                continue;
            }
            if (t.Kind == Kind.Number || t.Kind == Kind.Raw) { items.Add(new Item(t.Value, true) { Number = t.Kind == Kind.Number }); i++; continue; }
            if (t.Value == "(")
            {
                int close = Match(tokens, i);
                var inner = Range(tokens, i + 1, close, ddl);
                items.Add(new Item("(" + inner.Text.Trim() + ")", true, inner.Textual, inner.Literal) { Date = inner.Date, Number = inner.Number });
                i = close + 1;
                continue;
            }
            items.Add(new Item(t.Value, false));
            i++;
        }
        string limit = Top(items);
        Concatenate(items);
        CompareDates(items);
        var text = new StringBuilder();
        foreach (var item in items)
        {
            if (text.Length > 0 && item.Text.Length > 0 && IsWordEdge(text[text.Length - 1]) && IsWordEdge(item.Text[0])) text.Append(' ');
            text.Append(item.Text);
        }
        if (limit != null) text.Append(" LIMIT " + limit);
        var solidItems = items.Where(x => x.Text != " ").ToList();
        bool single = solidItems.Count == 1;
        return new Item(text.ToString(), true, single && solidItems[0].Textual, single && solidItems[0].Literal) { Date = single && solidItems[0].Date, Number = single && solidItems[0].Number };
    }

    static bool IsWordEdge(char c) => IsWordChar(c) || c == '\'' || c == '`';

    static string Top(List<Item> items)
    {
        var solid = Enumerable.Range(0, items.Count).Where(k => items[k].Text != " ").ToList();
        for (int k = 0; k + 2 < solid.Count; k++)
        {
            if (!items[solid[k]].Text.Equals("select", StringComparison.OrdinalIgnoreCase)) continue;
            int top = k + 1;
            if (items[solid[top]].Text.Equals("distinct", StringComparison.OrdinalIgnoreCase)) top++;
            // Only the first SELECT of each range is checked, and only a plain TOP n becomes a
            // LIMIT appended at the end of that range. TOP ... PERCENT and WITH TIES, which SQL
            // Server accepts, are not handled.
            if (top + 1 >= solid.Count || !items[solid[top]].Text.Equals("top", StringComparison.OrdinalIgnoreCase)) return null;
            string limit = items[solid[top + 1]].Text.Trim('(', ')', ' ');
            items[solid[top]].Text = "";
            items[solid[top + 1]].Text = "";
            return limit;
        }
        return null;
    }

    static void Concatenate(List<Item> items)
    {
        var solid = Enumerable.Range(0, items.Count).Where(k => items[k].Text != " ").ToList();
        int k0 = 0;
        while (k0 < solid.Count)
        {
            int end = k0;
            while (items[solid[end]].Operand && end + 2 < solid.Count && items[solid[end + 1]].Text == "+" && items[solid[end + 2]].Operand) end += 2;
            if (end > k0)
            {
                var chain = Enumerable.Range(0, (end - k0) / 2 + 1).Select(k => items[solid[k0 + 2 * k]]).ToList();
                if (chain.Any(x => x.Textual && x.Literal) || chain.All(x => x.Textual))
                {
                    items[solid[k0]] = new Item("CONCAT(" + string.Join(", ", chain.Select(x => x.Text)) + ")", true, true, true);
                    for (int k = solid[k0] + 1; k <= solid[end]; k++) items[k].Text = "";
                }
                else if (chain.Any(x => x.Date))
                {
                    string text = chain[0].Text;
                    bool date = chain[0].Date;
                    foreach (var term in chain.Skip(1))
                    {
                        if (date != term.Date) text = date ? "DATE_ADD(" + text + ", INTERVAL (" + term.Text + ") DAY)" : "DATE_ADD(" + term.Text + ", INTERVAL (" + text + ") DAY)";
                        else text += " + " + term.Text;
                        date |= term.Date;
                    }
                    items[solid[k0]] = new Item(text, true) { Date = true };
                    for (int k = solid[k0] + 1; k <= solid[end]; k++) items[k].Text = "";
                }
            }
            k0 = end + 1;
        }
    }

    // SQL Server reads a number as a datetime as that many days after 1900-01-01, also when it is compared with a datetime.
    static string DaysAfter1900(string number) => "DATE_ADD(TIMESTAMP'1900-01-01 00:00:00', INTERVAL ROUND((" + number + ") * 86400000000) MICROSECOND)";

    static void CompareDates(List<Item> items)
    {
        var solid = items.Where(x => x.Text.Trim() != "" && !x.Text.Equals("not", StringComparison.OrdinalIgnoreCase)).ToList();
        for (int k = 0; k + 2 < solid.Count; k++)
        {
            string op = solid[k + 1].Text.ToLowerInvariant();
            if (op is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=")
            {
                AsDate(solid[k + 2], solid[k]);
                AsDate(solid[k], solid[k + 2]);
            }
            else if (op == "between" && k + 4 < solid.Count)
            {
                AsDate(solid[k + 2], solid[k]);
                AsDate(solid[k + 4], solid[k]);
            }
        }
    }

    static void AsDate(Item number, Item date)
    {
        if (number.Number && !number.Date && date.Date && !date.Number) number.Text = DaysAfter1900(number.Text);
    }

    static List<(int lo, int hi)> Arguments(List<Token> tokens, int open, int close)
    {
        var args = new List<(int, int)>();
        int depth = 0, start = open + 1;
        for (int i = open + 1; i < close; i++)
        {
            if (tokens[i].Kind != Kind.Symbol) continue;
            if (tokens[i].Value == "(") depth++;
            else if (tokens[i].Value == ")") depth--;
            else if (tokens[i].Value == "," && depth == 0) { args.Add((start, i)); start = i + 1; }
        }
        if (start < close || args.Count > 0) args.Add((start, close));
        return args;
    }

    static string Raw(List<Token> tokens, (int lo, int hi) range) =>
        string.Concat(tokens.Skip(range.lo).Take(range.hi - range.lo).Select(t => t.Value)).Trim().ToLowerInvariant();

    /// <summary>
    /// Only these date parts are known here; others that SQL Server accepts, such as millisecond,
    /// raise error 155.
    /// </summary>
    static string Unit(string unit) => unit switch
    {
        "year" or "yyyy" or "yy" => "YEAR",
        "quarter" or "qq" or "q" => "QUARTER",
        "month" or "mm" or "m" => "MONTH",
        "dayofyear" or "dy" or "y" => "DAYOFYEAR",
        "day" or "dd" or "d" => "DAY",
        "week" or "wk" or "ww" => "WEEK",
        "weekday" or "dw" => "WEEKDAY",
        "hour" or "hh" => "HOUR",
        "minute" or "mi" or "n" => "MINUTE",
        "second" or "ss" or "s" => "SECOND",
        _ => throw new SqlError(155, "'" + unit + "' is not a recognized datepart option.")
    };

    static Item Function(string name, List<Token> tokens, int open, int close, bool ddl)
    {
        var args = Arguments(tokens, open, close);
        string A(int k) => Range(tokens, args[k].lo, args[k].hi, ddl).Text.Trim();
        string lower = name.ToLowerInvariant();
        switch (lower)
        {
            case "getdate":
                return new Item("NOW(3)", true) { Date = true };
            case "scope_identity":
                return new Item("LAST_INSERT_ID()", true);
            case "newid":
                return new Item("UUID()", true, true);
            case "isnull":
                var first = Range(tokens, args[0].lo, args[0].hi, ddl);
                return new Item("IFNULL(" + first.Text.Trim() + ", " + A(1) + ")", true, first.Textual);
            case "len":
                return new Item("CHAR_LENGTH(RTRIM(" + A(0) + "))", true);
            case "charindex":
                return new Item("LOCATE(" + string.Join(", ", args.Select((a, k) => A(k))) + ")", true);
            case "identity":
                return new Item("AUTO_INCREMENT", false);
            case "left": case "right": case "substring": case "ltrim": case "rtrim": case "upper": case "lower": case "replace":
                return new Item(name + "(" + string.Join(", ", args.Select((a, k) => A(k))) + ")", true, true);
            case "datepart":
                string x = A(1);
                return new Item(Unit(Raw(tokens, args[0])) switch
                {
                    "WEEK" => "(WEEK(" + x + ", 0) + IF(DAYOFWEEK(MAKEDATE(YEAR(" + x + "), 1)) = 1, 0, 1))",
                    "WEEKDAY" => "DAYOFWEEK(" + x + ")",
                    string unit => unit + "(" + x + ")"
                }, true);
            case "datediff":
                // TIMESTAMPDIFF counts whole elapsed units, while SQL Server's DATEDIFF counts
                // boundaries crossed, so results can differ for hours, minutes, seconds, weeks and
                // quarters. For example, from 10:59 to 11:00 SQL Server gives 1 hour and this
                // gives 0.
                string a = A(1), b = A(2);
                return new Item(Unit(Raw(tokens, args[0])) switch
                {
                    "DAY" or "DAYOFYEAR" => "DATEDIFF(" + b + ", " + a + ")",
                    "YEAR" => "(YEAR(" + b + ") - YEAR(" + a + "))",
                    "MONTH" => "((YEAR(" + b + ") - YEAR(" + a + ")) * 12 + MONTH(" + b + ") - MONTH(" + a + "))",
                    string unit => "TIMESTAMPDIFF(" + unit + ", " + a + ", " + b + ")"
                }, true);
            case "dateadd":
                string interval = Unit(Raw(tokens, args[0])) switch { "DAYOFYEAR" or "WEEKDAY" => "DAY", string unit => unit };
                return new Item("DATE_ADD(" + A(2) + ", INTERVAL (" + A(1) + ") " + interval + ")", true) { Date = true };
            case "convert":
                return ConvertTo(tokens, args[0], Range(tokens, args[1].lo, args[1].hi, ddl), args.Count > 2 ? int.Parse(Raw(tokens, args[2]), CultureInfo.InvariantCulture) : -1);
            case "cast":
                int asAt = -1;
                for (int k = args[0].lo, depth = 0; k < args[0].hi; k++)
                {
                    if (tokens[k].Value == "(") depth++;
                    else if (tokens[k].Value == ")") depth--;
                    else if (depth == 0 && tokens[k].Kind == Kind.Word && tokens[k].Value.Equals("as", StringComparison.OrdinalIgnoreCase)) asAt = k;
                }
                return ConvertTo(tokens, (asAt + 1, args[0].hi), Range(tokens, args[0].lo, asAt, ddl), -1);
            case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary": case "binary": case "decimal": case "numeric":
                string size = Raw(tokens, (open + 1, close));
                if (size == "max") return new Item(lower.EndsWith("binary") ? "LONGBLOB" : "LONGTEXT", true);
                return new Item((lower.TrimStart('n') is "varchar" or "char" ? lower.TrimStart('n') : lower).ToUpperInvariant() + "(" + size + ")", true);
        }
        return new Item(name + "(" + string.Join(", ", args.Select((a, k) => A(k))) + ")", true);
    }

    static Item ConvertTo(List<Token> tokens, (int lo, int hi) typeRange, Item value, int style)
    {
        string x = value.Text.Trim();
        string type = Raw(tokens, typeRange).Replace(" ", "");
        string baseType = type.Split('(')[0];
        if (baseType is "datetime" or "smalldatetime" && value.Number && !value.Date) return new Item(DaysAfter1900(x), true) { Date = true };
        string size = type.Contains('(') ? type.Substring(type.IndexOf('(') + 1).TrimEnd(')') : null;
        // With no length given, length stays 0 and the text is not cut, while SQL Server gives
        // CAST and CONVERT to a character type a default length of 30.
        int length = size != null && size != "max" ? int.Parse(size.Split(',')[0], CultureInfo.InvariantCulture) : 0;
        string Cut(string text) => length > 0 ? "LEFT(" + text + ", " + length + ")" : text;
        if (baseType is "varchar" or "nvarchar" or "char" or "nchar")
        {
            // Style 126 puts a space between date and time here where SQL Server puts a T. Any
            // style not listed, including the default -1, falls back to a plain cast, whereas SQL
            // Server's default style for datetime has the form 'mon dd yyyy hh:miAM'.
            string text = style switch
            {
                120 or 20 => "LEFT(CAST(" + x + " AS CHAR), " + Math.Min(length > 0 ? length : 19, 19) + ")",
                121 or 21 or 126 => "LEFT(CAST(" + x + " AS CHAR), " + Math.Min(length > 0 ? length : 23, 23) + ")",
                23 => "LEFT(CAST(" + x + " AS CHAR), " + Math.Min(length > 0 ? length : 10, 10) + ")",
                111 => Cut("DATE_FORMAT(" + x + ", '%Y/%m/%d')"),
                112 => Cut("DATE_FORMAT(" + x + ", '%Y%m%d')"),
                102 => Cut("DATE_FORMAT(" + x + ", '%Y.%m.%d')"),
                101 => Cut("DATE_FORMAT(" + x + ", '%m/%d/%Y')"),
                103 => Cut("DATE_FORMAT(" + x + ", '%d/%m/%Y')"),
                108 or 8 => Cut("DATE_FORMAT(" + x + ", '%H:%i:%s')"),
                _ => Cut("CAST(" + x + " AS CHAR)")
            };
            return new Item(text, true, true, true);
        }
        // Converting to bit becomes a cast to UNSIGNED, which keeps a non-zero number as it is,
        // while SQL Server turns every non-zero value converted to bit into 1.
        string target = baseType switch
        {
            "int" or "integer" or "smallint" or "tinyint" or "bigint" => "SIGNED",
            "decimal" or "numeric" => "DECIMAL(" + (size ?? "18,0") + ")",
            "money" or "smallmoney" => "DECIMAL(19,4)",
            "float" or "real" => "DOUBLE",
            "datetime" or "datetime2" or "smalldatetime" => "DATETIME(3)",
            "date" => "DATE",
            "time" => "TIME",
            "bit" => "UNSIGNED",
            "uniqueidentifier" => "CHAR(36)",
            _ => throw new SqlError(243, "Type " + baseType + " is not a defined system type.")
        };
        return new Item("CAST(" + x + " AS " + target + ")", true) { Date = target is "DATETIME(3)" or "DATE" };
    }
}
