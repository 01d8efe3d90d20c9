// Stand-in for System.Data.OleDb's command (see OleDbConnection.cs): the Access SQL is carried
// over to SQLite by SqlAccess, and the '?' markers are bound in the order they were added.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand comando = ComandoSqlite())
            {
                return comando.ExecuteNonQuery();
            }
        }

        internal SqliteCommand ComandoSqlite()
        {
            SqliteCommand comando = new SqliteCommand(SqlAccess.ParaSqlite(commandText), connection.Conexao);
            foreach (object valor in Parameters.Valores)
            {
                SqliteParameter parametro = new SqliteParameter();
                parametro.Value = valor;
                comando.Parameters.Add(parametro);
            }
            return comando;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Valores = new List<object>();

        /// <summary>
        /// OLE DB binds by position: the name is not used.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Valores.Add(value);
        }
    }
}
