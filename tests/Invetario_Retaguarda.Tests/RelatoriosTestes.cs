/*
 * Generates each report screen from counts seeded in the constructor and checks what the Crystal
 * Reports viewer was handed: the report file name, the rows of its data tables flattened by
 * Linhas, and its parameter values. Most tests pick combo entries by text with Escolhe and click
 * btnGerar through Clica. Several compare ConexoesAbertas before and after to show that generating
 * leaves no extra database connection open. Audita writes an audit row and value directly in SQL
 * for the tests that compare against audits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Invetario_Retaguarda.Report;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    public class RelatoriosTestes : TesteBase
    {
        /// <summary>
        /// In count 1, ANA has 7891 (8) at R01 and 7893 (2) at R02, and BRUNO has 7892 (3) at R01.
        /// In count 2, BRUNO has 7891 (7) at R01. 7893 is not in ITENS, so it shows no description.
        /// </summary>
        public RelatoriosTestes()
        {
            Conta(1, "R01", "P01", "N1", "7891", "SKU1", "8", 1);
            Conta(2, "R01", "P01", "N1", "7892", "SKU2", "3", 1);
            Conta(1, "R02", "P01", "N1", "7893", "SKU3", "2", 1);
            Conta(2, "R01", "P01", "N1", "7891", "SKU1", "7", 2);
        }

        /// <summary>
        /// Copies the locations, SKU, lot and other columns of every INVENTARIAR row for that
        /// barcode and count into a new INVENTARIAR_GRP row. The new row is marked AUDITORIA = 1
        /// under the given operator, and QTD_AUDITORIA is then set on those INVENTARIAR rows.
        /// </summary>
        private void Audita(int operador, string codBarras, string qtd, int contagem)
        {
            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR, LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, COD_BARRAS, SKU, QTD_AUDITORIA, LOTE, VALIDADE, SERIE, INVENTARIO, CONTAGEM, AUDITORIA) SELECT " + operador + ", LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, COD_BARRAS, SKU, '" + qtd + "', LOTE, VALIDADE, SERIE, INVENTARIO, CONTAGEM, 1 FROM INVENTARIAR WHERE COD_BARRAS = '" + codBarras + "' AND CONTAGEM = " + contagem);
            func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA = '" + qtd + "' WHERE COD_BARRAS = '" + codBarras + "' AND CONTAGEM = " + contagem);
        }

        /// <summary>
        /// The rows of a table as "a|b|c", with the columns named, sorted.
        /// </summary>
        private static string[] Linhas(DataTable tabela, params string[] colunas)
        {
            // Convert.ToString turns DBNull into an empty string, which is why missing values show
            // as empty fields, as in 7892|3|.
            return tabela.Rows.Cast<DataRow>().Select(l => string.Join("|", colunas.Select(c => Convert.ToString(l[c])))).OrderBy(l => l).ToArray();
        }

        /// <summary>
        /// Uses every column of the DataTable bound to the grid.
        /// </summary>
        private static string[] Linhas(DataGridView grade)
        {
            return Linhas((DataTable)grade.DataSource, ((DataTable)grade.DataSource).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
        }

        [Fact]
        public void TotalGeralPorItem()
        {
            // 7894 exists only in count 2, and 7891's count-2 row gets the audit value 6.
            Conta(2, "R01", "P01", "N1", "7894", "SKU4", "5", 2);
            func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA = '6' WHERE COD_BARRAS = '7891' AND CONTAGEM = 2");
            frmRelTotalGeral tela = Abre<frmRelTotalGeral>();
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.EndsWith("TotalGeral.rpt", relatorio.FileName);
            // Per barcode the fields are count 1, count 2, audit, ITENS quantity and total. The
            // total is 6 for 7891, its audit rather than 8 or 7, and 5 for 7894, which has only a
            // second count. RelItens is empty for barcodes missing from ITENS.
            Assert.Equal(new[] { "7891|8|7|6|10|6", "7892|3|||4|3", "7893|2||||2", "7894||5|-100000||5" },
                Linhas(Tabela(relatorio, "Command"), "cod_barras", "QTD", "QTD_CONT2", "QTD_AUD", "RelItens", "Total"));
            Assert.Equal("Loja Teste", Tabela(relatorio, "EMPRESA").Rows[0]["RAZAO"]);
            Assert.Equal("2", Parametro(relatorio, "@CasasDecimais"));
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void ContagemPorLocalizacao()
        {
            frmContagemLocalizacao tela = Abre<frmContagemLocalizacao>();
            // Taken after the screen opened, so only connections left behind by generating would
            // change it.
            int conexoes = ConexoesAbertas();
            Escolhe(tela, "cmbContagem", "1");
            Clica(tela, "btnGerar");
            // Without a location, count 1 lists all three barcodes. The R01 filter below keeps the
            // two counted there.
            Assert.Equal(new[] { "7891|Caneta|8", "7892|Lápis|3", "7893||2" }, Linhas(Tabela(Relatorio(tela), "Command"), "cod_barras", "DESCRICAO", "QTD_CONTAGEM"));
            Escolhe(tela, "cmbLocalizacao1", "R01");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.EndsWith("ContagemPorLocalizacao.rpt", relatorio.FileName);
            Assert.Equal(new[] { "7891|8", "7892|3" }, Linhas(Tabela(relatorio, "Command"), "cod_barras", "QTD_CONTAGEM"));
            // Empty second and third locations still appear in @Localizacao, as R01 - -.
            Assert.Equal(new[] { "R01 - -", "1", "2" }, new[] { "@Localizacao", "@Contagem", "@CasasDecimais" }.Select(p => Parametro(relatorio, p)));
            Assert.Equal(conexoes, ConexoesAbertas());
        }

        [Fact]
        public void ContagemPorUsuarioELocalizacao()
        {
            frmRelContagemUsuarioLocalizacao tela = Abre<frmRelContagemUsuarioLocalizacao>();
            int conexoes = ConexoesAbertas();
            // ANA's count-1 rows are 7891 and 7893, and the R02 filter then leaves 7893 alone.
            Escolhe(tela, "cmbUsuario", "ANA");
            Escolhe(tela, "cmbContagem", "1");
            Clica(tela, "btnGerar");
            Assert.Equal(new[] { "7891|Caneta|8", "7893||2" }, Linhas(Tabela(Relatorio(tela), "Command"), "cod_barras", "DESCRICAO", "QTD_CONTAGEM"));
            Escolhe(tela, "cmbLocalizacao1", "R02");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.Equal(new[] { "7893|2" }, Linhas(Tabela(relatorio, "Command"), "cod_barras", "QTD_CONTAGEM"));
            Assert.Equal(new[] { "ANA", "R02 - -", "1", "2" }, new[] { "@Operador", "@Localizacao", "@Contagem", "@CasasDecimais" }.Select(p => Parametro(relatorio, p)));
            Assert.Equal(conexoes, ConexoesAbertas());
        }

        [Fact]
        public void AcompanhamentoConcluidasNaoConcluidasEDuplicadas()
        {
            frmRelAcompanhamentoContagens tela = Abre<frmRelAcompanhamentoContagens>();
            Assert.Equal("Rua", Campo<Label>(tela, "lblLocalizacao1").Text);
            Escolhe(tela, "cmbContagem", "1");
            // Reads a grid by name as sorted rows.
            Func<string, string[]> grade = nome => Linhas(Campo<DataGridView>(tela, nome));

            Campo<RadioButton>(tela, "rdbConcluidas").Checked = true;
            Clica(tela, "btnGerar");
            Assert.Equal(new[] { "R01", "R02" }, grade("dgvLocalizacao1"));
            Assert.Equal(new[] { "P01" }, grade("dgvLocalizacao2"));

            Campo<RadioButton>(tela, "rdbNaoConcluidas").Checked = true;
            Clica(tela, "btnGerar");
            Assert.Equal(new[] { new string[0], new[] { "P02" }, new[] { "N2" } }, new[] { "dgvLocalizacao1", "dgvLocalizacao2", "dgvLocalizacao3" }.Select(grade));

            Campo<RadioButton>(tela, "rdbDuplicadas").Checked = true;
            Clica(tela, "btnGerar");
            // R01, P01 and N1 each show 2, the two count-1 rows there from ANA and BRUNO.
            Assert.Equal(new[] { new[] { "R01|2" }, new[] { "P01|2" }, new[] { "N1|2" } }, new[] { "dgvLocalizacao1", "dgvLocalizacao2", "dgvLocalizacao3" }.Select(grade));
        }

        [Fact]
        public void DivergenciaEntreContagensAuditoriaERelacaoDeItens()
        {
            // ANA's audit of 6 on 7891 in count 1 is what the Auditoria comparison shows below.
            Audita(1, "7891", "6", 1);
            frmRelDivergenciaContagens tela = Abre<frmRelDivergenciaContagens>();
            int conexoes = ConexoesAbertas();
            Escolhe(tela, "cmbContagem", "1");
            Escolhe(tela, "cmbCompara", "2");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.EndsWith("DivergenciaEntreContagens.rpt", relatorio.FileName);
            // 7892 and 7893 have no count 2, so their compared quantity is empty.
            Assert.Equal(new[] { "7891|Caneta|8|7", "7892|Lápis|3|", "7893||2|" }, Linhas(Tabela(relatorio, "Compara_Contagens"), "COD_BARRAS", "DESCRICAO", "QTD_CONTAGEM", "QTD_COMPARA"));
            Assert.Equal(new[] { "2", "1", "", "2" }, new[] { "@Compara", "@Contagem", "@Localizacao", "@Decimais" }.Select(p => Parametro(relatorio, p)));

            Escolhe(tela, "cmbCompara", "Auditoria");
            Clica(tela, "btnGerar");
            Assert.EndsWith("DivergenciaEntreContagensAuditoria.rpt", Relatorio(tela).FileName);
            Assert.Equal(new[] { "7891|8|6", "7892|3|", "7893|2|" }, Linhas(Tabela(Relatorio(tela), "Compara_Contagens"), "COD_BARRAS", "QTD_CONTAGEM", "QTD_COMPARA"));

            Escolhe(tela, "cmbCompara", "Relação de Itens");
            Clica(tela, "btnGerar");
            // Against the item list, ITENS gives 10 and 4. 7893 is not listed there and compares
            // with 0 instead of empty.
            Assert.Equal(new[] { "7891|8|10", "7892|3|4", "7893|2|0" }, Linhas(Tabela(Relatorio(tela), "Compara_Contagens"), "COD_BARRAS", "QTD", "QTD_COMPARA"));
            // 7895 is in the item list by its SKU.
            Conta(1, "R02", "P01", "N1", "7895", "SKU2", "1", 1);
            // Only counted items found in ITENS by neither barcode nor SKU remain, so 7893 is left
            // and the Itens2 report is used.
            Campo<CheckBox>(tela, "chkNaoEstaoNaRelacao").Checked = true;
            Clica(tela, "btnGerar");
            Assert.EndsWith("DivergenciaEntreContagensItens2.rpt", Relatorio(tela).FileName);
            Assert.Equal(new[] { "7893|2|0" }, Linhas(Tabela(Relatorio(tela), "Compara_Contagens"), "COD_BARRAS", "QTD", "QTD_COMPARA"));
            Assert.Equal(conexoes, ConexoesAbertas());
        }

        [Fact]
        public void DivergenciaFiltradaPorLocalizacao()
        {
            frmRelDivergenciaContagens tela = Abre<frmRelDivergenciaContagens>();
            Campo<RadioButton>(tela, "rdbSim").Checked = true;
            Escolhe(tela, "cmbContagem", "1");
            Escolhe(tela, "cmbCompara", "Auditoria");
            Escolhe(tela, "cmbLocalizacao1", "R02");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.Equal(new[] { "7893|2|" }, Linhas(Tabela(relatorio, "Compara_Contagens"), "COD_BARRAS", "QTD_CONTAGEM", "QTD_COMPARA"));
            // Here @Localizacao has two spaces around each dash.
            Assert.Equal("R02 -  - ", Parametro(relatorio, "@Localizacao"));
        }

        [Fact]
        public void ErrosPorUsuariosPorItens()
        {
            // The audit copies BRUNO's count-2 row of 7891 but is recorded for ANA, so the
            // Auditoria table shows ANA with 6 in count 2.
            Audita(1, "7891", "6", 2);
            frmRelErrosPorUsuarios tela = Abre<frmRelErrosPorUsuarios>();
            Escolhe(tela, "cmbContagem", "1");
            Escolhe(tela, "cmbComparacao", "2");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.EndsWith("ErrosPorOperador.rpt", relatorio.FileName);
            // Count-1 rows carry the operator's name and the summed quantity, while Comparacao
            // holds only count 2's single row.
            Assert.Equal(new[] { "7891|8|Caneta|ANA|1", "7892|3|Lápis|BRUNO|1", "7893|2||ANA|1" }, Linhas(Tabela(relatorio, "Contagem"), "COD_BARRAS", "SomaDeQTD", "DESCRICAO", "OPERADOR", "CONTAGEM"));
            Assert.Equal(new[] { "7891|7|BRUNO|2" }, Linhas(Tabela(relatorio, "Comparacao"), "COD_BARRAS", "SomaDeQTD", "OPERADOR", "CONTAGEM"));
            Assert.Equal(new[] { "7891|ANA|6|2" }, Linhas(Tabela(relatorio, "Auditoria"), "COD_BARRAS", "OPERADOR", "QTD_AUDIT", "CONTAGEM"));
            Assert.Equal(2, Tabela(relatorio, "Operador").Rows.Count);
            Assert.Equal(new[] { "1", " - -", "2", "2" }, new[] { "@Contagem", "@Localizacao", "@Comparacao", "@CasasDecimais" }.Select(p => Parametro(relatorio, p)));
        }

        [Fact]
        public void ErrosPorUsuariosRanking()
        {
            // ANA counted 2 items totalling 10 in count 1 and has an audit on 7891. BRUNO's one
            // item has no audit, and his percentages stay empty.
            Audita(1, "7891", "6", 1);
            frmRelErrosPorUsuarios tela = Abre<frmRelErrosPorUsuarios>();
            Campo<RadioButton>(tela, "rdbRanking").Checked = true;
            Escolhe(tela, "cmbContagem", "1");
            Clica(tela, "btnGerar");
            ReportDocument relatorio = Relatorio(tela);
            Assert.EndsWith("ErrosPorOperadorRanking.rpt", relatorio.FileName);
            Assert.Equal(new[] { "1|ANA|2|10|50|40", "2|BRUNO|1|3||" }, Linhas(Tabela(relatorio, "Ranking"), "ID_OPERADOR", "OPERADOR", "QTD_VARIEDADE", "SOMAQTD_CODBARRAS", "PERCENTUAL_VARIEDADE", "PERCENTUAL_QUANTIDADES"));
        }

        [Fact]
        public void RelatoriosSemEscolhaAvisam()
        {
            // Each screen is clicked without choices after the inventory leaves status 1. Each
            // answers with its own message, recorded in click order.
            func.ExecutaScript("UPDATE INVENTARIO SET STATUS = '2'");
            Clica(Abre<frmRelTotalGeral>(), "btnGerar");
            Clica(Abre<frmContagemLocalizacao>(), "btnGerar");
            Clica(Abre<frmRelContagemUsuarioLocalizacao>(), "btnGerar");
            Clica(Abre<frmRelAcompanhamentoContagens>(), "btnGerar");
            Clica(Abre<frmRelDivergenciaContagens>(), "btnGerar");
            Clica(Abre<frmRelErrosPorUsuarios>(), "btnGerar");
            Assert.Equal(new[] { "Não foram encontrados registros para esta seleção.", "Uma contagem deve ser selecioanda.", "Um operador e uma contagem devem ser selecionados.", "Selecione uma contagem", "É necessário a seleção das contagens.", "Uma contagem e uma comparação devem ser selecioandas." }, Mensagens);
        }
    }
}
