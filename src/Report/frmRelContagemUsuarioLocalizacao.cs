/*
 * Lets the user pick an operator, a count number and up to three location values, then runs a
 * filtered Access query and shows the ContagemPorUsuarioLocalizacao report in the viewer. The Load
 * handler fills the combos from the database and from Config\Config.txt. The two AND combos enable
 * the second and third location combos in a chain. btnGerar_Click queries into an
 * InventarioDataSet, hands it to the report and its subreports, sets four named parameters and
 * assigns the report to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using System.IO;

namespace Invetario_Retaguarda.Report
{
    public partial class frmRelContagemUsuarioLocalizacao : Form
    {
        /// <summary>
        /// Shared helper for table reads, the connection string, the report path and the report
        /// logon, used by both handlers.
        /// </summary>
        Funcoes func = new Funcoes();

        public frmRelContagemUsuarioLocalizacao()
        {
            InitializeComponent();
        }

        private void frmRelContagemUsuarioLocalizacao_Load(object sender, EventArgs e)
        {
            // Count numbers come only from the inventory whose STATUS is '1', and each distinct
            // CONTAGEM becomes a plain string item.
            System.Data.DataTable dt = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbContagem.Items.Add(dt.Rows[i][0].ToString());
            }


            System.Data.DataTable dt2 = func.RetornaTabelaAccess("SELECT ID, OPERADOR FROM OPERADOR");

            // A first entry with empty Text and Value 0 is added and then selected, so the
            // operator combo starts on it.
            ComboboxItem item = new ComboboxItem();
            item.Text = "";
            item.Value = 0;

            cmbUsuario.Items.Add(item);

            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                ComboboxItem item2 = new ComboboxItem();
                item2.Text = dt2.Rows[i][1].ToString();
                item2.Value = dt2.Rows[i][0].ToString();

                cmbUsuario.Items.Add(item2);
            }

            cmbUsuario.SelectedIndex = 0;

            // Each location combo starts with an empty item, so that location level can be left
            // out of the filter.
            cmbLocalizacao1.Items.Add("");
            cmbLocalizacao2.Items.Add("");
            cmbLocalizacao3.Items.Add("");
            
            // Config.txt is read as pipe-separated lines. A line whose first field is 91, 93 or 95
            // adds its second field to location combo 1, 2 or 3, and other lines are skipped.
            using (StreamReader sr = new StreamReader(Application.StartupPath + @"\Config\Config.txt", System.Text.Encoding.Default, true))
            {
                while (sr.Peek() > 0)
                {
                    string sLinha = sr.ReadLine();
                    string[] sLinhaSeparada = sLinha.Split('|');

                    if (sLinhaSeparada[0] == "91")
                    {
                        cmbLocalizacao1.Items.Add(sLinhaSeparada[1]);
                    }
                    else if (sLinhaSeparada[0] == "93")
                    {
                        cmbLocalizacao2.Items.Add(sLinhaSeparada[1]);
                    }
                    else if (sLinhaSeparada[0] == "95")
                    {
                        cmbLocalizacao3.Items.Add(sLinhaSeparada[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Selecting "E" enables location 2 and the second AND combo. Selecting the blank item
        /// disables both without clearing them.
        /// </summary>
        private void cmbLocalizacaoAnd1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocalizacaoAnd1.Text != "")
            {
                cmbLocalizacao2.Enabled = true;
                cmbLocalizacaoAnd2.Enabled = true;
            }
            else
            {
                cmbLocalizacao2.Enabled = false;
                cmbLocalizacaoAnd2.Enabled = false;
            }
        }

        /// <summary>
        /// The same chaining one level down: location 3 is enabled only while this combo shows "E".
        /// </summary>
        private void cmbLocalizacaoAnd2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbLocalizacaoAnd2.Text != "")
            {
                cmbLocalizacao3.Enabled = true;
            }
            else
            {
                cmbLocalizacao3.Enabled = false;
            }
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Both an operator and a count must be chosen, otherwise only a warning is shown.
            if(cmbUsuario.Text != "" && cmbContagem.Text != "")
            {
                ReportDocument cryRpt = new ReportDocument();
                cryRpt.Load(func.StrCaminhoRelatorios("ContagemPorUsuarioLocalizacao"));

                ConnectionInfo connectionInfo = new ConnectionInfo();

                connectionInfo.ServerName = Application.StartupPath + @"\DB\Inventario.mdb";
                connectionInfo.IntegratedSecurity = false;
                connectionInfo.UserID = "";
                connectionInfo.Password = "";
                connectionInfo.DatabaseName = "";


                func.SetDBLogonForReport(connectionInfo, cryRpt);

                InventarioDataSet ds = new InventarioDataSet();
                string connectionString = func.StringConexaoAccess();
                // The base query sums qtd per barcode for the active inventory (status '1'),
                // keeping only auditoria = 0 rows. The correlated subquery picks one description
                // matched by barcode or SKU, and the filters below are appended with AND before
                // the GROUP BY.
                string sqlString = "select distinct cod_barras, (select top 1 descricao from itens b where b.cod_barras = a.cod_barras or b.sku = a.sku) AS DESCRICAO, sum(qtd) AS [QTD_CONTAGEM] from inventariar_grp a where  inventario = (select id from inventario where status = '1') and auditoria = 0";
                // Location values are collected in the same order as their ? placeholders, because
                // OleDb binds parameters by position, not by name.
                List<string> localizacoes = new List<string>();

                if (cmbUsuario.Text != "")
                {
                    // Value is the operator ID taken from column 0 of the OPERADOR query in the
                    // Load handler.
                    sqlString = sqlString + " and id_operador = " + ((ComboboxItem)cmbUsuario.SelectedItem).Value.ToString();
                }
                if (cmbContagem.Text != "")
                {
                    sqlString = sqlString + " and contagem = " + cmbContagem.Text;
                }
                // Each non-empty location adds one placeholder. For example, filling locations 1
                // and 3 gives two ? marks, bound to location 1 and then location 3.
                if (cmbLocalizacao1.Text != "")
                {
                    sqlString = sqlString + " and localizacao1 = ?";
                    localizacoes.Add(cmbLocalizacao1.Text);
                }
                if (cmbLocalizacao2.Text != "")
                {
                    sqlString = sqlString + " and localizacao2 = ?";
                    localizacoes.Add(cmbLocalizacao2.Text);
                }
                if (cmbLocalizacao3.Text != "")
                {
                    sqlString = sqlString + " and localizacao3 = ?";
                    localizacoes.Add(cmbLocalizacao3.Text);
                }

                // Grouping uses both cod_barras and sku, so one barcode with two SKUs yields two
                // rows.
                sqlString = sqlString + " group by a.cod_barras, a.sku;";

                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();

                    OleDbDataAdapter adapter = new OleDbDataAdapter(sqlString, conn);
                    foreach (string localizacao in localizacoes)
                    {
                        adapter.SelectCommand.Parameters.AddWithValue("?", localizacao);
                    }
                    // The table name Command is what the report binds to and what the empty-result
                    // check at the end reads.
                    adapter.Fill(ds, "Command");

                    cryRpt.SetDataSource(ds);



                    adapter = new OleDbDataAdapter("select * from empresa", conn);
                    adapter.Fill(ds, "EMPRESA");
                }

                // "set" the data to any and all sub reports:
                for (int i = 0; i < cryRpt.Subreports.Count; i++)
                {
                    cryRpt.Subreports[i].SetDataSource(ds);
                }

                ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();
                ParameterFieldDefinitions crParameterFieldDefinitions = cryRpt.DataDefinition.ParameterFields;

                // Parameters are looked up by name, so @Operador, @Localizacao, @Contagem and
                // @CasasDecimais must exist in the loaded .rpt.
                ParameterFieldDefinition crParameterFieldDefinition = crParameterFieldDefinitions["@Operador"];
                ParameterValues crParameterValues = crParameterFieldDefinition.CurrentValues;

                paramDiscreteValue = new ParameterDiscreteValue();
                // The combo's Text is passed here, not the Value used in the SQL filter.
                paramDiscreteValue.Value = cmbUsuario.Text;
                crParameterValues.Add(paramDiscreteValue);
                crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);


                ParameterFieldDefinition crParameterFieldDefinition2 = crParameterFieldDefinitions["@Localizacao"];
                ParameterValues crParameterValues2 = crParameterFieldDefinition2.CurrentValues;

                ParameterDiscreteValue paramDiscreteValue2 = new ParameterDiscreteValue();
                // Joins the three location texts for display. With only location 1 set to A, the
                // value is "A - -".
                paramDiscreteValue2.Value = cmbLocalizacao1.Text + " - " + cmbLocalizacao2.Text + "-" + cmbLocalizacao3.Text;
                crParameterValues2.Add(paramDiscreteValue2);
                crParameterFieldDefinition2.ApplyCurrentValues(crParameterValues2);



                ParameterFieldDefinition crParameterFieldDefinition3 = crParameterFieldDefinitions["@Contagem"];
                ParameterValues crParameterValues3 = crParameterFieldDefinition3.CurrentValues;

                paramDiscreteValue = new ParameterDiscreteValue();
                paramDiscreteValue.Value = cmbContagem.Text;
                crParameterValues3.Add(paramDiscreteValue);
                crParameterFieldDefinition3.ApplyCurrentValues(crParameterValues3);


                // Stays 0 unless Config.txt has a line whose first field is 50, in which case its
                // fifth field is used. If several such lines exist, the last one wins.
                short totDecimal = 0;

                using (StreamReader sr = new StreamReader(Application.StartupPath + @"\Config\Config.txt", System.Text.Encoding.Default, true))
                {
                    while (sr.Peek() > 0)
                    {
                        string sLinha = sr.ReadLine();
                        string[] sLinhaSeparada = sLinha.Split('|');

                        if (sLinhaSeparada[0] == "50")
                        {
                            totDecimal = Convert.ToInt16(sLinhaSeparada[4]);
                        }
                    }
                }

                ParameterFieldDefinition crParameterFieldDefinition4 = crParameterFieldDefinitions["@CasasDecimais"];
                ParameterValues crParameterValues4 = crParameterFieldDefinition4.CurrentValues;

                paramDiscreteValue = new ParameterDiscreteValue();
                paramDiscreteValue.Value = totDecimal;
                crParameterValues4.Add(paramDiscreteValue);
                crParameterFieldDefinition4.ApplyCurrentValues(crParameterValues4);


                // The viewer shows the report even when the query returns no rows, and the message
                // below only informs the user.
                crystalReportViewer1.ReportSource = cryRpt;

                if (ds.Tables["Command"].Rows.Count == 0)
                {
                    MessageBox.Show("Não foram encontrados registros para esta seleção.", "Aviso");
                }
            }
            else
            {
                MessageBox.Show("Um operador e uma contagem devem ser selecionados.", "Aviso");
            }
        }
    }
}
