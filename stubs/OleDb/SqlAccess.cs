// Part of the OLE DB stand-in (see OleDbConnection.cs): carries the program's Access SQL over to
// SQLite unchanged in meaning, outside quoted literals, and gives SQLite Access's VAL and ISNULL.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class SqlAccess
    {
        private const RegexOptions Opcoes = RegexOptions.IgnoreCase;

        public static string ParaSqlite(string sql)
        {
            List<string> literais = new List<string>();
            string texto = Regex.Replace(sql, "'(?:[^']|'')*'", m =>
            {
                literais.Add(m.Value);
                return "\u0001" + (literais.Count - 1) + "\u0001";
            });
            // "1AND" is the number 1 and the keyword AND.
            texto = Regex.Replace(texto, @"(?<![\w.])(\d+)(?=[A-Za-z_])", "$1 ");
            // ISNULL is an operator keyword in SQLite: the function goes by another name.
            texto = Regex.Replace(texto, @"\bISNULL\s*\(", "ACCESS_ISNULL(", Opcoes);
            // Access divides as real numbers; SQLite truncates integer by integer.
            texto = texto.Replace("/", "*1.0/");
            texto = TopParaLimit(texto);
            return Regex.Replace(texto, "\u0001(\\d+)\u0001", m => literais[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of that same SELECT.
        /// </summary>
        private static string TopParaLimit(string sql)
        {
            Match top;
            while ((top = Regex.Match(sql, @"\bSELECT\s+TOP\s+(\d+)\s+", Opcoes)).Success)
            {
                int inicio = top.Index + top.Length;
                int fim = inicio;
                int nivel = 0;
                while (fim < sql.Length && !(nivel == 0 && (sql[fim] == ')' || sql[fim] == ';')))
                {
                    nivel += sql[fim] == '(' ? 1 : sql[fim] == ')' ? -1 : 0;
                    fim++;
                }
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(inicio, fim - inicio) + " LIMIT " + top.Groups[1].Value + sql.Substring(fim);
            }
            return sql;
        }
    }

    /// <summary>
    /// Access's VAL: the number at the start of the text, 0 when there is none.
    /// </summary>
    [SqliteFunction(Name = "VAL", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class FuncaoVal : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            Match numero = Regex.Match(Convert.ToString(args[0], CultureInfo.InvariantCulture), @"^\s*[-+]?(\d+(\.\d*)?|\.\d+)");
            return numero.Success ? double.Parse(numero.Value, CultureInfo.InvariantCulture) : 0.0;
        }
    }

    /// <summary>
    /// Access's ISNULL: 1 when the value is null, else 0.
    /// </summary>
    [SqliteFunction(Name = "ACCESS_ISNULL", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class FuncaoIsNull : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull || args[0] == null ? 1L : 0L;
        }
    }
}
