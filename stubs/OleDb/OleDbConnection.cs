// Stand-in for System.Data.OleDb and the Access database it reaches (Mono has no OLE DB and the
// Access engine can't be had here): the same calls run on SQLite through Mono.Data.Sqlite,
// against the file that the connection string's Data Source names. A file that does not exist
// yet is created from the .sql script of the same name beside it.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string arquivo;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(FuncaoVal));
            SqliteFunction.RegisterFunction(typeof(FuncaoIsNull));
        }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder dados = new DbConnectionStringBuilder();
            dados.ConnectionString = connectionString;
            arquivo = Convert.ToString(dados["Data Source"]).Replace('\\', '/');
            Conexao = new SqliteConnection("Data Source=" + arquivo);
        }

        internal SqliteConnection Conexao { get; private set; }

        public void Open()
        {
            bool novo = !File.Exists(arquivo);
            Conexao.Open();
            if (novo)
            {
                using (SqliteCommand script = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(arquivo, ".sql")), Conexao))
                {
                    script.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            Conexao.Close();
        }

        public void Dispose()
        {
            Conexao.Dispose();
        }
    }
}
