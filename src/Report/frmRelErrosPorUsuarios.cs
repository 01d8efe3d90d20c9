/*
 * Builds a report comparing one count of the active inventory (STATUS '1') with another, and shows
 * it in a Crystal Reports viewer. On load, both count boxes are filled from the database. The
 * three location boxes are filled from pipe-separated lines of a config text file. The "E"
 * connector boxes unlock the second and third location boxes in turn, and choosing Ranking locks
 * the location group and the comparison box. Generating runs several queries through the shared
 * Funcoes helper and copies their rows into one typed dataset. It then loads the report file
 * chosen by the radio buttons, binds company data to its subreports and sets four report
 * parameters.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Invetario_Retaguarda.Properties;

namespace Invetario_Retaguarda.Report
{
    public partial class frmRelErrosPorUsuarios : Form
    {
        #region Métodos

        /// <summary>
        /// Shared helper used for every query, for the Access connection string and for resolving
        /// report file paths.
        /// </summary>
        private Funcoes func = new Funcoes();

        public frmRelErrosPorUsuarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the selectors. Both count boxes get the same values in the same order, so index 0
        /// of cmbComparacao is the first count returned; rdbRanking_CheckedChanged relies on that
        /// index existing.
        /// </summary>
        private void frmRelErrosPorUsuarios_Load(object sender, EventArgs e)
        {
            // Only counts of the inventory with STATUS '1' are listed. If there are none, both
            // boxes stay empty and btnGerar_Click refuses to run.
            DataTable table = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.cmbContagem.Items.Add(table.Rows[i][0].ToString());
                this.cmbComparacao.Items.Add(table.Rows[i][0].ToString());
            }
            // The empty first item lets the user clear a location; an empty Text makes
            // btnGerar_Click skip that location's condition.
            cmbLocalizacao1.Items.Add("");
            cmbLocalizacao2.Items.Add("");
            cmbLocalizacao3.Items.Add("");

            // Verificar a coluna e colocar no item!
            using (StreamReader Sr = new StreamReader(System.Windows.Forms.Application.StartupPath+@"\Config\Config.txt", System.Text.Encoding.Default, true))
            {
                // Each line is split on '|'. Its first field picks which location box gets the
                // second field as an item, and lines with any other first field are ignored here.
                while (Sr.Peek() > 0)
                {
                    string line = Sr.ReadLine();
                    string[] tokens = line.Split('|');
                    if (tokens[0] == "91")
                    {
                        cmbLocalizacao1.Items.Add(tokens[1]);
                    }
                    else if (tokens[0] == "93")
                    {
                        cmbLocalizacao2.Items.Add(tokens[1]);
                    }
                    else if (tokens[0] == "95")
                    {
                        cmbLocalizacao3.Items.Add(tokens[1]);
                    }

                }
            }
        }

        #endregion

        #region Código do C3

        /// <summary>
        /// Enables the second location box and the second connector only while the "E" item is
        /// picked; picking the blank item disables them again.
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
        /// Same chaining one level down. cmbLocalizacaoAnd2 starts disabled and is enabled only by
        /// the first connector, so the third box is reachable only after both connectors are set.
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

        #endregion

        #region Gerar

        /// <summary>
        /// Requires both a count and a comparison. The two count queries fill the Contagem and
        /// Comparacao tables, the audit query fills Auditoria, the operator list fills Operador,
        /// and the ranking query fills Ranking. The report is shown only if Contagem received rows.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            if ((cmbContagem.Text != "") && (cmbComparacao.Text != ""))
            {
                DataSets.ContagensLocalizacaoDataSet DATASET_CONTAGENS = new DataSets.ContagensLocalizacaoDataSet();

                DataTable table;
                DataTable table2;
                DataTable table3;
                DataTable table4;
                DataTable table5;

                string SQL = "";
                
                // Groups INVENTARIAR rows per barcode, serial, lot, expiry, operator, count and
                // locations, summing QTD. DESCRICAO is the first ITENS description matching either
                // the barcode or the SKU, and QTD_AUDIT is a constant 0. The 1=1 lets every
                // optional filter below start with AND.
                SQL = "SELECT A.COD_BARRAS, Sum(A.QTD) AS SomaDeQTD, (SELECT TOP 1 DESCRICAO FROM ITENS C WHERE C.COD_BARRAS = A.COD_BARRAS OR C.SKU = A.SKU) AS DESCRICAO, A.SERIE, A.LOTE, A.VALIDADE,  B.OPERADOR, 0 AS QTD_AUDIT, A.CONTAGEM, A.INVENTARIO, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3 FROM INVENTARIAR AS A, OPERADOR AS B WHERE  1=1 AND B.ID=[A].[ID_OPERADOR] AND A.[INVENTARIO]=(SELECT ID FROM INVENTARIO WHERE STATUS = '1') ";

                if (cmbContagem.Text != "")
                {
                    // The count number is appended without quotes, so CONTAGEM is compared as a
                    // number. For example, picking 2 adds " AND CONTAGEM = 2".
                    SQL = SQL + " AND CONTAGEM = " + cmbContagem.Text + "";
                }

                if (cmbLocalizacao1.Text != "")
                {
                    // Single quotes are doubled so a location with an apostrophe stays inside the
                    // SQL literal, e.g. O'Neil becomes 'O''Neil'.
                    SQL = SQL + " AND LOCALIZACAO1 = '" + cmbLocalizacao1.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao2.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO2 = '" + cmbLocalizacao2.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao3.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO3 = '" + cmbLocalizacao3.Text.Replace("'", "''") + "'";
                }

                // A.QTD_AUDITORIA and A.SKU are also grouped, so rows that differ only in those
                // columns stay separate. SKU must be grouped because the DESCRICAO subquery reads
                // A.SKU.
                SQL = SQL + " GROUP BY A.COD_BARRAS, A.SERIE, A.LOTE, A.VALIDADE, B.OPERADOR, A.CONTAGEM, A.INVENTARIO, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, A.QTD_AUDITORIA, A.SKU";

                table = func.RetornaTabelaAccess(SQL);

                if (table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Values are copied by position: the 13 SELECT columns must stay in the
                        // same order as the columns of the Contagem table in the typed dataset.
                        DATASET_CONTAGENS.Contagem.Rows.Add(table.Rows[i][0], table.Rows[i][1], table.Rows[i][2], table.Rows[i][3], 
                            table.Rows[i][4], table.Rows[i][5], table.Rows[i][6], table.Rows[i][7], table.Rows[i][8], table.Rows[i][9], table.Rows[i][10], table.Rows[i][11], table.Rows[i][12]);
                    }
                }

                

                // Same query as above, built again so its rows fill the Comparacao table, which
                // the report sets beside the selected count.
                SQL = "SELECT A.COD_BARRAS, Sum(A.QTD) AS SomaDeQTD, (SELECT TOP 1 DESCRICAO FROM ITENS C WHERE C.COD_BARRAS = A.COD_BARRAS OR C.SKU = A.SKU) AS DESCRICAO, A.SERIE, A.LOTE, A.VALIDADE,  B.OPERADOR, 0 AS QTD_AUDIT, A.CONTAGEM, A.INVENTARIO, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3 FROM INVENTARIAR AS A, OPERADOR AS B WHERE  1=1 AND B.ID=[A].[ID_OPERADOR] AND A.[INVENTARIO]=(SELECT ID FROM INVENTARIO WHERE STATUS = '1') ";

                if (cmbContagem.Text != "")
                {
                    SQL = SQL + " AND CONTAGEM = " + cmbComparacao.Text + ""; //comparação
                }
                if (cmbLocalizacao1.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO1 = '" + cmbLocalizacao1.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao2.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO2 = '" + cmbLocalizacao2.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao3.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO3 = '" + cmbLocalizacao3.Text.Replace("'", "''") + "'";
                }

                SQL = SQL + " GROUP BY A.COD_BARRAS, A.SERIE, A.LOTE, A.VALIDADE, B.OPERADOR, A.CONTAGEM, A.INVENTARIO, A.LOCALIZACAO1, A.LOCALIZACAO2, A.LOCALIZACAO3, A.QTD_AUDITORIA, A.SKU";

                table2 = func.RetornaTabelaAccess(SQL);

                if (table2.Rows.Count > 0)
                {
                    for (int i = 0; i < table2.Rows.Count; i++)
                    {
                        // Same positional 13-column copy, here into the Comparacao table.
                        DATASET_CONTAGENS.Comparacao.Rows.Add(table2.Rows[i][0], table2.Rows[i][1], table2.Rows[i][2], table2.Rows[i][3],
                            table2.Rows[i][4], table2.Rows[i][5], table2.Rows[i][6], table2.Rows[i][7], table2.Rows[i][8], table2.Rows[i][9], 
                            table2.Rows[i][10], table2.Rows[i][11], table2.Rows[i][12]);
                    }
                }

                // Audited rows (AUDITORIA = 1) of INVENTARIAR_GRP for the comparison count. Val
                // turns QTD_AUDITORIA into a number before summing. IIf returns an empty string
                // when the total is below 1, so a sum of 0 shows as blank.
                SQL = "SELECT COD_BARRAS, SERIE, LOTE,  VALIDADE, B.OPERADOR,  IIf(Sum(Val(QTD_AUDITORIA))<1,'',Sum(Val(QTD_AUDITORIA))) AS QTD_AUDIT, CONTAGEM, INVENTARIO , LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3 FROM INVENTARIAR_GRP A, OPERADOR AS B WHERE 1 = 1 AND INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND AUDITORIA = 1 AND ID_OPERADOR = B.ID ";

                if (cmbComparacao.Text != "")
                {
                    SQL = SQL + " AND CONTAGEM = " + cmbComparacao.Text + "";
                }
                if (cmbLocalizacao1.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO1 = '" + cmbLocalizacao1.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao2.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO2 = '" + cmbLocalizacao2.Text.Replace("'", "''") + "'";
                }

                if (cmbLocalizacao3.Text != "")
                {
                    SQL = SQL + " AND LOCALIZACAO3 = '" + cmbLocalizacao3.Text.Replace("'", "''") + "'";
                }

                SQL = SQL + " GROUP BY COD_BARRAS, CONTAGEM, INVENTARIO, LOTE, SERIE, VALIDADE, LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, OPERADOR";

                table3 = func.RetornaTabelaAccess(SQL);

                if (table3.Rows.Count > 0)
                {
                    for (int i = 0; i < table3.Rows.Count; i++)
                    {
                        // Eleven columns copied by position into the Auditoria table; order must
                        // match the SELECT above.
                        DATASET_CONTAGENS.Auditoria.Rows.Add(table3.Rows[i][0], table3.Rows[i][1],
                            table3.Rows[i][2], table3.Rows[i][3], table3.Rows[i][4], table3.Rows[i][5], table3.Rows[i][6], table3.Rows[i][7], table3.Rows[i][8], table3.Rows[i][9], table3.Rows[i][10]);
                    }
                }

                // Every operator is loaded with no filter, so the report can resolve any operator
                // ID to a name.
                SQL = "SELECT ID, OPERADOR FROM OPERADOR";


                table4 = func.RetornaTabelaAccess(SQL);

                if (table4.Rows.Count > 0)
                {
                    for (int i = 0; i < table4.Rows.Count; i++)
                    {
                        DATASET_CONTAGENS.Operador.Rows.Add(table4.Rows[i][0], table4.Rows[i][1]);
                    }
                }
               
                CrystalDecisions.CrystalReports.Engine.ReportDocument oReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string strCaminhoRelatorio = "";

                // The radio buttons choose the report file name handed to StrCaminhoRelatorios.
                // The per-item layout needs no extra query.
                if (rdbItens.Checked)
                {
                    strCaminhoRelatorio = func.StrCaminhoRelatorios("ErrosPorOperador");
                }
                if (rdbRanking.Checked)
                {
                    if (cmbContagem.Text != "")
                    {
                        // One ranking row per operator for the selected count in the active
                        // inventory, built only from non-audit rows (AUDITORIA = 0). QTD_VARIEDADE
                        // counts the distinct barcodes that operator recorded in that count and
                        // inventory.
                        SQL = "SELECT DISTINCT A.ID_OPERADOR, (SELECT OPERADOR FROM OPERADOR B WHERE B.ID = A.ID_OPERADOR) AS OPERADOR, ";

                        SQL = SQL + " (SELECT COUNT(E.COD_BARRAS) FROM (SELECT DISTINCT E.COD_BARRAS, E.ID_OPERADOR, E.CONTAGEM, E.INVENTARIO FROM INVENTARIAR_GRP E " +
                            "  GROUP BY E.ID_OPERADOR, E.COD_BARRAS, E.CONTAGEM, E.INVENTARIO " +
                            ") AS E WHERE E.ID_OPERADOR = A.ID_OPERADOR AND E.CONTAGEM = A.CONTAGEM AND E.INVENTARIO = A.INVENTARIO) AS QTD_VARIEDADE,  ";

                        SQL = SQL + " SUM(A.QTD) AS SOMAQTD_CODBARRAS, ";

                        // PERCENTUAL_VARIEDADE is 100 - COUNT(A.COD_BARRAS) / ((SUM(A.QTD) -
                        // audited sum) / 100), or 0 when the difference is zero, which avoids
                        // dividing by zero. Example: 10 rows, SUM 500, audited 300 gives 200/100 =
                        // 2, 10/2 = 5, result 95.
                        SQL = SQL + "IIF((SUM(A.QTD) - (SELECT SUM(C.QTD_AUDITORIA) FROM INVENTARIAR_GRP C WHERE C.ID_OPERADOR = A.ID_OPERADOR AND C.INVENTARIO = A.INVENTARIO AND C.AUDITORIA = 1";
                        
                        SQL =  SQL + " AND C.CONTAGEM = "+ cmbContagem.Text + "";

                        SQL = SQL +  ")) = 0,0,100-(COUNT(A.COD_BARRAS)/ ((SUM(A.QTD) - (SELECT SUM(C.QTD_AUDITORIA) FROM INVENTARIAR_GRP C WHERE C.ID_OPERADOR = A.ID_OPERADOR AND C.INVENTARIO = A.INVENTARIO AND C.AUDITORIA = 1 ";

                        SQL = SQL + " AND C.CONTAGEM = " + cmbContagem.Text + "";

                        // PERCENTUAL_QUANTIDADES is 100 - audited sum / (SUM(A.QTD) / 100), or 0
                        // when SUM(A.QTD) is 0. Example: SUM 500, audited 450 gives 500/100 = 5,
                        // 450/5 = 90, result 10. Every audited subquery is matched on the same
                        // operator, inventory and count.
                        SQL = SQL + "))/100))) AS PERCENTUAL_VARIEDADE, IIF((SUM(A.QTD)) = 0,0, 100-((SELECT SUM(D.QTD_AUDITORIA) FROM INVENTARIAR_GRP D WHERE D.ID_OPERADOR = A.ID_OPERADOR AND D.INVENTARIO = A.INVENTARIO AND D.AUDITORIA = 1 ";

                        SQL = SQL + " AND D.CONTAGEM = " + cmbContagem.Text + "";

                        SQL = SQL + "))/ (SUM(A.QTD)/100)) AS PERCENTUAL_QUANTIDADES FROM INVENTARIAR_GRP AS A WHERE 1 = 1 ";
                        
                        SQL = SQL + " AND A.CONTAGEM = " + cmbContagem.Text + "";

                        SQL = SQL + "AND A.AUDITORIA = 0 AND A.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') GROUP BY A.ID_OPERADOR, A.CONTAGEM, A.INVENTARIO";

                        table5 = func.RetornaTabelaAccess(SQL);

                        if (table5.Rows.Count > 0)
                        {
                            for (int i = 0; i < table5.Rows.Count; i++)
                            {
                                // Six columns copied by position into the Ranking table.
                                DATASET_CONTAGENS.Ranking.Rows.Add(table5.Rows[i][0], table5.Rows[i][1], table5.Rows[i][2], 
                                    table5.Rows[i][3], table5.Rows[i][4], table5.Rows[i][5]);
                            }
                        }

                        strCaminhoRelatorio = func.StrCaminhoRelatorios("ErrosPorOperadorRanking");
                    }
                    else
                    {
                        MessageBox.Show("Pare gerar este relatório, selecione uma contagem.", "Aviso");
                    }
                }
                
                // The path comes from whichever radio button branch ran above.
                oReport.Load(strCaminhoRelatorio);

                // The whole typed dataset becomes the main report's source. The subreports get a
                // separate company dataset below.
                oReport.SetDataSource(DATASET_CONTAGENS);
                InventarioDataSet DATASET_EMPRESA = new InventarioDataSet();

                string strConexaoAccess = func.StringConexaoAccess();
                using (OleDbConnection cnAccess = new OleDbConnection(strConexaoAccess))
                {
                    cnAccess.Open();
                    // Fills the EMPRESA table with every row of the empresa table. The using block
                    // closes the connection once the fill is done.
                    OleDbDataAdapter daEmpresa = new OleDbDataAdapter("select * from empresa", cnAccess); daEmpresa.Fill(DATASET_EMPRESA, "EMPRESA");
                }

                // Every subreport of the loaded layout receives the company dataset, whichever
                // layout was chosen.
                for (int i = 0; i < oReport.Subreports.Count; i++)
                {
                    oReport.Subreports[i].SetDataSource(DATASET_EMPRESA);
                }

                CrystalDecisions.Shared.ParameterDiscreteValue myDiscreteValueLocalizacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterValues myParameterValuesLocalizacao = new CrystalDecisions.Shared.ParameterValues();

                CrystalDecisions.Shared.ParameterDiscreteValue myDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterValues myParameterValues = new CrystalDecisions.Shared.ParameterValues();

                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinitions crParameterFieldDefinitions;

                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldDefinition;
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldDefinitionLocalizacao;

                // Each name looked up below must exist as a parameter in the loaded report file.
                crParameterFieldDefinitions = oReport.DataDefinition.ParameterFields;

                crParameterFieldDefinition = crParameterFieldDefinitions["@Contagem"];
                myParameterValues = crParameterFieldDefinition.CurrentValues;

                myDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();
                myDiscreteValue.Value = cmbContagem.Text;
                myParameterValues.Add(myDiscreteValue);
                crParameterFieldDefinition.ApplyCurrentValues(myParameterValues);

                crParameterFieldDefinitionLocalizacao = crParameterFieldDefinitions["@Localizacao"];

                // Each parameter's value list is read from its own definition.
                myParameterValuesLocalizacao = crParameterFieldDefinitionLocalizacao.CurrentValues;
                myDiscreteValueLocalizacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The three locations joined into one display string. For example, A, B and C give
                // "A - B-C", and no locations give " - -".
                myDiscreteValueLocalizacao.Value = cmbLocalizacao1.Text + " - " + cmbLocalizacao2.Text + "-" + cmbLocalizacao3.Text;
                myParameterValuesLocalizacao.Add(myDiscreteValueLocalizacao);
                crParameterFieldDefinitionLocalizacao.ApplyCurrentValues(myParameterValuesLocalizacao);

                CrystalDecisions.Shared.ParameterDiscreteValue myDiscreteValueComparacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterValues myParameterValuesComparacao = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldDefinitionComparacao;

                crParameterFieldDefinitionComparacao = crParameterFieldDefinitions["@Comparacao"];
                myParameterValuesComparacao = crParameterFieldDefinitionComparacao.CurrentValues;
                myDiscreteValueComparacao = new CrystalDecisions.Shared.ParameterDiscreteValue();
                myDiscreteValueComparacao.Value = cmbComparacao.Text;
                myParameterValuesComparacao.Add(myDiscreteValueComparacao);
                crParameterFieldDefinitionComparacao.ApplyCurrentValues(myParameterValuesComparacao);

                // Stays 0 when no config line has the matching first field.
                short intCasasDecimais = 0;

                using (StreamReader Sr = new StreamReader(System.Windows.Forms.Application.StartupPath + @"\Config\Config.txt", System.Text.Encoding.Default, true))
                {
                    while (Sr.Peek() > 0)
                    {
                        string line = Sr.ReadLine();
                        string[] tokens = line.Split('|');
                        // Reads the fifth field of the line whose first field is "50". If several
                        // lines match, the last one wins. Convert.ToInt16 throws if that field is
                        // not a whole number in Int16 range.
                        if (tokens[0] == "50")
                        {
                            intCasasDecimais = Convert.ToInt16(tokens[4]);
                        }

                    }
                }

                CrystalDecisions.Shared.ParameterDiscreteValue myDiscreteValueCasasdecimais = new CrystalDecisions.Shared.ParameterDiscreteValue();
                CrystalDecisions.Shared.ParameterValues myParameterValuesCasasDecimais = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition crParameterFieldDefinitionCasasDecimais;

                crParameterFieldDefinitionCasasDecimais = crParameterFieldDefinitions["@CasasDecimais"];

                myParameterValuesCasasDecimais = crParameterFieldDefinitionCasasDecimais.CurrentValues;
                myDiscreteValueCasasdecimais = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Passed as a short, not as text like the other parameters.
                myDiscreteValueCasasdecimais.Value = intCasasDecimais;
                myParameterValuesCasasDecimais.Add(myDiscreteValueCasasdecimais);
                crParameterFieldDefinitionCasasDecimais.ApplyCurrentValues(myParameterValuesCasasDecimais);

                // Only the Contagem table decides whether the report is shown; rows in Comparacao,
                // Auditoria or Ranking alone do not count.
                if (DATASET_CONTAGENS.Contagem.Rows.Count > 0)
                {
                    this.crystalReportViewer1.ReportSource = oReport;
                }
                else
                {
                    MessageBox.Show("Não foram encontrados registros para esta seleção.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            else
            {
                MessageBox.Show("Uma contagem e uma comparação devem ser selecioandas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// In ranking mode, the location group and the comparison box are disabled because the
        /// ranking query filters only by cmbContagem. Selecting index 0 gives cmbComparacao text,
        /// so the both-boxes check in btnGerar_Click passes. With no counts loaded, setting index 0
        /// throws and the message is shown instead.
        /// </summary>
        private void rdbRanking_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbRanking.Checked == true)
            {
                grbLocalizacao.Enabled = false;
                cmbComparacao.Enabled = false;
                try
                {
                    cmbComparacao.SelectedIndex = 0;
                }
                catch (Exception)
                {
                    MessageBox.Show("Não existem contagens para o inventario ativo.", "Aviso");
                }
            }
            else
            {
                // Switching back re-enables both controls but keeps whatever comparison was
                // selected in ranking mode.
                grbLocalizacao.Enabled = true;
                cmbComparacao.Enabled = true;
            }
        }
    }
}
