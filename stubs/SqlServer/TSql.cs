// Stands in for SQL Server's T-SQL: turns the batches that the program sends into PostgreSQL and
// runs them statement by statement through Npgsql. The forms handled are the ones the program
// sends: [names], dbo., collate, N'..', isnull/len/charindex, select name=expr, statements
// separated only by new lines, #temp tables (select * into #t, object_id('tempdb..#t')),
// if (<condition>) <statement>, declare @v / select @v = .. / exec proc @a,@b, insert without a
// column list (leaves out identity columns, as SQL Server does), use [db], sys.databases,
// sys.master_files, sys.database_files, the column-description query, and backup database +
// restore database (the restored database is a copy of the backed-up one).
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        // backup file -> database backed up into it (restore reads it back from here)
        static readonly Dictionary<string, string> backups = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // SQL Server connection string keys -> Npgsql's.
        internal static string ToNpgsql(string connectionString)
        {
            var sql = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var pg = new NpgsqlConnectionStringBuilder { Port = 5432 };
            foreach (string key in sql.Keys)
            {
                string v = sql[key].ToString();
                switch (key.ToLowerInvariant())
                {
                    case "data source": pg.Host = v.Split(',', '\\')[0].Trim(); break;
                    case "initial catalog": pg.Database = v; break;
                    case "user id": pg.Username = v; break;
                    case "password": pg.Password = v; break;
                    case "connection timeout": pg.Timeout = Math.Min(int.Parse(v), 1024); break;
                    case "max pool size": pg.MaxPoolSize = int.Parse(v); break;
                    case "pooling": pg.Pooling = bool.Parse(v); break;
                }
            }
            return pg.ConnectionString;
        }

        // Runs the command's batch. Each statement but the last goes through ExecuteNonQuery; the
        // last one through `last` when given. Returns the rows that inserts, updates and deletes
        // affected, or -1 when the batch has none of them.
        internal static int Run(SqlCommand cmd, Action<NpgsqlCommand> last)
        {
            // SqlClient refuses a command with no text before it reaches the server.
            if (string.IsNullOrEmpty(cmd.CommandText)) throw new InvalidOperationException("CommandText property has not been initialized");
            NpgsqlConnection conn = cmd.Connection.Inner;
            var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<string> literals = new List<string>();
            List<string> batch = Split(Mask(cmd.CommandText, literals));
            int affected = -1;
            for (int i = 0; i < batch.Count; i++)
            {
                string s = batch[i].Trim();
                string kind = Regex.Match(s, @"^\w+").Value.ToLowerInvariant();
                Match m;
                if (kind == "declare")
                {
                    foreach (Match v in Regex.Matches(s, @"@\w+")) vars[v.Value] = DBNull.Value;
                    continue;
                }
                if (kind == "use")
                {
                    conn.ChangeDatabase(Unmask(s.Substring(3).Trim(), literals).Trim('"'));
                    continue;
                }
                if (kind == "backup")
                {
                    m = Regex.Match(s, @"^backup\s+database\s+(.+?)\s+to\s+disk\s*=\s*\x01(\d+)\x02", I);
                    backups[literals[int.Parse(m.Groups[2].Value)]] = Unmask(m.Groups[1].Value, literals).Trim('"');
                    continue;
                }
                if (kind == "restore")
                {
                    m = Regex.Match(s, @"^restore\s+database\s+(.+?)\s+from\s+disk\s*=\s*\x01(\d+)\x02", I);
                    string file = literals[int.Parse(m.Groups[2].Value)];
                    if (!backups.TryGetValue(file, out string source)) throw new InvalidOperationException("Cannot open backup device '" + file + "'.");
                    CopyDatabase(conn, source, Unmask(m.Groups[1].Value, literals).Trim('"'));
                    continue;
                }
                if (kind == "if")
                {
                    string cond = Unmask(Translate(s.Substring(2), literals), literals);
                    using (var c = Command(conn, "select case when " + cond + " then 1 else 0 end", cmd, vars))
                        if (Convert.ToInt32(c.ExecuteScalar()) == 0) i++;
                    continue;
                }
                if (kind == "exec" || kind == "execute")
                {
                    m = Regex.Match(Translate(s, literals), @"^\w+\s+([\w.]+)\s*(.*)$", I);
                    s = "call " + m.Groups[1].Value + "(" + m.Groups[2].Value.Trim() + ")";
                }
                else if (kind == "select" && (m = Regex.Match(s, @"^select\s+(@\w+)\s*=(?!=)", I)).Success)
                {
                    // select @a = x, @b = y from ...: the variables take the last row's values.
                    var names = new List<string>();
                    string q = Regex.Replace(Translate(s, literals), @"(^select\s+|,\s*)(@\w+)\s*=(?!=)", x => { names.Add(x.Groups[2].Value); return x.Groups[1].Value; }, I);
                    using (var c = Command(conn, Unmask(q, literals), cmd, vars))
                    using (var r = c.ExecuteReader())
                        while (r.Read())
                            for (int k = 0; k < names.Count; k++) vars[names[k]] = r.GetValue(k);
                    continue;
                }
                else s = Translate(s, literals);

                s = Unmask(s, literals);
                if (kind == "insert") s = InsertColumns(conn, s);
                using (var c = Command(conn, s, cmd, vars))
                {
                    if (i == batch.Count - 1 && last != null) { last(c); continue; }
                    int n = c.ExecuteNonQuery();
                    if (kind == "insert" || kind == "update" || kind == "delete")
                        affected = Math.Max(affected, 0) + Math.Max(n, 0);
                }
            }
            return affected;
        }

        static NpgsqlCommand Command(NpgsqlConnection conn, string text, SqlCommand cmd, Dictionary<string, object> vars)
        {
            var c = new NpgsqlCommand(text, conn);
            foreach (var p in cmd.Parameters.Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).Concat(vars))
            {
                string name = p.Key.StartsWith("@") ? p.Key : "@" + p.Key;
                object value = p.Value ?? DBNull.Value;
                // Text goes as an untyped literal so PostgreSQL converts it to the column's type,
                // as SQL Server converts varchar parameters.
                var np = new NpgsqlParameter(name, value);
                if (value is string || value == DBNull.Value) np.NpgsqlDbType = NpgsqlDbType.Unknown;
                c.Parameters.Add(np);
            }
            return c;
        }

        // insert into t select/values ... without a column list fills t's columns less its
        // identity columns, as SQL Server does.
        static string InsertColumns(NpgsqlConnection conn, string s)
        {
            Match m = Regex.Match(s, @"^(\s*insert\s+into\s+)([\w.""]+)(\s+(?:select|values)\b.*)$", I);
            if (!m.Success) return s;
            using (var c = new NpgsqlCommand("select string_agg(attname, ',' order by attnum) filter (where attidentity = ''), bool_or(attidentity <> '') " +
                "from pg_attribute where attrelid = to_regclass(@t) and attnum > 0 and not attisdropped", conn))
            {
                c.Parameters.AddWithValue("@t", m.Groups[2].Value);
                using (var r = c.ExecuteReader())
                {
                    r.Read();
                    if (r.IsDBNull(1) || !r.GetBoolean(1)) return s;
                    return m.Groups[1].Value + m.Groups[2].Value + " (" + r.GetString(0) + ")" + m.Groups[3].Value;
                }
            }
        }

        // restore database: the new database is made a copy of the backed-up one. PostgreSQL copies
        // a database only while nobody is connected to it, so this connection moves to postgres,
        // the pools let go and what is still connected (connections the program left open) is ended.
        static void CopyDatabase(NpgsqlConnection conn, string source, string target)
        {
            string own = conn.Database;
            conn.ChangeDatabase("postgres");
            NpgsqlConnection.ClearAllPools();
            using (var c = new NpgsqlCommand("select pg_terminate_backend(pid) from pg_stat_activity where datname = @db and usename = current_user and pid <> pg_backend_pid()", conn))
            {
                c.Parameters.AddWithValue("@db", source);
                c.ExecuteNonQuery();
            }
            using (var c = new NpgsqlCommand("create database \"" + target.Replace("\"", "\"\"") + "\" template \"" + source.Replace("\"", "\"\"") + "\"", conn))
                c.ExecuteNonQuery();
            conn.ChangeDatabase(own);
        }

        // String literals and quoted names become \x01n\x02 (kept in `literals`, restored by
        // Unmask), so the rules below see only code. [name] becomes name, or "name" when it is not
        // a plain identifier.
        static string Mask(string sql, List<string> literals)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (ch == '\'' || ch == '"')
                {
                    int j = i + 1;
                    while (j < sql.Length && (sql[j] != ch || (j + 1 < sql.Length && sql[j + 1] == ch && ++j > 0))) j++;
                    string body = sql.Substring(i + 1, Math.Min(j, sql.Length) - i - 1);
                    if (ch == '\'') body = body.Replace("''", "'");
                    literals.Add(ch == '"' ? "\"" + body + "\"" : body);
                    sb.Append('\x01').Append(literals.Count - 1).Append('\x02');
                    i = j;
                }
                else if (ch == '[')
                {
                    int j = sql.IndexOf(']', i);
                    while (j + 1 < sql.Length && sql[j + 1] == ']') j = sql.IndexOf(']', j + 2);
                    string name = sql.Substring(i + 1, j - i - 1).Replace("]]", "]");
                    bool plain = Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_]*$");
                    if (sb.Length > 0 && char.IsLetterOrDigit(sb[sb.Length - 1])) sb.Append(' ');
                    if (plain) sb.Append(name);
                    else { literals.Add("\"" + name.Replace("\"", "\"\"") + "\""); sb.Append('\x01').Append(literals.Count - 1).Append('\x02'); }
                    if (j + 1 < sql.Length && char.IsLetterOrDigit(sql[j + 1])) sb.Append(' ');
                    i = j;
                }
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        static string Unmask(string s, List<string> literals) =>
            Regex.Replace(s, @"\x01(\d+)\x02", m =>
            {
                string l = literals[int.Parse(m.Groups[1].Value)];
                return l.StartsWith("\"") ? l : "'" + l.Replace("'", "''") + "'";
            });

        // Paren depth before each character.
        static int[] Depths(string s)
        {
            var d = new int[s.Length + 1];
            for (int i = 0, k = 0; i < s.Length; i++)
            {
                if (s[i] == ')') k--;
                d[i] = k;
                if (s[i] == '(') k++;
            }
            return d;
        }

        static readonly Regex statementStart = new Regex(@"(?<![\w@#$.])(select|insert|update|delete|alter|drop|exec|execute|declare|if|use|backup|restore|truncate)\b|;", I);

        // A batch of statements separated by new lines (or ;) becomes one statement each.
        static List<string> Split(string s)
        {
            var list = new List<string>();
            int[] d = Depths(s);
            int start = 0;
            foreach (Match m in statementStart.Matches(s))
            {
                if (d[m.Index] != 0) continue;
                string cur = s.Substring(start, m.Index - start);
                string first = Regex.Match(cur, @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
                string word = m.Value.ToLowerInvariant();
                if (word == "select" && (first == "insert" && !Regex.IsMatch(cur, @"(?<![\w@#$.])select\b", I) || Regex.IsMatch(cur, @"\b(union|all|except|intersect)\s*$", I))) continue;
                if (word == "drop" && first == "alter") continue;
                if (cur.Trim().Length > 0) list.Add(cur);
                start = word == ";" ? m.Index + 1 : m.Index;
            }
            if (s.Substring(start).Trim().Length > 0) list.Add(s.Substring(start));
            return list;
        }

        const string sysDatabases = "(select datname as name, oid::int as database_id from pg_database where not datistemplate)";
        const string sysMasterFiles = "(select oid::int as database_id, datname || '_Data' as name, datname || '.mdf' as physical_name from pg_database " +
            "union all select oid::int, datname || '_Log', datname || '_log.ldf' from pg_database)";
        const string sysDatabaseFiles = "(select datname || '_Data' as name, datname || '.mdf' as physical_name from pg_database where datname = current_database() " +
            "union all select datname || '_Log', datname || '_log.ldf' from pg_database where datname = current_database())";

        // One statement, masked, into PostgreSQL.
        static string Translate(string s, List<string> literals)
        {
            // frmF1's column captions: SQL Server's column descriptions are PostgreSQL's comments.
            if (Regex.IsMatch(s, @"sys\.extended_properties", I))
                return "select a.attname as ColumnName, a.attnum as Postion, col_description(c.oid, a.attnum) as Description " +
                    "from pg_class c join pg_attribute a on a.attrelid = c.oid where c.relname = lower(" + Regex.Match(s, @"TABLE_NAME\s*=\s*(@\w+)", I).Groups[1].Value +
                    ") and pg_table_is_visible(c.oid) and a.attnum > 0 and not a.attisdropped order by a.attnum";

            s = Regex.Replace(s, @"(?<![\w@#$])N(?=\x01)", "");
            s = Regex.Replace(s, @"\bdbo\s*\.\s*", "", I);
            s = Regex.Replace(s, @"\s+collate\s+\w+", "", I);
            s = Regex.Replace(s, @"\bisnull\s*\(", "coalesce(", I);
            s = Regex.Replace(s, @"\blen\s*\(", "length(", I);
            s = Regex.Replace(s, @"\bcharindex\s*\(([^,()]+|[^,]*\([^()]*\)),([^,()]+|[^,]*?\([^()]*\))(,[^()]*?)?\)", "strpos($2,$1)", I);
            s = Regex.Replace(s, @"\bobject_id\s*\(\s*\x01(\d+)\x02\s*\)", m =>
            {
                literals.Add(Regex.Replace(literals[int.Parse(m.Groups[1].Value)], @"^tempdb\.\.#", "pg_temp."));
                return "to_regclass(\x01" + (literals.Count - 1) + "\x02)";
            }, I);
            s = Regex.Replace(s, @"\binto\s+#", "into temp ", I);
            s = Regex.Replace(s, @"#(\w)", "$1");
            s = Regex.Replace(s, @"\bsys\.(databases|master_files|database_files)\b(\s+as\s+(\w+)|\s+(?!(?:where|join|inner|left|right|full|cross|on|order|group|union)\b)([a-z_]\w*))?", m =>
            {
                string alias = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Success ? m.Groups[4].Value : m.Groups[1].Value;
                string table = m.Groups[1].Value.ToLowerInvariant() == "databases" ? sysDatabases : m.Groups[1].Value.ToLowerInvariant() == "master_files" ? sysMasterFiles : sysDatabaseFiles;
                return table + " " + alias;
            }, I);

            // select name = expr, ... -> select expr as name, ...
            if (Regex.IsMatch(s, @"^\s*select\b", I))
            {
                int[] d = Depths(s);
                Match from = Regex.Matches(s, @"\bfrom\b", I).Cast<Match>().FirstOrDefault(x => d[x.Index] == 0);
                int begin = Regex.Match(s, @"^\s*select\s+", I).Length, end = from?.Index ?? s.Length;
                var items = new List<string>();
                for (int i = begin, k = begin; i <= end; i++)
                    if (i == end || (s[i] == ',' && d[i] == 0)) { items.Add(s.Substring(k, i - k)); k = i + 1; }
                items = items.Select(x => Regex.Replace(x, @"^(\s*)([\p{L}_][\p{L}\p{N}_]*)\s*=(?!=)(.*?)(\s*)$", "$1$3 as $2$4", RegexOptions.Singleline)).ToList();
                s = s.Substring(0, begin) + string.Join(",", items) + s.Substring(end);
            }
            return s;
        }
    }
}
