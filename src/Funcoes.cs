using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Invetario_Retaguarda
{
    /// <summary>
    /// Database access, report paths and input checks shared by the screens. Each call opens and
    /// closes its own connection, so Processar can call them from its worker thread.
    /// </summary>
    public class Funcoes
    {
        public string StringConexaoAccess()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\DB\Inventario.mdb";
        }

        /// <summary>
        /// Runs a query; each value of parametros is bound, in order, to a "?" of the SQL.
        /// </summary>
        public DataTable RetornaTabelaAccess(string sql, params object[] parametros)
        {
            DataTable tabela = new DataTable();
            using (OleDbConnection conexao = new OleDbConnection(StringConexaoAccess()))
            {
                conexao.Open();
                OleDbDataAdapter adaptador = new OleDbDataAdapter(sql, conexao);
                foreach (object parametro in parametros)
                {
                    adaptador.SelectCommand.Parameters.AddWithValue("?", parametro);
                }
                adaptador.Fill(tabela);
            }
            return tabela;
        }

        public void ExecutaScript(string sql, params object[] parametros)
        {
            using (OleDbConnection conexao = new OleDbConnection(StringConexaoAccess()))
            {
                conexao.Open();
                OleDbCommand comando = new OleDbCommand(sql, conexao);
                foreach (object parametro in parametros)
                {
                    comando.Parameters.AddWithValue("?", parametro);
                }
                comando.ExecuteNonQuery();
            }
        }

        public string StrCaminhoRelatorios(string nome)
        {
            return Application.StartupPath + @"\Relatorios\" + nome + ".rpt";
        }

        public void SetDBLogonForReport(ConnectionInfo connectionInfo, ReportDocument reportDocument)
        {
            reportDocument.SetDatabaseLogon(connectionInfo.UserID, connectionInfo.Password, connectionInfo.ServerName, connectionInfo.DatabaseName);
        }

        public bool ValidaNumero(string valor)
        {
            decimal numero;
            return decimal.TryParse(valor, NumberStyles.Number, CultureInfo.InvariantCulture, out numero);
        }

        /// <summary>
        /// Lets digits, control keys and one separator through; any other key is stopped.
        /// </summary>
        public static void AllowNumber(object sender, KeyPressEventArgs e, char separador)
        {
            TextBox caixa = sender as TextBox;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != separador)
            {
                e.Handled = true;
            }
            if (e.KeyChar == separador && caixa != null && caixa.Text.IndexOf(separador) > -1)
            {
                e.Handled = true;
            }
        }
    }
}
