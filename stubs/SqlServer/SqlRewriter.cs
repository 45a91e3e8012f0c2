// Stand-in for SQL Server (see Program.cs): rewrites the few T-SQL forms the program sends that
// SQLite lacks, and splits a batch into statements. Nothing else is emulated.
//   TOP n / TOP (n)              -> LIMIT n at the end of that SELECT
//   ISNULL( / LEN(               -> IFNULL( / length(
//   GETDATE() / NEWID()          -> datetime('now','localtime') / random()
//   SCOPE_IDENTITY(), @@IDENTITY -> last_insert_rowid()
//   CONVERT(type, x)             -> CAST(x AS type); CAST(x AS type(MAX)) -> CAST(x AS type)
//   N'...'                       -> '...'
//   dbo. / [dbo].                -> dropped
//   'True' / 'False'             -> 1 / 0 (bit values written as text by the DAL classes)
//   a + b on text                -> a || b (when an operand is a string literal or a cast to text)
//   SELECT name = expr           -> SELECT expr AS name
//   (SELECT ...) UNION (SELECT ...) -> SELECT ... UNION SELECT ...
//   FUN_GetStoreMojody(x)        -> (SELECT * FROM FUN_GetStoreMojody WHERE StrhCode = (x))
// Statements may be separated by ';' or, as T-SQL allows, only by the next INSERT, UPDATE,
// DELETE or SELECT keyword at the top level.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    internal enum TokKind { Word, Bracketed, Quoted, String, Number, Symbol, Raw }

    internal sealed class Node
    {
        public TokKind Kind;
        public string Text;            // for a group: null
        public string Space = "";      // whitespace before
        public List<Node> Children;    // non-null for a (...) group
        public bool IsGroup => Children != null;

        public bool IsWord(string w) => Kind == TokKind.Word && !IsGroup && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(string s) => Kind == TokKind.Symbol && !IsGroup && Text == s;
        public string Name => Kind == TokKind.Bracketed ? Text.Substring(1, Text.Length - 2) : Text;

        public static Node Raw(string text, string space = " ") => new Node { Kind = TokKind.Raw, Text = text, Space = space };
    }

    internal static class SqlRewriter
    {
        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER",
            "GROUP", "ORDER", "BY", "HAVING", "UNION", "ALL", "DISTINCT", "TOP", "INSERT", "INTO", "VALUES",
            "UPDATE", "SET", "DELETE", "CASE", "WHEN", "THEN", "ELSE", "END", "NULL", "IS", "IN", "LIKE", "BETWEEN",
            "EXISTS", "CAST", "CONVERT", "EXCEPT", "INTERSECT", "USE",
        };

        /// <summary>Splits a T-SQL batch into statements and rewrites each for SQLite.</summary>
        public static List<string> Rewrite(string sql)
        {
            var result = new List<string>();
            foreach (List<Node> statement in Split(Parse(Tokenize(sql))))
            {
                List<Node> nodes = RewriteList(statement);
                string text = Flatten(nodes).Trim();
                if (text.Length > 0)
                    result.Add(text);
            }
            return result;
        }

        // ---- tokens ---------------------------------------------------------------------------

        private static List<Node> Tokenize(string s)
        {
            var list = new List<Node>();
            int i = 0;
            var space = new StringBuilder();
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { space.Append(c); i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    space.Append(' ');
                    continue;
                }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    space.Append(' ');
                    continue;
                }
                var n = new Node { Space = space.ToString() };
                space.Clear();
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'')
                {
                    i++; start = i; c = '\'';
                }
                if (c == '\'')
                {
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; }
                        if (s[i] == '\'') { i++; break; }
                        i++;
                    }
                    n.Kind = TokKind.String;
                }
                else if (c == '[')
                {
                    int e = s.IndexOf(']', i);
                    i = e < 0 ? s.Length : e + 1;
                    n.Kind = TokKind.Bracketed;
                }
                else if (c == '"')
                {
                    int e = s.IndexOf('"', i + 1);
                    i = e < 0 ? s.Length : e + 1;
                    n.Kind = TokKind.Quoted;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length
                        && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < s.Length && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    n.Kind = TokKind.Number;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    n.Kind = TokKind.Word;
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    i += (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>") ? 2 : 1;
                    n.Kind = TokKind.Symbol;
                }
                n.Text = s.Substring(start, i - start);
                list.Add(n);
            }
            return list;
        }

        /// <summary>Nests the tokens between matching parentheses into groups.</summary>
        private static List<Node> Parse(List<Node> tokens)
        {
            var stack = new Stack<List<Node>>();
            var current = new List<Node>();
            var groups = new Stack<Node>();
            foreach (Node t in tokens)
            {
                if (t.IsSym("("))
                {
                    var g = new Node { Kind = TokKind.Symbol, Space = t.Space, Children = new List<Node>() };
                    current.Add(g);
                    stack.Push(current);
                    groups.Push(g);
                    current = g.Children;
                }
                else if (t.IsSym(")") && groups.Count > 0)
                {
                    groups.Pop();
                    current = stack.Pop();
                }
                else
                {
                    current.Add(t);
                }
            }
            while (stack.Count > 0) current = stack.Pop();
            return current;
        }

        private static string Flatten(List<Node> nodes)
        {
            var sb = new StringBuilder();
            Flatten(nodes, sb);
            return sb.ToString();
        }

        private static void Flatten(List<Node> nodes, StringBuilder sb)
        {
            foreach (Node n in nodes)
            {
                sb.Append(n.Space);
                if (n.IsGroup)
                {
                    sb.Append('(');
                    Flatten(n.Children, sb);
                    sb.Append(')');
                }
                else
                {
                    sb.Append(n.Text);
                }
            }
        }

        // ---- statements -----------------------------------------------------------------------

        private static IEnumerable<List<Node>> Split(List<Node> nodes)
        {
            var current = new List<Node>();
            foreach (Node n in nodes)
            {
                if (n.IsSym(";"))
                {
                    if (current.Count > 0) yield return current;
                    current = new List<Node>();
                    continue;
                }
                // The batch is cut before a top-level INSERT, UPDATE, DELETE, USE or SELECT rather
                // than parsed as SQL Server would. Any other statement kind without a ';' stays
                // joined to the statement before it.
                if (current.Count > 0 && StartsNewStatement(current, n))
                {
                    yield return current;
                    current = new List<Node>();
                }
                current.Add(n);
            }
            if (current.Count > 0) yield return current;
        }

        private static bool StartsNewStatement(List<Node> current, Node n)
        {
            if (n.IsWord("INSERT") || n.IsWord("DELETE") || n.IsWord("USE"))
                return true;
            if (n.IsWord("UPDATE"))
                return true;
            if (n.IsWord("SELECT"))
            {
                Node prev = current[current.Count - 1];
                if (prev.IsWord("UNION") || prev.IsWord("ALL") || prev.IsWord("EXCEPT") || prev.IsWord("INTERSECT"))
                    return false;
                // INSERT INTO t (...) SELECT ... is one statement; INSERT ... VALUES (...) SELECT ... is two.
                if (current[0].IsWord("INSERT"))
                    return current.Any(x => x.IsWord("VALUES"));
                return true;
            }
            return false;
        }

        // ---- rewriting ------------------------------------------------------------------------

        private static List<Node> RewriteList(List<Node> nodes)
        {
            // Inner groups first, so that a group's text-ness is known to the + rewrite outside.
            foreach (Node n in nodes)
                if (n.IsGroup)
                    n.Children = RewriteList(n.Children);

            var list = new List<Node>(nodes);
            DropDbo(list);
            RewriteFunctions(list);
            UnwrapCompoundBranches(list);
            RewriteTop(list);
            RewriteSelectAssignments(list);
            RewriteConcatenation(list);
            return list;
        }

        private static void DropDbo(List<Node> list)
        {
            for (int i = 0; i + 1 < list.Count; i++)
            {
                Node n = list[i];
                if ((n.Kind == TokKind.Word || n.Kind == TokKind.Bracketed) && !n.IsGroup
                    && string.Equals(n.Name, "dbo", StringComparison.OrdinalIgnoreCase) && list[i + 1].IsSym("."))
                {
                    string space = n.Space;
                    list.RemoveRange(i, 2);
                    if (i < list.Count) list[i].Space = space;
                    i--;
                }
            }
        }

        private static void RewriteFunctions(List<Node> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Node n = list[i];
                Node next = i + 1 < list.Count ? list[i + 1] : null;
                bool call = next != null && next.IsGroup;

                if (n.Kind == TokKind.String && !n.IsGroup)
                {
                    if (n.Text.StartsWith("N'", StringComparison.OrdinalIgnoreCase))
                        n.Text = n.Text.Substring(1);
                    // The literals 'True' and 'False' become 1 and 0 wherever they appear, even
                    // when they stand as plain text values such as a select item or a string
                    // argument. SQL Server keeps them as strings and turns them into bit values
                    // only where a bit is expected.
                    if (string.Equals(n.Text, "'True'", StringComparison.OrdinalIgnoreCase)) { n.Kind = TokKind.Number; n.Text = "1"; }
                    else if (string.Equals(n.Text, "'False'", StringComparison.OrdinalIgnoreCase)) { n.Kind = TokKind.Number; n.Text = "0"; }
                    continue;
                }
                if (n.Kind != TokKind.Word || n.IsGroup)
                    continue;
                // @@IDENTITY here and SCOPE_IDENTITY() below both become last_insert_rowid(). So,
                // unlike SQL Server, an identity produced by a trigger is not told apart from one
                // produced in the current scope.
                if (n.IsWord("@@IDENTITY")) { n.Text = "last_insert_rowid()"; continue; }
                if (!call)
                    continue;
                // ISNULL becomes IFNULL, which does not convert its result to the first argument's
                // type the way SQL Server's ISNULL does. LEN becomes length, which counts trailing
                // spaces, while SQL Server's LEN leaves them out. GETDATE() gives local time as
                // text with no fractional seconds rather than a datetime value. NEWID() gives
                // random(), a 64-bit integer, rather than a uniqueidentifier.
                if (n.IsWord("ISNULL")) n.Text = "IFNULL";
                else if (n.IsWord("LEN")) n.Text = "length";
                else if (n.IsWord("GETDATE") && next.Children.Count == 0) { n.Text = "datetime('now','localtime')"; list.RemoveAt(i + 1); }
                else if (n.IsWord("NEWID") && next.Children.Count == 0) { n.Text = "random()"; list.RemoveAt(i + 1); }
                else if (n.IsWord("SCOPE_IDENTITY") && next.Children.Count == 0) { n.Text = "last_insert_rowid()"; list.RemoveAt(i + 1); }
                else if (n.IsWord("CONVERT"))
                {
                    // CONVERT(type, expr [, style]) -> CAST(expr AS type)
                    List<List<Node>> args = SplitTopLevel(next.Children, ",");
                    // Any third argument is dropped. In SQL Server that third argument is the
                    // style that sets the date or number format of the result. The result here is
                    // a plain CAST in SQLite's default form. With fewer than two arguments the
                    // call is left untouched.
                    if (args.Count >= 2)
                    {
                        n.Text = "CAST";
                        var inner = new List<Node>(args[1]);
                        inner.Add(Node.Raw("AS"));
                        var type = args[0].Select(x => x).ToList();
                        if (type.Count > 0) type[0].Space = " ";
                        inner.AddRange(type);
                        next.Children = inner;
                    }
                }
                // CAST(x AS type(MAX)) loses its (MAX) but keeps any other length. SQLite ignores
                // a declared length, so CAST(x AS nvarchar(10)) is not cut to 10 characters as it
                // would be in SQL Server.
                if (n.IsWord("CAST"))
                    StripMaxLength(next.Children);
                if (n.IsWord("FUN_GetStoreMojody"))
                {
                    // The call becomes a subquery that filters FUN_GetStoreMojody by StrhCode.
                    // With more than one argument the whole comma list lands inside the
                    // parentheses after =.
                    var sub = new List<Node> { Node.Raw("SELECT * FROM FUN_GetStoreMojody WHERE StrhCode =", ""),
                        new Node { Kind = TokKind.Symbol, Space = " ", Children = next.Children } };
                    var group = new Node { Kind = TokKind.Symbol, Space = n.Space, Children = sub };
                    list[i] = group;
                    list.RemoveAt(i + 1);
                }
            }
        }

        /// <summary>In CAST(x AS NVarChar(MAX)) SQLite does not take the (MAX).</summary>
        private static void StripMaxLength(List<Node> castArgs)
        {
            for (int j = 0; j + 1 < castArgs.Count; j++)
            {
                if (castArgs[j].Kind == TokKind.Word && castArgs[j + 1].IsGroup && castArgs[j + 1].Children.Count == 1
                    && castArgs[j + 1].Children[0].IsWord("MAX"))
                {
                    castArgs.RemoveAt(j + 1);
                }
            }
        }

        private static List<List<Node>> SplitTopLevel(List<Node> nodes, string separator)
        {
            var parts = new List<List<Node>> { new List<Node>() };
            foreach (Node n in nodes)
            {
                if (n.IsSym(separator)) parts.Add(new List<Node>());
                else parts[parts.Count - 1].Add(n);
            }
            return parts;
        }

        /// <summary>(SELECT ...) UNION (SELECT ...): SQLite takes no parentheses around the branches.</summary>
        private static void UnwrapCompoundBranches(List<Node> list)
        {
            bool IsSetOp(Node x) => x.IsWord("UNION") || x.IsWord("EXCEPT") || x.IsWord("INTERSECT");
            if (!list.Any(IsSetOp))
                return;
            for (int i = 0; i < list.Count; i++)
            {
                Node n = list[i];
                if (!n.IsGroup || n.Children.Count == 0 || !n.Children[0].IsWord("SELECT"))
                    continue;
                Node prev = i > 0 ? list[i - 1] : null;
                Node next = i + 1 < list.Count ? list[i + 1] : null;
                bool startOk = prev == null || IsSetOp(prev) || prev.IsWord("ALL");
                bool endOk = next == null || IsSetOp(next) || next.IsWord("ORDER");
                bool partOfCompound = (prev != null && (IsSetOp(prev) || prev.IsWord("ALL"))) || (next != null && IsSetOp(next));
                if (startOk && endOk && partOfCompound)
                {
                    var children = n.Children;
                    children[0].Space = n.Space.Length > 0 ? n.Space : " ";
                    list.RemoveAt(i);
                    list.InsertRange(i, children);
                    i += children.Count - 1;
                }
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n.</summary>
        private static void RewriteTop(List<Node> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (!list[i].IsWord("SELECT"))
                    continue;
                int j = i + 1;
                if (j < list.Count && (list[j].IsWord("DISTINCT") || list[j].IsWord("ALL"))) j++;
                if (j + 1 >= list.Count || !list[j].IsWord("TOP"))
                    continue;
                Node count = list[j + 1];
                string limit = count.IsGroup ? Flatten(count.Children).Trim() : count.Text;
                list.RemoveRange(j, 2);
                // The SELECT ends at the end of this list or at a set operator of this level.
                int end = list.Count;
                for (int k = j; k < list.Count; k++)
                {
                    // LIMIT goes before the first set operator at this level, or at the end of the
                    // list. For SELECT TOP 5 a FROM t UNION SELECT b FROM u this gives SELECT a
                    // FROM t LIMIT 5 UNION SELECT b FROM u. Only the count is carried over, so a
                    // PERCENT or WITH TIES after it stays where it was.
                    if (list[k].IsWord("UNION") || list[k].IsWord("EXCEPT") || list[k].IsWord("INTERSECT")) { end = k; break; }
                }
                list.Insert(end, Node.Raw("LIMIT " + limit));
            }
        }

        /// <summary>T-SQL's select item "name = expr" -> "expr AS name".</summary>
        private static void RewriteSelectAssignments(List<Node> list)
        {
            int select = list.FindIndex(x => x.IsWord("SELECT"));
            if (select < 0)
                return;
            int from = list.FindIndex(select, x => x.IsWord("FROM"));
            if (from < 0) from = list.Count;
            int itemStart = select + 1;
            if (itemStart < from && (list[itemStart].IsWord("DISTINCT") || list[itemStart].IsWord("ALL"))) itemStart++;
            var result = new List<Node>(list.Take(itemStart));
            var item = new List<Node>();
            for (int i = itemStart; i <= from; i++)
            {
                if (i == from || list[i].IsSym(","))
                {
                    if (item.Count > 2 && (item[0].Kind == TokKind.Word && !Keywords.Contains(item[0].Text) || item[0].Kind == TokKind.Bracketed)
                        && !item[0].IsGroup && item[1].IsSym("=") && !item[0].Text.StartsWith("@", StringComparison.Ordinal))
                    {
                        Node name = item[0];
                        var expr = item.Skip(2).ToList();
                        expr[0].Space = name.Space;
                        result.AddRange(expr);
                        result.Add(Node.Raw("AS"));
                        result.Add(new Node { Kind = name.Kind, Text = name.Text, Space = " " });
                    }
                    else
                    {
                        result.AddRange(item);
                    }
                    item.Clear();
                    if (i < from) result.Add(list[i]);
                    continue;
                }
                item.Add(list[i]);
            }
            result.AddRange(list.Skip(from));
            list.Clear();
            list.AddRange(result);
        }

        // ---- + on text ------------------------------------------------------------------------

        private static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "nvarchar", "varchar", "char", "nchar", "text", "ntext" };

        private static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "REPLACE", "SUBSTRING", "SUBSTR", "LEFT", "RIGHT", "LTRIM", "RTRIM", "UPPER", "LOWER", "TRIM" };

        /// <summary>
        /// The operand that ends at index i (a literal, a name, a group, or a call name(...)) and
        /// whether it is text.
        /// </summary>
        private static bool IsTextOperand(List<Node> list, int index, bool operandEndsHere)
        {
            Node n = list[index];
            if (n.Kind == TokKind.String && !n.IsGroup)
                return true;
            if (!n.IsGroup)
            {
                if (!operandEndsHere && n.Kind == TokKind.Word && index + 1 < list.Count && list[index + 1].IsGroup)
                    return IsTextCall(n, list[index + 1]);
                return false;
            }
            Node fn = index > 0 && list[index - 1].Kind == TokKind.Word && !list[index - 1].IsGroup ? list[index - 1] : null;
            if (fn != null && !Keywords.Contains(fn.Text))
                return IsTextCall(fn, n);
            if (fn != null && fn.IsWord("CAST"))
                return IsTextCall(fn, n);
            // A plain group: text if it holds a text concatenation or is a single literal.
            return n.Children.Any(c => c.IsSym("||")) || (n.Children.Count == 1 && n.Children[0].Kind == TokKind.String);
        }

        private static bool IsTextCall(Node fn, Node args)
        {
            if (fn.IsWord("CAST"))
            {
                int asIndex = args.Children.FindLastIndex(c => c.IsWord("AS"));
                return asIndex >= 0 && asIndex + 1 < args.Children.Count && TextTypes.Contains(args.Children[asIndex + 1].Text ?? "");
            }
            if (TextFunctions.Contains(fn.Text))
                return true;
            if (fn.IsWord("IFNULL") || fn.IsWord("ISNULL") || fn.IsWord("COALESCE"))
            {
                var args2 = args.Children;
                for (int k = 0; k < args2.Count; k++)
                    if (IsTextOperand(args2, k, true)) return true;
                return args2.Any(c => c.IsSym("||"));
            }
            return false;
        }

        private static void RewriteConcatenation(List<Node> list)
        {
            var plus = new List<int>();
            for (int i = 0; i < list.Count; i++)
                if (list[i].IsSym("+") && i > 0 && i + 1 < list.Count)
                    plus.Add(i);
            if (plus.Count == 0)
                return;
            // Unlike SQL Server, which picks concatenation or addition from the operands' declared
            // types, this only sees what the text shows. A + becomes || only when a neighbouring
            // operand is a string literal, a cast to a text type, a text function, an ISNULL-style
            // call over text, or a group that holds || or a single literal. A run such as a + b +
            // c is treated as text throughout once any of its + is. So col1 + col2 over two text
            // columns stays +, which SQLite evaluates as numeric addition.
            var text = new bool[list.Count];
            foreach (int i in plus)
                text[i] = IsTextOperand(list, i - 1, true) || IsTextOperand(list, i + 1, false);
            // A run a + b + c is text as a whole when any of its + is.
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (int i in plus)
                {
                    if (!text[i]) continue;
                    int rightEnd = i + 1 + (list[i + 1].Kind == TokKind.Word && i + 2 < list.Count && list[i + 2].IsGroup ? 1 : 0);
                    if (rightEnd + 1 < list.Count && list[rightEnd + 1].IsSym("+") && !text[rightEnd + 1]) { text[rightEnd + 1] = true; changed = true; }
                    int leftStart = i - 1 - (list[i - 1].IsGroup && i - 2 >= 0 && list[i - 2].Kind == TokKind.Word && !list[i - 2].IsGroup ? 1 : 0);
                    if (leftStart - 1 >= 0 && list[leftStart - 1].IsSym("+") && !text[leftStart - 1]) { text[leftStart - 1] = true; changed = true; }
                }
            }
            foreach (int i in plus)
                if (text[i]) list[i].Text = "||";
        }

        public static string Unquote(string name)
        {
            name = name.Trim();
            if (name.Length >= 2 && ((name[0] == '[' && name[name.Length - 1] == ']') || (name[0] == '"' && name[name.Length - 1] == '"')))
                return name.Substring(1, name.Length - 2);
            return name;
        }

        /// <summary>USE [db] / USE db: the database name, or null.</summary>
        public static string UseTarget(string statement)
        {
            List<Node> t = Tokenize(statement);
            if (t.Count == 2 && t[0].IsWord("USE") && (t[1].Kind == TokKind.Word || t[1].Kind == TokKind.Bracketed || t[1].Kind == TokKind.Quoted))
                return Unquote(t[1].Text);
            return null;
        }

        /// <summary>
        /// The items of a statement's first top-level SELECT list, each as the names of the table
        /// columns it refers to (in order) and whether it is a COUNT or a number literal; null
        /// when the statement has no SELECT list or uses *.
        /// </summary>
        public static List<(List<string> Names, string Kind)> SelectItems(string statement)
        {
            List<Node> list = Parse(Tokenize(statement));
            int select = list.FindIndex(x => x.IsWord("SELECT"));
            if (select < 0)
                return null;
            int from = list.FindIndex(select, x => x.IsWord("FROM") || x.IsWord("UNION") || x.IsWord("EXCEPT") || x.IsWord("INTERSECT"));
            if (from < 0) from = list.Count;
            int start = select + 1;
            if (start < from && (list[start].IsWord("DISTINCT") || list[start].IsWord("ALL"))) start++;
            var items = new List<(List<string>, string)>();
            foreach (List<Node> item in SplitTopLevel(list.GetRange(start, from - start), ","))
            {
                if (item.Count == 0 || item.Any(x => x.IsSym("*")) && item.Count <= 3)
                    return null;
                string kind = item[0].IsWord("COUNT") ? "count" : item.Count >= 1 && item[0].Kind == TokKind.Number ? (item[0].Text.Contains('.') ? "real" : "integer") : "";
                var names = new List<string>();
                Collect(item, names);
                items.Add((names, kind));
            }
            return items;
        }

        public const string CountMarker = "\0count";

        private static void Collect(List<Node> nodes, List<string> names)
        {
            // In CASE ... END only the THEN and ELSE values count; EXISTS (...) is a condition.
            bool condition = false;
            for (int i = 0; i < nodes.Count; i++)
            {
                Node n = nodes[i];
                if (n.IsWord("CASE") || n.IsWord("WHEN")) { condition = true; continue; }
                if (n.IsWord("THEN") || n.IsWord("ELSE") || n.IsWord("END")) { condition = false; continue; }
                if (condition) continue;
                if (n.IsGroup)
                {
                    if (i > 0 && nodes[i - 1].IsWord("EXISTS")) continue;
                    if (n.Children.Count > 0 && n.Children[0].IsWord("SELECT"))
                    {
                        // A subquery's value is its first select item.
                        var first = new List<Node>();
                        foreach (Node c in n.Children.Skip(1))
                        {
                            if (c.IsSym(",") || c.IsWord("FROM")) break;
                            if (first.Count == 0 && (c.IsWord("DISTINCT") || c.IsWord("TOP"))) continue;
                            first.Add(c);
                        }
                        if (first.Count > 0 && first[0].IsWord("COUNT")) names.Add(CountMarker);
                        else Collect(first, names);
                    }
                    else
                    {
                        Collect(n.Children, names);
                    }
                    continue;
                }
                if (n.IsWord("AS") && i + 1 < nodes.Count) { i++; continue; }
                bool call = i + 1 < nodes.Count && nodes[i + 1].IsGroup;
                bool qualifier = i + 1 < nodes.Count && nodes[i + 1].IsSym(".");
                if ((n.Kind == TokKind.Bracketed || n.Kind == TokKind.Word && !Keywords.Contains(n.Text) && !n.Text.StartsWith("@")) && !call && !qualifier)
                    names.Add(n.Name);
            }
        }

        public static string FirstWord(string statement)
        {
            List<Node> t = Tokenize(statement);
            return t.Count > 0 && t[0].Kind == TokKind.Word ? t[0].Text.ToUpperInvariant() : "";
        }

    }
}
