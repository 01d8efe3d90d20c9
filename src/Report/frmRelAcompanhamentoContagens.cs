/*
 * Shows three side-by-side grids of location values, one per location level, for a chosen counting
 * number of the inventory whose status is '1'. On load, the form fills the counting combo from the
 * database and takes each grid's caption from Config.txt lines tagged "90", "92" and "94".
 * Clicking Gerar fills all three grids in one of three modes picked by the radio buttons:
 * locations already counted, config-listed locations missing from the count, or locations counted
 * by more than one operator. Each mode runs its queries through the shared Funcoes instance and
 * replaces the grids' DataSource.
 */
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Invetario_Retaguarda.DataSets;

namespace Invetario_Retaguarda.Report
{
    public partial class frmRelAcompanhamentoContagens : Form
    {
        /// <summary>
        /// Shared helper used by both handlers for every query; each RetornaTabelaAccess call
        /// returns a DataTable that is either bound to a grid or copied into the typed dataset.
        /// </summary>
        Funcoes func = new Funcoes();
        public frmRelAcompanhamentoContagens()
        {
            InitializeComponent();
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            int contagem;
            // Rejects an empty selection and non-numeric text, so only a parsed int is spliced
            // into the queries below; the else branch shows a warning and leaves the grids
            // unchanged.
            if(cmbContagem.Text !="" && int.TryParse(cmbContagem.Text, out contagem))
            {
                // A new typed dataset on every click, so rows from an earlier Gerar never pile up
                // in Contadas or the NaoContadas tables.
                ContagensLocalizacaoDataSet dsLocalizacoes = new ContagensLocalizacaoDataSet();
                // The three radios share one group box, so only one of these branches runs;
                // Concluidas is checked at startup.
                if (rdbConcluidas.Checked)
                {
                    // Each grid gets the distinct values of its own location column for this
                    // counting, so the three lists are independent and their rows do not line up
                    // with each other.
                    dgvLocalizacao1.DataSource= func.RetornaTabelaAccess("select distinct localizacao1 AS [Localização] from inventariar a where inventario = (select id from inventario where status = '1') and contagem = " + contagem + "");
                    dgvLocalizacao2.DataSource= func.RetornaTabelaAccess("select distinct localizacao2 AS [Localização] from inventariar a where inventario = (select id from inventario where status = '1') and contagem = " + contagem + "");
                    dgvLocalizacao3.DataSource = func.RetornaTabelaAccess("select distinct localizacao3 AS [Localização] from inventariar a where inventario = (select id from inventario where status = '1') and contagem = " + contagem + "");
                }
                if (rdbNaoConcluidas.Checked)
                {
                    // Reads localizacao1 and, through correlated subqueries on the same id, that
                    // row's localizacao2 and localizacao3; each resulting row is a counted
                    // combination used below as the reference for the missing check.
                    DataTable locNaoCont = func.RetornaTabelaAccess("select distinct localizacao1, (select  localizacao2 from inventariar c where inventario = (select id from inventario where status = '1') and c.id  = a.id) AS localizacao2, (select  localizacao3 from inventariar d where inventario = (select id from inventario where status = '1') and d.id = a.id) AS localizacao3  from inventariar a where inventario = (select id from inventario where status = '1') and contagem = " + contagem + "");
                    for(int i=0;i< locNaoCont.Rows.Count;i++)
                    {
                        // Values are stored as strings, so the checks against config text below
                        // are plain string equality.
                        dsLocalizacoes.Contadas.Rows.Add(new object[] { locNaoCont.Rows[i][0].ToString(), locNaoCont.Rows[i][1].ToString(), locNaoCont.Rows[i][2].ToString() });
                    }
                    using (StreamReader reader = new StreamReader(Application.StartupPath + "\\Config\\Config.txt", System.Text.Encoding.Default, true))
                    {
                        // Each config line is split as tag|value; only tags "91", "93" and "95"
                        // are used here, and each is checked against one column of Contadas.
                        while (reader.Peek() > 0)
                        {
                            string line = reader.ReadLine();
                            string[] vetorLinha = line.Split('|');
                            bool localiza1 = false;
                            bool localiza2 = false;
                            bool localiza3 = false;
                            // For example, the line "91|A01" with a single Contadas row
                            // ("A02","B1","C1") finds no match in column 0, so A01 goes into
                            // NaoContadas; the search stops at the first match.
                            if (vetorLinha[0]=="91")
                            {
                                for (int i = 0; i < dsLocalizacoes.Contadas.Rows.Count; i++)
                                {
                                    if (vetorLinha[1] == dsLocalizacoes.Contadas.Rows[i][0].ToString())
                                    {
                                        localiza1 = true;
                                        break;
                                    }
                                }
                                if (localiza1==false)
                                {
                                    // A value listed more than once in the config is added once
                                    // for each occurrence.
                                    dsLocalizacoes.NaoContadas.Rows.Add(new object[] { vetorLinha[1]});

                                }
                            }
                            else if (vetorLinha[0] == "93")
                            {
                                // Same test for the second level, using column 1 of Contadas and
                                // filling NaoContadas1.
                                for (int i = 0; i < dsLocalizacoes.Contadas.Rows.Count; i++)
                                {
                                    if (vetorLinha[1] == dsLocalizacoes.Contadas.Rows[i][1].ToString())
                                    {
                                        localiza2 = true;
                                        break;
                                    }
                                }
                                if (localiza2 == false)
                                {
                                    dsLocalizacoes.NaoContadas1.Rows.Add(new object[] { vetorLinha[1] });
                                }
                            }
                            else if (vetorLinha[0] == "95")
                            {
                                // Third level, using column 2 and filling NaoContadas2.
                                for (int i = 0; i < dsLocalizacoes.Contadas.Rows.Count; i++)
                                {
                                    if (vetorLinha[1] == dsLocalizacoes.Contadas.Rows[i][2].ToString())
                                    {
                                        localiza3 = true;
                                        break;
                                    }
                                }
                                if (localiza3 == false)
                                {
                                    dsLocalizacoes.NaoContadas2.Rows.Add(new object[] { vetorLinha[1] });
                                }
                            }
                        }
                    }
                    // Bound only after the whole file has been read, so each grid shows just the
                    // config values absent from this counting.
                    dgvLocalizacao1.DataSource= dsLocalizacoes.NaoContadas;
                    dgvLocalizacao2.DataSource= dsLocalizacoes.NaoContadas1;
                    dgvLocalizacao3.DataSource= dsLocalizacoes.NaoContadas2;
                }
                if (rdbDuplicadas.Checked)
                {
                    // The inner distinct turns repeated scans by the same operator into one
                    // (location, operator) pair, so QTD counts distinct operators. For example,
                    // operators 5 and 7 on A01 give QTD 2 and the row is shown, while operator 5
                    // alone on A01 twice gives 1 and HAVING drops it.
                    DataTable mostraLocalizacoes = func.RetornaTabelaAccess("SELECT a.Localizacao1 as [Localização], Count(a.id_operador) as [QTD]  FROM (select distinct localizacao1,  id_operador from inventariar_grp where contagem = " + contagem + " and inventario = (select id from inventario where status = '1')) as a Group By a.localizacao1 HAVING (Count(a.id_operador) > 1);");
                    dgvLocalizacao1.DataSource= mostraLocalizacoes;
                    // Same query for the second and third levels; reusing the variable is harmless
                    // because each earlier table stays referenced by its grid.
                    mostraLocalizacoes = func.RetornaTabelaAccess("SELECT a.Localizacao2 as [Localização], Count(a.id_operador) as [QTD]  FROM (select distinct localizacao2,  id_operador from inventariar_grp where contagem = " + contagem + " and inventario = (select id from inventario where status = '1')) as a Group By a.localizacao2 HAVING (Count(a.id_operador) > 1);");
                    dgvLocalizacao2.DataSource= mostraLocalizacoes;
                    mostraLocalizacoes = func.RetornaTabelaAccess("SELECT a.Localizacao3 as [Localização], Count(a.id_operador) as [QTD]  FROM (select distinct localizacao3,  id_operador from inventariar_grp where contagem = " + contagem + " and inventario = (select id from inventario where status = '1')) as a Group By a.localizacao3 HAVING (Count(a.id_operador) > 1);");
                    dgvLocalizacao3.DataSource = mostraLocalizacoes;
                }
            }
            else
                MessageBox.Show("Selecione uma contagem", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Must run before Gerar can work, since it loads the counting numbers the click handler
        /// parses and sets the grid captions.
        /// </summary>
        private void frmRelAcompanhamentoContagens_Load(object sender, EventArgs e)
        {
            cmbContagem.Items.Clear();
            // Starts with no selection, so Gerar shows its warning until the user picks a
            // counting.
            cmbContagem.Text = "";
            //Preenche os combos de acordo com o invetario que esta selecionado
            DataTable retorno = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");

            for (int i = 0; i < retorno.Rows.Count; i++)
            {
                cmbContagem.Items.Add(retorno.Rows[i][0].ToString());
            }

            // Lines tagged "90", "92" and "94" supply the captions beside grids 1, 2 and 3. A
            // label keeps its designer text if its tag is absent, and shows the last value read if
            // the tag repeats.
            using (StreamReader reader = new StreamReader(Application.StartupPath + "\\Config\\Config.txt", System.Text.Encoding.Default, true))
            {
                while (reader.Peek() > 0)
                {
                    string line = reader.ReadLine();
                    string[] vetorLinha = line.Split('|');
                    if (vetorLinha[0] == "90")
                    {
                        lblLocalizacao1.Text = vetorLinha[1];
                    }
                    else if (vetorLinha[0] == "92")
                    {
                        lblLocalizacao2.Text = vetorLinha[1];
                    }
                    else if (vetorLinha[0] == "94")
                    {
                        lblLocalizacao3.Text = vetorLinha[1];
                    }
                }
            }
        }
    }
}
