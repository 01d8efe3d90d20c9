/*
 * Builds a Crystal report of counted quantities for the active inventory, filtered by a chosen
 * count and up to three location levels. On load it fills the count list from the active
 * inventory's distinct counts, and the location lists from config file lines tagged 91, 93 and 95.
 * The "E" combos enable the second and third location levels in cascade. Generate assembles the
 * SQL, fills a typed dataset, hands it to the report and its subreports, and applies three
 * parameters before showing the result.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Invetario_Retaguarda.Report
{
    public partial class frmContagemLocalizacao : Form
    {
        public frmContagemLocalizacao()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Helper used below for the Access queries, the report path, the report logon and the
        /// connection string; one instance per form.
        /// </summary>
        Funcoes func = new Funcoes();
        private void frmContagemLocalizacao_Load(object sender, EventArgs e)
        {
            // The subquery picks the inventory whose STATUS is '1'. Each distinct CONTAGEM of that
            // inventory becomes one entry, so counts 1 and 2 give the items "1" and "2".
            DataTable dt = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbContagem.Items.Add(dt.Rows[i][0].ToString());
            }

            // A blank first item lets the user clear a location, which leaves it out of the filter
            // built in btnGerar_Click.
            cmbLocalizacao1.Items.Add("");
            cmbLocalizacao2.Items.Add("");
            cmbLocalizacao3.Items.Add("");
            using (System.IO.StreamReader ConfigFile = new System.IO.StreamReader(Application.StartupPath + @"\Config\Config.txt", Encoding.Default, true))
            {
                while (ConfigFile.Peek() > 0)
                {
                    string strConfig = ConfigFile.ReadLine();
                    // Config lines are pipe-separated with a numeric code first. For a line
                    // "91|A", the second field "A" becomes a level-1 option.
                    string[] strConfigItens = strConfig.Split('|');
                    if (strConfigItens[0] == "91")
                    {
                        cmbLocalizacao1.Items.Add(strConfigItens[1]);
                    }
                    if (strConfigItens[0] == "93")
                    {
                        cmbLocalizacao2.Items.Add(strConfigItens[1]);
                    }
                    if (strConfigItens[0] == "95")
                    {
                        cmbLocalizacao3.Items.Add(strConfigItens[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Level 2 becomes usable only once "E" is picked here. Picking the blank item disables
        /// both level 2 and the next "E" combo.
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
        /// Same cascade one level down: choosing "E" enables level 3.
        /// </summary>
        private void cmbLocalizacaoAnd2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocalizacaoAnd2.Text != "")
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
            // A count is required; without one the form only shows a warning.
            if (cmbContagem.Text != "")
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The .rpt is loaded from a file path that the helper resolves by name, not from
                // an embedded resource.
                rpt.Load(func.StrCaminhoRelatorios("ContagemPorLocalizacao"));

                CrystalDecisions.Shared.ConnectionInfo infoDB = new CrystalDecisions.Shared.ConnectionInfo();
                // For the Access file, the database path goes in ServerName, and the credentials
                // and database name are left empty.
                infoDB.ServerName = Application.StartupPath + @"\DB\Inventario.mdb";
                infoDB.IntegratedSecurity = false;
                infoDB.UserID = "";
                infoDB.Password = "";
                infoDB.DatabaseName = "";
                func.SetDBLogonForReport(infoDB, rpt);
                InventarioDataSet ds = new InventarioDataSet();

                string strConexao = func.StringConexaoAccess();
                // The base query sums qtd per barcode over the active inventory where auditoria =
                // 0. The correlated subquery takes one description from itens, matching by barcode
                // or by SKU. Each filter below is appended with "and" before the group by.
                string strCommand = "select distinct cod_barras, (select top 1 descricao from itens b where b.cod_barras = a.cod_barras or b.sku = a.sku or b.sku = a.cod_barras) AS DESCRICAO, sum(qtd) AS [QTD_CONTAGEM] from inventariar_grp a where  inventario = (select id from inventario where status = '1') and auditoria = 0";
                if (cmbContagem.Text != "") {
                    strCommand = strCommand + " and contagem = " + cmbContagem.Text;
                }
                if (cmbLocalizacao1.Text != "")
                {
                    // Single quotes are doubled so that a location containing an apostrophe stays
                    // inside the SQL literal.
                    strCommand = strCommand + " and localizacao1 = '" + cmbLocalizacao1.Text.Replace("'", "''") + @"'";
                }
                if (cmbLocalizacao2.Text != "")
                {
                    strCommand = strCommand + " and localizacao2 = '" + cmbLocalizacao2.Text.Replace("'", "''") + @"'";
                }
                if (cmbLocalizacao3.Text != "")
                {
                    strCommand = strCommand + " and localizacao3 = '" + cmbLocalizacao3.Text.Replace("'", "''") + @"'";
                }
                // Grouping by both cod_barras and sku means one barcode recorded under two SKUs
                // can yield two rows.
                strCommand = strCommand + " group by a.cod_barras, a.sku;";
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConexao))
                {
                    conn.Open();
                    System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(strCommand, conn);
                    // The query result fills the dataset's Command table.
                    adapter.Fill(ds, "Command");

                    rpt.SetDataSource(ds);

                    // EMPRESA is filled into the same dataset object after SetDataSource. The
                    // subreports below receive that dataset once it holds both tables.
                    adapter = new System.Data.OleDb.OleDbDataAdapter(@"select * from empresa", conn);
                    adapter.Fill(ds, "EMPRESA");
                }

                for (int i = 0; i < rpt.Subreports.Count; i++)
                {
                    rpt.Subreports[i].SetDataSource(ds);
                }
                CrystalDecisions.Shared.ParameterDiscreteValue prmVal = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions prmDefs;
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition prmDef;
                CrystalDecisions.Shared.ParameterValues prmVals = new CrystalDecisions.Shared.ParameterValues();

                CrystalDecisions.Shared.ParameterDiscreteValue prmLocalizacaoValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition prmDefLocalizacao;
                CrystalDecisions.Shared.ParameterValues prmValuesLocalizacao = new CrystalDecisions.Shared.ParameterValues();

                prmDefs = rpt.DataDefinition.ParameterFields;
                // Parameters are fetched by name here, so @Localizacao, @Contagem and
                // @CasasDecimais must exist in the loaded .rpt.
                prmDefLocalizacao = prmDefs["@Localizacao"];

                prmValuesLocalizacao = prmDefLocalizacao.CurrentValues;
                prmLocalizacaoValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // For example, levels "A", "B" and blank give "A - B-".
                prmLocalizacaoValue.Value = cmbLocalizacao1.Text + " - " + cmbLocalizacao2.Text + "-" + cmbLocalizacao3.Text;
                prmValuesLocalizacao.Add(prmLocalizacaoValue);
                prmDefLocalizacao.ApplyCurrentValues(prmValuesLocalizacao);

                prmDef = prmDefs["@Contagem"];
                prmVals = prmDef.CurrentValues;
                prmVal = new CrystalDecisions.Shared.ParameterDiscreteValue();
                prmVal.Value = cmbContagem.Text;
                prmVals.Add(prmVal);
                prmDef.ApplyCurrentValues(prmVals);

                // Defaults to 0 decimal places when no config line has code 50; if several lines
                // do, the last one wins. The value comes from the fifth field, so "50|x|x|x|2"
                // gives 2.
                short decimalPlaces = 0;
                using (System.IO.StreamReader ConfigFile = new System.IO.StreamReader(Application.StartupPath + @"\Config\Config.txt", Encoding.Default, true))
                {
                    while (ConfigFile.Peek() > 0)
                    {
                        string strConfig = ConfigFile.ReadLine();
                        string[] strConfigItens = strConfig.Split('|');
                        if (strConfigItens[0] == "50")
                        {
                            decimalPlaces = Convert.ToInt16(strConfigItens[4]);
                        }
                    }
                }

                CrystalDecisions.Shared.ParameterDiscreteValue prmCasasDecimaisValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition prmDefCasasDecimais;
                CrystalDecisions.Shared.ParameterValues prmValuesCasasDecimais = new CrystalDecisions.Shared.ParameterValues();

                // prmDefs refers to the same collection as rpt.DataDefinition.ParameterFields.
                prmDefCasasDecimais = prmDefs["@CasasDecimais"];

                prmValuesCasasDecimais = prmDefCasasDecimais.CurrentValues;
                prmCasasDecimaisValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                prmCasasDecimaisValue.Value = decimalPlaces;
                prmValuesCasasDecimais.Add(prmCasasDecimaisValue);
                prmDefCasasDecimais.ApplyCurrentValues(prmValuesCasasDecimais);

                crystalReportViewer1.ReportSource = rpt;
                // The same SQL is run again through the helper only to detect an empty result. The
                // report is already assigned to the viewer, so the warning appears alongside it.
                if (func.RetornaTabelaAccess(strCommand).Rows.Count == 0)
                {
                    MessageBox.Show("Não foram encontrados registros para esta seleção.", "Aviso");
                }
            }
            else
            {
                MessageBox.Show("Uma contagem deve ser selecioanda.", "Aviso");
            }
        }
    }
}
