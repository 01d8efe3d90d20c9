/*
 * Builds an inventory divergence report: the user picks a count and what to compare it with
 * (another count, the audit quantities, or the item list), and can also narrow the report by up to
 * three location levels. On load and whenever the Sim/Não radios change, the two selectors are
 * refilled with the distinct CONTAGEM values of the inventory whose STATUS is '1'. The location
 * boxes are filled from Config.txt. btnGerar_Click picks a Crystal Reports template and SQL text
 * from those choices and fills a typed dataset over OleDb, binding the location filters as
 * positional parameters. It then binds the dataset to the report and its subreports and sets the
 * @Compara, @Contagem, @Decimais and @Localizacao parameters before handing the report to the
 * viewer. The "E" selectors control, in a chain, which location boxes are enabled and so which
 * filters take part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Data.OleDb;


namespace Invetario_Retaguarda.Report
{
    public class frmRelDivergenciaContagens : System.Windows.Forms.Form
    {
        private StatusStrip statusStrip1;
        private GroupBox groupBox1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Helper behind the count lookups, report path resolution, numeric check, report logon
        /// setup and connection string used below.
        /// </summary>
        Funcoes func = new Funcoes();
        private DivergenciaEntreContagens DivergenciaEntreContagens1;
        private Label label1;
        private Button btnGerar;
        private ComboBox cmbCompara;
        private Label label2;
        private ComboBox cmbContagem;
        private GroupBox grpLocalizacao;
        private ComboBox cmbLocalizacao2;
        private ComboBox cmbLocalizacao1;
        private ComboBox cmbLocalizacao3;
        private GroupBox groupBox3;
        private RadioButton rdbNao;
        private RadioButton rdbSim;
        private ComboBox cmbLocalizacaoAnd2;
        private ComboBox cmbLocalizacaoAnd1;
        private Label label5;
        private Label label4;
        private Label label3;
        private CheckBox checkBox1;
        private CheckBox chkNaoEstaoNaRelacao;
        private System.ComponentModel.IContainer components = null;

        public frmRelDivergenciaContagens()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Fills the selectors and the location boxes once the designer state is in place, so
        /// rdbNao is already checked here.
        /// </summary>
        private void frmRelDivergenciaContagens_Load(object sender, EventArgs e)
        {
            // Location mode offers "Auditoria" and the counts, but not "Relação de Itens".
            if (rdbSim.Checked == true)
            {
                grpLocalizacao.Enabled = true;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Auditoria");
                // Each distinct count of the active inventory goes into both lists, so a count can
                // be compared with itself. With counts 1, 2 and 3, cmbContagem holds "1", "2", "3"
                // and cmbCompara holds "Auditoria", "1", "2", "3".
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }
            if (rdbNao.Checked == true)
            {
                grpLocalizacao.Enabled = false;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Relação de Itens");
                cmbCompara.Items.Add("Auditoria");
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }



            // A leading blank entry lets the user choose no filter, and btnGerar_Click skips a
            // level whose text is empty.
            cmbLocalizacao1.Items.Add("");
            cmbLocalizacao2.Items.Add("");
            cmbLocalizacao3.Items.Add("");
            // Config.txt is pipe-delimited with a key in the first field; the reader uses the
            // system default encoding unless a byte order mark says otherwise.
            using (StreamReader reader = new StreamReader(Application.StartupPath + "\\Config\\Config.txt", System.Text.Encoding.Default, true))
            {
                // Peek returns -1 at the end of the stream, which ends the loop.
                while (reader.Peek() > 0)
                {

                    string linha = reader.ReadLine();
                    string[] vetor = linha.Split('|');
                    // Keys "91", "93" and "95" feed location levels 1, 2 and 3 with the line's
                    // second field. A line "91|R1" adds "R1" to box 1.
                    if (vetor[0] == "91")
                    {
                        cmbLocalizacao1.Items.Add(vetor[1]);
                    }
                    if (vetor[0] == "93")
                    {
                        cmbLocalizacao2.Items.Add(vetor[1]);
                    }
                    if (vetor[0] == "95")
                    {
                        cmbLocalizacao3.Items.Add(vetor[1]);
                    }

                }

            }


            // This block replaces whatever the radio branch above loaded, so after Load the lists
            // always hold "Relação de Itens", "Auditoria" and then the counts.
            cmbCompara.Items.Clear();
            cmbContagem.Items.Clear();
            cmbContagem.Text = "";
            cmbCompara.Text = "";
            cmbCompara.Items.Add("Relação de Itens");
            cmbCompara.Items.Add("Auditoria");
            DataTable contagens1 = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
            for (int i = 0; i < contagens1.Rows.Count; i++)
            {
                cmbContagem.Items.Add(contagens1.Rows[i][0].ToString());
                cmbCompara.Items.Add(contagens1.Rows[i][0].ToString());
            }
        }

        /// <summary>
        /// Runs only when both a count and a comparison are chosen. The comparison text decides the
        /// SQL and the template, a positional filter list is built alongside the SQL text, and the
        /// report parameters are set after the data is bound.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (cmbCompara.Text != "" && cmbContagem.Text != "")
            {



                ReportDocument crystalReport1 = new ReportDocument();
                ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
                ParameterFieldDefinitions crParameterFieldDefinitions;
                ParameterFieldDefinition crParameterFieldDefinition;
                ParameterValues crParameterValues = new ParameterValues();
                ParameterDiscreteValue contValue = new ParameterDiscreteValue();
                ParameterFieldDefinitions crParameterFieldDefinitionsCont;
                ParameterFieldDefinition crParameterFieldDefinitionCont;
                ParameterValues crParameterValuesCont = new ParameterValues();
                ParameterDiscreteValue locValue = new ParameterDiscreteValue();
                ParameterFieldDefinitions crParameterFieldDefinitionsLoc;
                ParameterFieldDefinition crParameterFieldDefinitionLoc;
                ParameterValues crParameterValuesLoc = new ParameterValues();
                ParameterFieldDefinition crParameterFieldDefinitionDec;
                ParameterValues crParameterValuesDec = new ParameterValues();


                string Nomerelatorio = "";

                // checkBox1 picks the base template with or without location columns; the
                // Auditoria and Relação branches below load a different template into the same
                // document.
                if (!checkBox1.Checked)
                {
                    Nomerelatorio = func.StrCaminhoRelatorios("DivergenciaEntreContagens");
                }
                else if (checkBox1.Checked)
                {
                    Nomerelatorio = func.StrCaminhoRelatorios("DivergenciaEntreContagensLocalizacao");
                }

                crystalReport1.Load(Nomerelatorio);

                // OleDb binds "?" markers by position, so the values must be added here in the
                // same order in which their markers are appended to the SQL.
                List<string> filtros = new List<string>();
                string sql = "";
                // A numeric comparison value means count against count.
                if (func.ValidaNumero(cmbCompara.Text))
                {
                    // Rows of the chosen count are grouped by barcode, SKU, lot, serial, validity
                    // and location levels, with QTD_CONTAGEM summing A.QTD. QTD_COMPARA sums the
                    // other count's rows for the same barcode, where IIF(ISNULL) turns NULL into
                    // '' so that empty values on both sides match. For example, count 1 rows of 3
                    // and 2 for one barcode and lot give 5, against 4 in count 2. When nothing
                    // matches, the subquery's SUM is NULL.
                    sql = "SELECT DISTINCT A.COD_BARRAS, A.SKU, (SELECT DESCRICAO FROM ITENS Z WHERE Z.COD_BARRAS = A.COD_BARRAS OR Z.SKU = A.SKU OR Z.SKU = A.COD_BARRAS) AS [DESCRICAO],A.LOTE, A.SERIE, A.VALIDADE,  A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, SUM(A.QTD) AS [QTD_CONTAGEM],  (SELECT SUM(QTD) FROM INVENTARIAR B WHERE B.COD_BARRAS = A.COD_BARRAS AND INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND IIF(ISNULL(A.LOTE),'',A.LOTE) = IIF(ISNULL(B.LOTE),'',B.LOTE) AND IIF(ISNULL(A.VALIDADE),'',A.VALIDADE) = IIF(ISNULL(B.VALIDADE),'',B.VALIDADE) AND IIF(ISNULL(A.SERIE),'',A.SERIE) = IIF(ISNULL(B.SERIE),'',B.SERIE) AND IIF(ISNULL(B.LOCALIZACAO1),'',B.LOCALIZACAO1) = IIF(ISNULL(A.LOCALIZACAO1),'',A.LOCALIZACAO1) AND IIF(ISNULL(B.LOCALIZACAO2),'',B.LOCALIZACAO2) = IIF(ISNULL(A.LOCALIZACAO2),'',A.LOCALIZACAO2) AND IIF(ISNULL(B.LOCALIZACAO3),'',B.LOCALIZACAO3) = IIF(ISNULL(A.LOCALIZACAO3),'',A.LOCALIZACAO3) AND B.CONTAGEM = " + cmbCompara.Text + ") AS [QTD_COMPARA] FROM INVENTARIAR A WHERE  A.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND A.CONTAGEM = " + cmbContagem.Text;
                    // Enabled is false while grpLocalizacao is disabled (Não mode) or while the
                    // "E" chain has not reached this box, so no location filter is added in those
                    // states.
                    if (cmbLocalizacao1.Text != "" && cmbLocalizacao1.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO1 = ?";
                        filtros.Add(cmbLocalizacao1.Text);
                    }
                    if (cmbLocalizacao2.Text != "" && cmbLocalizacao2.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO2 = ?";
                        filtros.Add(cmbLocalizacao2.Text);
                    }
                    if (cmbLocalizacao3.Text != "" && cmbLocalizacao3.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO3 = ?";
                        filtros.Add(cmbLocalizacao3.Text);
                    }
                    // GROUP BY and ORDER BY are appended after the filters because the WHERE
                    // conditions must come first.
                    sql = sql + "  GROUP BY  A.COD_BARRAS, A.SKU, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, A.LOTE, A.SERIE, A.VALIDADE  ORDER BY A.COD_BARRAS ASC;";
                }
                else if (cmbCompara.Text == "Auditoria")
                {
                    // Same grouping, but QTD_COMPARA sums QTD_AUDITORIA from rows of the same
                    // count (B.CONTAGEM = A.CONTAGEM), skipping rows whose audit value is NULL or
                    // empty.
                    sql = "SELECT DISTINCT A.COD_BARRAS, A.SKU, (SELECT DESCRICAO FROM ITENS Z WHERE Z.COD_BARRAS = A.COD_BARRAS OR Z.SKU = A.SKU OR Z.SKU = A.COD_BARRAS) AS [DESCRICAO],A.LOTE, A.SERIE, A.VALIDADE,  A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, SUM(A.QTD) AS [QTD_CONTAGEM],  (SELECT SUM(QTD_AUDITORIA) FROM INVENTARIAR B WHERE B.COD_BARRAS = A.COD_BARRAS AND INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND IIF(ISNULL(A.LOTE),'',A.LOTE) = IIF(ISNULL(B.LOTE),'',B.LOTE) AND IIF(ISNULL(A.VALIDADE),'',A.VALIDADE) = IIF(ISNULL(B.VALIDADE),'',B.VALIDADE) AND IIF(ISNULL(A.SERIE),'',A.SERIE) = IIF(ISNULL(B.SERIE),'',B.SERIE) AND IIF(ISNULL(B.LOCALIZACAO1),'',B.LOCALIZACAO1) = IIF(ISNULL(A.LOCALIZACAO1),'',A.LOCALIZACAO1) AND IIF(ISNULL(B.LOCALIZACAO2),'',B.LOCALIZACAO2) = IIF(ISNULL(A.LOCALIZACAO2),'',A.LOCALIZACAO2) AND IIF(ISNULL(B.LOCALIZACAO3),'',B.LOCALIZACAO3) = IIF(ISNULL(A.LOCALIZACAO3),'',A.LOCALIZACAO3) AND B.QTD_AUDITORIA IS NOT NULL AND B.QTD_AUDITORIA <> '' AND B.CONTAGEM = A.CONTAGEM) AS [QTD_COMPARA] FROM INVENTARIAR A WHERE  A.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND A.CONTAGEM = " + cmbContagem.Text;
                    if (cmbLocalizacao1.Text != "" && cmbLocalizacao1.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO1 = ?";
                        filtros.Add(cmbLocalizacao1.Text);
                    }
                    if (cmbLocalizacao2.Text != "" && cmbLocalizacao2.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO2 = ?";
                        filtros.Add(cmbLocalizacao2.Text);
                    }
                    if (cmbLocalizacao3.Text != "" && cmbLocalizacao3.Enabled)
                    {
                        sql = sql + " AND LOCALIZACAO3 = ?";
                        filtros.Add(cmbLocalizacao3.Text);
                    }


                    // A.CONTAGEM is added to GROUP BY because the subquery refers to it.
                    sql = sql + "  GROUP BY  A.COD_BARRAS, A.SKU, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, A.LOTE, A.SERIE, A.VALIDADE, A.CONTAGEM  ORDER BY A.COD_BARRAS ASC;";

                    Nomerelatorio = func.StrCaminhoRelatorios("DivergenciaEntreContagensAuditoria");
                    crystalReport1.Load(Nomerelatorio);
                }
                else if (cmbCompara.Text == "Relação de Itens")
                {
                    // No grouping here: there is one row per counted record. The LEFT JOIN keeps
                    // counted items missing from ITENS, with QTD_COMPARA set to 0 by IIf, and no
                    // location filters are added, so filtros stays empty.
                    sql = "SELECT A.COD_BARRAS, A.SKU, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, C.DESCRICAO, A.QTD,  IIf(IsNull(C.QTD),0, C.QTD) AS QTD_COMPARA FROM INVENTARIAR A LEFT JOIN ITENS C ON (C.COD_BARRAS = A.COD_BARRAS OR C.SKU = A.SKU OR C.SKU = A.COD_BARRAS) WHERE A.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND A.CONTAGEM = " + cmbContagem.Text + " ";

                    // The check box only counts while it is visible, which
                    // cmbCompara_SelectedIndexChanged allows only for "Relação de Itens", so a
                    // tick left over from before has no effect.
                    if (chkNaoEstaoNaRelacao.Checked && chkNaoEstaoNaRelacao.Visible == true)
                    {
                        // Keeps only counted rows that have no ITENS entry under the same
                        // three-way barcode/SKU match, and uses the Itens2 template.
                        sql = sql + "AND  NOT EXISTS (SELECT ITENS.COD_BARRAS FROM ITENS WHERE ITENS.COD_BARRAS = A.COD_BARRAS OR ITENS.SKU = A.SKU OR ITENS.SKU = A.COD_BARRAS)";
                        Nomerelatorio = func.StrCaminhoRelatorios("DivergenciaEntreContagensItens2");
                    }
                    else
                    {
                        Nomerelatorio = func.StrCaminhoRelatorios("DivergenciaEntreContagensItens");
                    }

                    crystalReport1.Load(Nomerelatorio);

                }



                //Nova conexao - dados do servidor, porta, seguranca, usuario, senha do DB
                ConnectionInfo newConnectionInfo = new ConnectionInfo();
                // The Access database file under the DB folder of the startup path serves as the
                // report's server name.
                newConnectionInfo.ServerName = (Application.StartupPath + "\\DB\\Inventario.mdb");
                newConnectionInfo.IntegratedSecurity = false;
                newConnectionInfo.UserID = "";
                newConnectionInfo.Password = "";
                newConnectionInfo.DatabaseName = "";
                //Metodo que seta os parametros do DB
                func.SetDBLogonForReport(newConnectionInfo, crystalReport1);


                // Cria o DataSet manualmente e preenche com os dados
                InventarioDataSet ds = new InventarioDataSet();

                string sConexao = func.StringConexaoAccess();

                using (OleDbConnection conn = new OleDbConnection(sConexao))
                {
                    conn.Open();

                    // The adapter runs the SQL built above with the positional filters attached
                    // below.
                    OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                    foreach (string filtro in filtros)
                    {
                        // The name "?" is only a label; each value fills the next "?" marker in
                        // order.
                        da.SelectCommand.Parameters.AddWithValue("?", filtro);
                    }

                    // Fills the "Compara_Contagens" table of the typed dataset that the report
                    // reads.
                    da.Fill(ds, "Compara_Contagens");

                    crystalReport1.SetDataSource(ds);


                    // The company table is read over the same open connection into "EMPRESA" in
                    // the same dataset.
                    da = new OleDbDataAdapter("select * from empresa", conn);
                    da.Fill(ds, "EMPRESA");
                }

                // Each subreport gets the same dataset so it can read these tables too.
                for (int i = 0; i < crystalReport1.Subreports.Count; i++)
                {
                    crystalReport1.Subreports[i].SetDataSource(ds);
                }


                // All three variables point to the same collection. They differ only by the name
                // used to look up each parameter.
                crParameterFieldDefinitions = crystalReport1.DataDefinition.ParameterFields;
                crParameterFieldDefinitionsCont = crystalReport1.DataDefinition.ParameterFields;
                crParameterFieldDefinitionsLoc = crystalReport1.DataDefinition.ParameterFields;

                //PARAMETRO COM A TABELA SELECIONADA COMPARAÇÃO
                crParameterFieldDefinitionCont = crParameterFieldDefinitionsCont["@Compara"];
                // Each parameter follows the same steps: take its current values, add one discrete
                // value, and commit it with ApplyCurrentValues.
                crParameterValuesCont = crParameterFieldDefinitionCont.CurrentValues;

                contValue = new ParameterDiscreteValue();
                // @Compara receives the raw selection text, such as "2" or "Auditoria".
                contValue.Value = cmbCompara.Text;
                crParameterValuesCont.Add(contValue);
                crParameterFieldDefinitionCont.ApplyCurrentValues(crParameterValuesCont);

                //PARAMETRO COM A TABELA SELECIONADA CONTAGEM
                crParameterFieldDefinition = crParameterFieldDefinitions["@Contagem"];
                crParameterValues = crParameterFieldDefinition.CurrentValues;

                discreteValue = new ParameterDiscreteValue();
                discreteValue.Value = cmbContagem.Text;
                crParameterValues.Add(discreteValue);
                crParameterFieldDefinition.ApplyCurrentValues(crParameterValues);

                //PARAMETRO COM O RESUMO DA LOCALIZAÇÃO
                crParameterFieldDefinitionLoc = crParameterFieldDefinitionsLoc["@Localizacao"];
                crParameterValuesLoc = crParameterFieldDefinitionLoc.CurrentValues;

                // Its value is set further down, after the decimals parameter is applied.
                locValue = new ParameterDiscreteValue();

                //PARAMETRO COM QTD DE CASAS DECIMAIS
                short cDecimais = 0;
                // The config line keyed "50" gives the number of decimal places in its fifth field
                // (index 4). Without such a line the value stays 0, and Convert.ToInt16 throws if
                // the field is not numeric.
                using (StreamReader reader = new StreamReader(Application.StartupPath + "\\Config\\Config.txt", System.Text.Encoding.Default, true))
                {
                    while (reader.Peek() > 0)
                    {

                        string linha = reader.ReadLine();
                        string[] vetor = linha.Split('|');
                        if (vetor[0] == "50")
                        {
                            cDecimais = Convert.ToInt16(vetor[4]);
                        }
                    }
                }
                crParameterFieldDefinitionDec = crParameterFieldDefinitions["@Decimais"];
                crParameterValuesDec = crParameterFieldDefinitionDec.CurrentValues;

                ParameterDiscreteValue discreteValueDec = new ParameterDiscreteValue();
                discreteValueDec.Value = cDecimais;
                crParameterValuesDec.Add(discreteValueDec);
                crParameterFieldDefinitionDec.ApplyCurrentValues(crParameterValuesDec);

                // The summary joins all three boxes even when only some are filled: box 1 "R1"
                // with the others empty gives "R1 -  - ". In Não mode the disabled group makes
                // this an empty string.
                if (cmbLocalizacao1.Enabled == true)
                {
                    locValue.Value = cmbLocalizacao1.Text + " - " + cmbLocalizacao2.Text + " - " + cmbLocalizacao3.Text;
                }
                else
                    locValue.Value = "";

                crParameterValuesLoc.Add(locValue);
                crParameterFieldDefinitionLoc.ApplyCurrentValues(crParameterValuesLoc);

                // The report shown so far is closed before the new one takes its place.
                if (crystalReportViewer1.ReportSource != null)
                {
                    ((ReportDocument)crystalReportViewer1.ReportSource).Dispose();
                }
                // The viewer keeps this document until the next successful generation replaces and
                // disposes it.
                crystalReportViewer1.ReportSource = crystalReport1;
            }
            else
            {
                // The report is not built until both selections are made.
                MessageBox.Show("É necessário a seleção das contagens.", "Atenção");
            }
        }

        /// <summary>
        /// rdbNao_CheckedChanged has the same body, so whichever radio raises the event, the lists
        /// follow the radio that is checked. Clearing the items and text also drops any earlier
        /// selection.
        /// </summary>
        private void rdbSim_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSim.Checked == true)
            {
                grpLocalizacao.Enabled = true;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Auditoria");
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }
            else if (rdbNao.Checked == true)
            {
                // Disabling the group makes every location box report Enabled false, which turns
                // off the filters and the location summary in btnGerar_Click.
                grpLocalizacao.Enabled = false;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Relação de Itens");
                cmbCompara.Items.Add("Auditoria");
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// The "E" selectors chain the location filters. Box 2 is usable only after "E" is chosen
        /// in the first selector, and box 3 only after the second. Clearing the first selector
        /// disables box 2, its selector and box 3; choosing it again gives box 3 back to the second.
        /// </summary>
        private void cmbLocalizacaoAnd1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocalizacaoAnd1.Text != "")
            {
                cmbLocalizacao2.Enabled = true;
                cmbLocalizacaoAnd2.Enabled = true;
                cmbLocalizacao3.Enabled = cmbLocalizacaoAnd2.Text != "";
            }
            else
            {
                cmbLocalizacao2.Enabled = false;
                cmbLocalizacaoAnd2.Enabled = false;
                cmbLocalizacao3.Enabled = false;
            }
        }

        /// <summary>
        /// Only affects box 3. This selector itself is enabled only while the first selector holds
        /// "E".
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

        /// <summary>
        /// Same logic as rdbSim_CheckedChanged; it is wired to the other radio of the pair.
        /// </summary>
        private void rdbNao_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSim.Checked == true)
            {
                grpLocalizacao.Enabled = true;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Auditoria");
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }
            else if (rdbNao.Checked == true)
            {
                grpLocalizacao.Enabled = false;
                cmbCompara.Items.Clear();
                cmbContagem.Items.Clear();
                cmbContagem.Text = "";
                cmbCompara.Text = "";
                cmbCompara.Items.Add("Relação de Itens");
                cmbCompara.Items.Add("Auditoria");
                DataTable contagens = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
                for (int i = 0; i < contagens.Rows.Count; i++)
                {
                    cmbContagem.Items.Add(contagens.Rows[i][0].ToString());
                    cmbCompara.Items.Add(contagens.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// Shows the "not in the item list" option only for the item-list comparison, because that
        /// is the only SQL branch that reads it.
        /// </summary>
        private void cmbCompara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCompara.Text == "Relação de Itens")
            {
                chkNaoEstaoNaRelacao.Visible = true;
            }
            else
            {
                chkNaoEstaoNaRelacao.Visible = false;
            }

        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rdbNao.Checked is set before its CheckedChanged handler is attached, so no list loading
        /// happens here. Boxes 2 and 3 and the second "E" selector start disabled, and the "E"
        /// selectors and the comparison list are drop-down-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelDivergenciaContagens));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.rdbNao = new System.Windows.Forms.RadioButton();
            this.rdbSim = new System.Windows.Forms.RadioButton();
            this.grpLocalizacao = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLocalizacaoAnd2 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacaoAnd1 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao3 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao2 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao1 = new System.Windows.Forms.ComboBox();
            this.btnGerar = new System.Windows.Forms.Button();
            this.cmbCompara = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbContagem = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.DivergenciaEntreContagens1 = new DivergenciaEntreContagens();
            this.chkNaoEstaoNaRelacao = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpLocalizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkNaoEstaoNaRelacao);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.grpLocalizacao);
            this.groupBox1.Controls.Add(this.btnGerar);
            this.groupBox1.Controls.Add(this.cmbCompara);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbContagem);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 152);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.rdbNao);
            this.groupBox3.Controls.Add(this.rdbSim);
            this.groupBox3.Location = new System.Drawing.Point(12, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 38);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Localização";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(105, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(121, 17);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "Mostrar Localização";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // rdbNao
            // 
            this.rdbNao.AutoSize = true;
            this.rdbNao.Checked = true;
            this.rdbNao.Location = new System.Drawing.Point(6, 15);
            this.rdbNao.Name = "rdbNao";
            this.rdbNao.Size = new System.Drawing.Size(45, 17);
            this.rdbNao.TabIndex = 0;
            this.rdbNao.TabStop = true;
            this.rdbNao.Text = "Não";
            this.rdbNao.UseVisualStyleBackColor = true;
            this.rdbNao.CheckedChanged += new System.EventHandler(this.rdbNao_CheckedChanged);
            // 
            // rdbSim
            // 
            this.rdbSim.AutoSize = true;
            this.rdbSim.Location = new System.Drawing.Point(57, 15);
            this.rdbSim.Name = "rdbSim";
            this.rdbSim.Size = new System.Drawing.Size(42, 17);
            this.rdbSim.TabIndex = 1;
            this.rdbSim.Text = "Sim";
            this.rdbSim.UseVisualStyleBackColor = true;
            this.rdbSim.CheckedChanged += new System.EventHandler(this.rdbSim_CheckedChanged);
            // 
            // grpLocalizacao
            // 
            this.grpLocalizacao.Controls.Add(this.label5);
            this.grpLocalizacao.Controls.Add(this.label4);
            this.grpLocalizacao.Controls.Add(this.label3);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacaoAnd2);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacaoAnd1);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao3);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao2);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao1);
            this.grpLocalizacao.Location = new System.Drawing.Point(248, 13);
            this.grpLocalizacao.Name = "grpLocalizacao";
            this.grpLocalizacao.Size = new System.Drawing.Size(280, 100);
            this.grpLocalizacao.TabIndex = 5;
            this.grpLocalizacao.TabStop = false;
            this.grpLocalizacao.Text = "Localizações";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "1";
            // 
            // cmbLocalizacaoAnd2
            // 
            this.cmbLocalizacaoAnd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalizacaoAnd2.Enabled = false;
            this.cmbLocalizacaoAnd2.FormattingEnabled = true;
            this.cmbLocalizacaoAnd2.Items.AddRange(new object[] {
            "",
            "E"});
            this.cmbLocalizacaoAnd2.Location = new System.Drawing.Point(224, 44);
            this.cmbLocalizacaoAnd2.Name = "cmbLocalizacaoAnd2";
            this.cmbLocalizacaoAnd2.Size = new System.Drawing.Size(46, 21);
            this.cmbLocalizacaoAnd2.TabIndex = 3;
            this.cmbLocalizacaoAnd2.SelectedIndexChanged += new System.EventHandler(this.cmbLocalizacaoAnd2_SelectedIndexChanged);
            // 
            // cmbLocalizacaoAnd1
            // 
            this.cmbLocalizacaoAnd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalizacaoAnd1.FormattingEnabled = true;
            this.cmbLocalizacaoAnd1.Items.AddRange(new object[] {
            "",
            "E"});
            this.cmbLocalizacaoAnd1.Location = new System.Drawing.Point(224, 17);
            this.cmbLocalizacaoAnd1.Name = "cmbLocalizacaoAnd1";
            this.cmbLocalizacaoAnd1.Size = new System.Drawing.Size(46, 21);
            this.cmbLocalizacaoAnd1.TabIndex = 1;
            this.cmbLocalizacaoAnd1.SelectedIndexChanged += new System.EventHandler(this.cmbLocalizacaoAnd1_SelectedIndexChanged);
            // 
            // cmbLocalizacao3
            // 
            this.cmbLocalizacao3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocalizacao3.Enabled = false;
            this.cmbLocalizacao3.FormattingEnabled = true;
            this.cmbLocalizacao3.Location = new System.Drawing.Point(25, 71);
            this.cmbLocalizacao3.Name = "cmbLocalizacao3";
            this.cmbLocalizacao3.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao3.TabIndex = 4;
            // 
            // cmbLocalizacao2
            // 
            this.cmbLocalizacao2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocalizacao2.Enabled = false;
            this.cmbLocalizacao2.FormattingEnabled = true;
            this.cmbLocalizacao2.Location = new System.Drawing.Point(25, 44);
            this.cmbLocalizacao2.Name = "cmbLocalizacao2";
            this.cmbLocalizacao2.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao2.TabIndex = 2;
            // 
            // cmbLocalizacao1
            // 
            this.cmbLocalizacao1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocalizacao1.FormattingEnabled = true;
            this.cmbLocalizacao1.Location = new System.Drawing.Point(25, 17);
            this.cmbLocalizacao1.Name = "cmbLocalizacao1";
            this.cmbLocalizacao1.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao1.TabIndex = 0;
            // 
            // btnGerar
            // 
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(534, 82);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 2;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // cmbCompara
            // 
            this.cmbCompara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompara.FormattingEnabled = true;
            this.cmbCompara.Location = new System.Drawing.Point(93, 84);
            this.cmbCompara.Name = "cmbCompara";
            this.cmbCompara.Size = new System.Drawing.Size(145, 21);
            this.cmbCompara.TabIndex = 1;
            this.cmbCompara.SelectedIndexChanged += new System.EventHandler(this.cmbCompara_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Comparar com:";
            // 
            // cmbContagem
            // 
            this.cmbContagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContagem.FormattingEnabled = true;
            this.cmbContagem.Location = new System.Drawing.Point(93, 57);
            this.cmbContagem.Name = "cmbContagem";
            this.cmbContagem.Size = new System.Drawing.Size(145, 21);
            this.cmbContagem.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contagem:";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 152);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(784, 287);
            this.crystalReportViewer1.TabIndex = 2;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // chkNaoEstaoNaRelacao
            // 
            this.chkNaoEstaoNaRelacao.AutoSize = true;
            this.chkNaoEstaoNaRelacao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNaoEstaoNaRelacao.Location = new System.Drawing.Point(8, 119);
            this.chkNaoEstaoNaRelacao.Name = "chkNaoEstaoNaRelacao";
            this.chkNaoEstaoNaRelacao.Size = new System.Drawing.Size(321, 17);
            this.chkNaoEstaoNaRelacao.TabIndex = 7;
            this.chkNaoEstaoNaRelacao.Text = "Mostrar somente os itens que não constam na relação de itens";
            this.chkNaoEstaoNaRelacao.UseVisualStyleBackColor = true;
            this.chkNaoEstaoNaRelacao.Visible = false;
            // 
            // frmRelDivergenciaContagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRelDivergenciaContagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Divergência entre contagens";
            this.Load += new System.EventHandler(this.frmRelDivergenciaContagens_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpLocalizacao.ResumeLayout(false);
            this.grpLocalizacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
