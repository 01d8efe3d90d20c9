/*
 * Drives the audit screen against seeded counts and checks what its saves write. The tests reach
 * the screen's private controls by name, filter and save through its toolbar buttons, then read
 * INVENTARIAR_GRP and INVENTARIAR back. Salva always edits the grid's first row, so a test runs
 * Filtra first when it needs a known row at index 0.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    public class AuditoriaTestes : TesteBase
    {
        private frmAuditoria tela;

        /// <summary>
        /// Three counted rows: two by operator 1 in count 1 and one by operator 2 in count 2. The
        /// unfiltered grid therefore has 3 rows, and count 1 alone has 2.
        /// </summary>
        public AuditoriaTestes()
        {
            Conta(1, "R01", "P01", "N1", "7891", "SKU1", "8", 1);
            Conta(1, "R01", "P01", "N1", "7892", "SKU2", "3", 1);
            Conta(2, "R02", "P01", "N1", "7891", "SKU1", "2", 2);
        }

        private DataGridView Grade
        {
            get { return Campo<DataGridView>(tela, "dgvAuditoria"); }
        }

        private void Filtra(string contagem, string codBarras, string sku)
        {
            Campo<ToolStripComboBox>(tela, "cmbContagem").SelectedItem = contagem;
            Campo<ToolStripTextBox>(tela, "txtCodBarras").Text = codBarras;
            Campo<ToolStripTextBox>(tela, "txtSKU").Text = sku;
            Campo<ToolStripButton>(tela, "btnAtualizar").PerformClick();
        }

        /// <summary>
        /// Writes into the first grid row only. Resposta is set to Yes so that the confirmation box
        /// the save raises is answered by its Yes button.
        /// </summary>
        private void Salva(string novoValor)
        {
            Grade["Auditoria Novo Valor", 0].Value = novoValor;
            Resposta = DialogResult.Yes;
            Campo<ToolStripButton>(tela, "btnSalvar").PerformClick();
        }

        /// <summary>
        /// Each audit row comes back as ID_OPERADOR|DATA|COD_BARRAS|QTD_AUDITORIA, so one saved
        /// audit reads like 2|14/12/2026|7891|6.
        /// </summary>
        private string[] Auditorias()
        {
            return func.RetornaTabelaAccess("SELECT ID_OPERADOR, DATA, COD_BARRAS, QTD_AUDITORIA FROM INVENTARIAR_GRP WHERE AUDITORIA = 1").Rows.Cast<System.Data.DataRow>()
                .Select(l => string.Join("|", l.ItemArray)).ToArray();
        }

        /// <summary>
        /// The audit value kept on the count-1 row of 7891 in INVENTARIAR, read as text so that a
        /// cleared value can be compared too.
        /// </summary>
        private string QtdAuditoria()
        {
            return func.RetornaTabelaAccess("SELECT QTD_AUDITORIA FROM INVENTARIAR WHERE COD_BARRAS = '7891' AND CONTAGEM = 1").Rows[0][0].ToString();
        }

        [Fact]
        public void FiltraESalvaAuditoriaNovaAlteradaELimpa()
        {
            // A machine whose decimal separator is the comma: the typed value is still read with '.'.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                FiltraESalva();
            }
            finally
            {
                // Restored even when an assertion fails, so later tests on this thread keep their
                // culture.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private void FiltraESalva()
        {
            tela = Abre<frmAuditoria>();
            Assert.Equal(3, Grade.Rows.Count);
            // The operator combo holds an empty entry before the two operators from OPERADOR.
            Assert.Equal(new[] { "", "ANA", "BRUNO" }, Campo<ToolStripComboBox>(tela, "cmbUsuario").Items.Cast<ComboboxItem>().Select(i => i.Text));
            Filtra("1", "", "");
            Assert.Equal(2, Grade.Rows.Count);
            Filtra("1", "7891", "SKU1");
            Assert.Equal("Caneta", Grade["Descrição", 0].Value);

            // Index 2 is BRUNO, so the audit row is written with ID_OPERADOR 2. Its date comes
            // from the counted row.
            Campo<ToolStripComboBox>(tela, "cmbUsuario").SelectedIndex = 2;
            Salva("6");
            Assert.Equal("Dados gravados com sucesso!", Mensagens.Last());
            Assert.Equal(new[] { "2|14/12/2026|7891|6" }, Auditorias());
            Assert.Equal("6", QtdAuditoria());
            Assert.Equal("6", Grade["QTD Auditoria", 0].Value.ToString());

            // Changes the saved audit row's ID. The next save must still replace that single row
            // instead of adding a second one.
            func.ExecutaScript("UPDATE INVENTARIAR_GRP SET ID = 40000 WHERE AUDITORIA = 1");
            Salva("4.5");
            Assert.Equal(new[] { "2|14/12/2026|7891|4.5" }, Auditorias());
            Assert.Equal("4.5", QtdAuditoria());

            // Under pt-BR the comma form is refused. The screen reports one unsaved row, and the
            // audit keeps 4.5.
            Salva("1,5");
            Assert.Equal("Não foi possível gravar 1 linha(s); as demais foram gravadas.", Mensagens.Last());
            Assert.Equal(new[] { "2|14/12/2026|7891|4.5" }, Auditorias());

            // An empty new value removes the audit row and clears QTD_AUDITORIA.
            Salva("");
            Assert.Empty(Auditorias());
            Assert.Equal("", QtdAuditoria());
        }

        [Fact]
        public void SemOperadorSemFiltroOuSemInventarioAvisa()
        {
            tela = Abre<frmAuditoria>();
            // A SKU alone cannot filter, since a count or a barcode is needed. The save that
            // follows has no operator chosen and is refused as well.
            Filtra("", "", "SKU1");
            Assert.Equal("Para filtrar é necessário de que uma contagem ou um código de barras seja preenchido.", Mensagens.Last());
            Salva("6");
            Assert.Equal("Um operador deve ser preenchido para a gravação dos dados de auditoria.", Mensagens.Last());
            Assert.Empty(Auditorias());

            // With no inventory at status 1 the screen refuses to open. The message is checked
            // only by its start.
            func.ExecutaScript("UPDATE INVENTARIO SET STATUS = '2'");
            Abre<frmAuditoria>();
            Assert.StartsWith("Para acessar esta funcionalidade é necessário que um inventario esteja marcado com Status 1", Mensagens.Last());
        }

        [Fact]
        public void NovoValorAceitaSomenteNumeros()
        {
            tela = Abre<frmAuditoria>();
            Grade.CurrentCell = Grade["Auditoria Novo Valor", 0];
            Grade.BeginEdit(false);
            // Typing letters and then moving to the next row raises the numbers-only message.
            Grade.EditingControl.Text = "abc";
            Grade.CurrentCell = Grade["Auditoria Novo Valor", 1];
            Assert.Equal("Digite apenas números.", Mensagens.Last());

            KeyPressEventArgs letra = new KeyPressEventArgs('a');
            KeyPressEventArgs separador = new KeyPressEventArgs('.');
            // AllowNumber marks a letter as handled, so it is not typed. It lets the separator
            // through once and blocks a second one when the text already holds '.'.
            Funcoes.AllowNumber(new TextBox { Text = "1" }, letra, '.');
            Funcoes.AllowNumber(new TextBox { Text = "1" }, separador, '.');
            Assert.True(letra.Handled);
            Assert.False(separador.Handled);
            separador = new KeyPressEventArgs('.');
            Funcoes.AllowNumber(new TextBox { Text = "1.5" }, separador, '.');
            Assert.True(separador.Handled);
        }
    }
}
