// Stand-in for System.Data.OleDb's data adapter (see OleDbConnection.cs). Mono.Data.Sqlite types
// a computed column from its first row, so a column that Fill adds takes instead a type that
// holds every row's value: the one type they share, double for whole and real numbers mixed,
// object for anything else.
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fill(dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable));
        }

        /// <summary>
        /// Rows are always appended, and the connection must already be open. The OLE DB adapter
        /// opens a closed connection by itself and updates, rather than adds, any row whose primary
        /// key the table already holds.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand comando = SelectCommand.ComandoSqlite())
            using (SqliteDataReader leitor = comando.ExecuteReader())
            {
                Type[] declarados = new Type[leitor.FieldCount];
                for (int i = 0; i < leitor.FieldCount; i++)
                {
                    declarados[i] = leitor.GetFieldType(i);
                }
                List<object[]> linhas = new List<object[]>();
                while (leitor.Read())
                {
                    object[] valores = new object[leitor.FieldCount];
                    leitor.GetValues(valores);
                    linhas.Add(valores);
                }
                DataColumn[] colunas = new DataColumn[leitor.FieldCount];
                for (int i = 0; i < colunas.Length; i++)
                {
                    colunas[i] = dataTable.Columns[leitor.GetName(i)] ?? dataTable.Columns.Add(leitor.GetName(i), TipoDaColuna(linhas, i, declarados[i]));
                }
                foreach (object[] valores in linhas)
                {
                    DataRow linha = dataTable.NewRow();
                    for (int i = 0; i < colunas.Length; i++)
                    {
                        linha[colunas[i]] = valores[i];
                    }
                    dataTable.Rows.Add(linha);
                }
                return linhas.Count;
            }
        }

        private static Type TipoDaColuna(List<object[]> linhas, int coluna, Type declarado)
        {
            List<Type> tipos = linhas.Select(l => l[coluna]).Where(v => !(v is DBNull)).Select(v => v.GetType()).Distinct().ToList();
            if (tipos.Count == 0)
            {
                return declarado;
            }
            if (tipos.Count == 1)
            {
                return tipos[0];
            }
            return tipos.All(t => t == typeof(long) || t == typeof(double)) ? typeof(double) : typeof(object);
        }
    }
}
