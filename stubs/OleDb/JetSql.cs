// Part of the stand-in for System.Data.OleDb, written for this project, over SQLite
// (Mono.Data.Sqlite). It turns the few pieces of Jet SQL that SQLite reads otherwise.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex FAutoIncrement = new Regex(
            @"\bAUTOINCREMENT\s+PRIMARY\s+KEY\b", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// "AUTOINCREMENT PRIMARY KEY" becomes "INTEGER PRIMARY KEY AUTOINCREMENT", and a bracketed
        /// name with "]]" inside, such as [a]]b], becomes "a]b" (any '"' doubled). Text inside
        /// '...' literals, "..." names and [...] names is left alone.
        /// </summary>
        public static string ToSqlite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            StringBuilder result = new StringBuilder(sql.Length + 16);
            StringBuilder plain = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c != '\'' && c != '"' && c != '[')
                {
                    plain.Append(c);
                    i++;
                    continue;
                }
                result.Append(FAutoIncrement.Replace(plain.ToString(), "INTEGER PRIMARY KEY AUTOINCREMENT"));
                plain.Clear();
                char close = c == '[' ? ']' : c;
                int end = FindClose(sql, i + 1, close);
                if (end < 0)
                {
                    // Unterminated: pass the rest unchanged and let SQLite report the error.
                    result.Append(sql, i, sql.Length - i);
                    return result.ToString();
                }
                string token = sql.Substring(i, end + 1 - i);
                if (c == '[' && token.IndexOf("]]", StringComparison.Ordinal) >= 0)
                {
                    string name = token.Substring(1, token.Length - 2).Replace("]]", "]");
                    token = "\"" + name.Replace("\"", "\"\"") + "\"";
                }
                result.Append(token);
                i = end + 1;
            }
            result.Append(FAutoIncrement.Replace(plain.ToString(), "INTEGER PRIMARY KEY AUTOINCREMENT"));
            return result.ToString();
        }

        // Index of the closing character; a doubled closing character is an escaped one.
        private static int FindClose(string sql, int start, char close)
        {
            int i = start;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        i += 2;
                        continue;
                    }
                    return i;
                }
                i++;
            }
            return -1;
        }
    }
}
