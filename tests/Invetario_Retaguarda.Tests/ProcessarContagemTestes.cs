/*
 * Exercises the count-processing screen with text files written to the Contagens folder. Files
 * without .ok wait in one list, and processing renames each accepted file with an added .ok and
 * shows it in the processed list. Processa clicks the button and blocks in Espera until the run
 * has shown its message, hidden the progress panel and listed the folder again, so every assertion
 * after it sees the finished state. Tests then read the sums in INVENTARIAR and the line-by-line
 * rows in INVENTARIAR_GRP.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    public class ProcessarContagemTestes : TesteBase
    {
        private frmProcessarContagem tela;

        /// <summary>
        /// Creates the folder on first use, so tests that never call it run with no Contagens
        /// folder.
        /// </summary>
        private void Arquivo(string nome, params string[] linhas)
        {
            Directory.CreateDirectory(PastaContagens);
            File.WriteAllLines(Path.Combine(PastaContagens, nome), linhas);
        }

        /// <summary>
        /// Sorted, so the expected names passed to Processa must be given in alphabetical order.
        /// </summary>
        private static string[] Itens(ListView lista)
        {
            return lista.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        private string[] NaoProcessados
        {
            get { return Itens(Campo<ListView>(tela, "listView1")); }
        }

        private string[] Processados
        {
            get { return Itens(Campo<ListView>(tela, "listView2")); }
        }

        /// <summary>
        /// Clicks Processar and waits for its thread to list the folder again.
        /// </summary>
        private void Processa(params string[] processados)
        {
            if (tela == null)
            {
                tela = Abre<frmProcessarContagem>();
            }
            // Counted before clicking, so that a message from an earlier run does not end the
            // wait.
            int respostas = Mensagens.Count;
            // A mark that only the thread's last listing clears: until then the thread still uses the screen.
            Campo<ListView>(tela, "listView2").Items.Add("");
            Clica(tela, "btnProcessar");
            // The wait ends only when all of these hold: a new message was answered, the panel is
            // hidden, the processed list equals the expected names, and every file in the folder
            // shows in one of the two lists. With no arguments, Processa waits for an empty
            // processed list.
            Espera(() => Mensagens.Count > respostas && !Campo<Panel>(tela, "painelProgresso").Visible && Processados.SequenceEqual(processados)
                && NaoProcessados.Length + processados.Length == Directory.GetFiles(PastaContagens).Length);
        }

        /// <summary>
        /// First cell of the first row, as text. It throws when the query returns no row.
        /// </summary>
        private string Valor(string sql)
        {
            return func.RetornaTabelaAccess(sql).Rows[0][0].ToString();
        }

        [Fact]
        public void ListaArquivosNaoProcessadosEProcessados()
        {
            // Names ending .ok make up the processed list, and other names wait.
            Arquivo("C2.txt", "");
            Arquivo("C1.txt.ok", "");
            tela = Abre<frmProcessarContagem>();
            Assert.Equal(new[] { "C2.txt" }, NaoProcessados);
            Assert.Equal(new[] { "C1.txt.ok" }, Processados);
            Arquivo("C3.txt", "");
            Clica(tela, "btnAtualizar");
            Assert.Equal(new[] { "C2.txt", "C3.txt" }, NaoProcessados);
        }

        [Fact]
        public void SemPastaContagensAvisaEDesabilitaOsBotoes()
        {
            tela = Abre<frmProcessarContagem>();
            Assert.StartsWith("O diretório 'Contagens' não foi localizado", Mensagens.Single());
            Assert.False(Campo<Button>(tela, "btnProcessar").Enabled);
            Assert.False(Campo<Button>(tela, "btnAtualizar").Enabled);
        }

        [Fact]
        public void ArquivoDeVirgulasSomaAContagemEDepoisAAuditoria()
        {
            // Quantities 5 and 3 for 7891 with lot L1 add up to 8 in one INVENTARIAR row. That
            // table holds 2 rows, while INVENTARIAR_GRP keeps all 3 lines as count rows.
            Arquivo("CONT1.txt",
                "1,'14/12/2026','R01','P01','N1','7891','SKU1',5,'L1','','','1',1,0",
                "1,'14/12/2026','R01','P01','N1','7891','SKU1',3,'L1','','','1',1,0",
                "1,'14/12/2026','R01','P01','N1','7892','SKU2',2,'','','','1',1,0");
            Processa("CONT1.txt.ok");
            Assert.Equal("Processamento realizado com sucesso!!", Mensagens.Last());
            Assert.Equal("8", Valor("SELECT QTD FROM INVENTARIAR WHERE COD_BARRAS = '7891' AND LOTE = 'L1' AND CONTAGEM = 1 AND INVENTARIO = 1"));
            Assert.Equal("2", Valor("SELECT COUNT(*) FROM INVENTARIAR"));
            Assert.Equal("3", Valor("SELECT COUNT(*) FROM INVENTARIAR_GRP WHERE AUDITORIA = 0"));

            // An audit line for the same item puts 7 into QTD_AUDITORIA of the count row. It also
            // adds a separate audit row for operator 2, the line's first field.
            Arquivo("AUD1.txt", "2,'14/12/2026','R01','P01','N1','7891','SKU1',7,'L1','','','1',1,1");
            Processa("AUD1.txt.ok", "CONT1.txt.ok");
            Assert.Equal("7", Valor("SELECT QTD_AUDITORIA FROM INVENTARIAR WHERE COD_BARRAS = '7891'"));
            Assert.Equal("7", Valor("SELECT QTD_AUDITORIA FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND ID_OPERADOR = 2"));
            Assert.Empty(NaoProcessados);

            // A comma between quotes belongs to the value.
            Arquivo("CONT2.txt", "1,'14/12/2026','R01','P01','N1','7892','SKU2',1,'L,2','','','1',1,0");
            Processa("AUD1.txt.ok", "CONT1.txt.ok", "CONT2.txt.ok");
            Assert.Equal("1", Valor("SELECT QTD FROM INVENTARIAR WHERE LOTE = 'L,2'"));
        }

        [Fact]
        public void AuditoriaAntesDaContagemEhRecusada()
        {
            // No count exists yet, so the audit file is refused, stays waiting and writes nothing.
            Arquivo("AUD1.txt", "2,'14/12/2026','R01','P01','N1','7891','SKU1',7,'','','','1',1,1");
            Processa();
            Assert.StartsWith("Para o processamento de um arquivo de auditoria", Mensagens[0]);
            Assert.Equal(new[] { "AUD1.txt" }, NaoProcessados);
            Assert.Equal("0", Valor("SELECT COUNT(*) FROM INVENTARIAR_GRP"));

            // Refused at its second line: the file stays to be processed, and no success is told.
            Conta(1, "R01", "P01", "N1", "7891", "SKU1", "8", 1);
            Arquivo("AUD1.txt", "2,'14/12/2026','R01','P01','N1','7891','SKU1',7,'','','','1',1,1",
                "2,'14/12/2026','R02','P01','N1','7891','SKU1',7,'','','','1',1,1");
            Processa();
            Assert.Equal(new[] { "AUD1.txt" }, NaoProcessados);
            Assert.StartsWith("Para o processamento de um arquivo de auditoria", Mensagens.Last());
        }

        [Fact]
        public void ProcessarNaoRodaDuasVezesAoMesmoTempo()
        {
            // The first click starts processing, and Processa's own click comes while that run may
            // still be going. That second click must add neither a row nor a second message.
            Arquivo("CONT1.txt", "1,'14/12/2026','R01','P01','N1','7891','SKU1',5,'','','','1',1,0");
            tela = Abre<frmProcessarContagem>();
            Campo<Button>(tela, "btnProcessar").PerformClick();
            Processa("CONT1.txt.ok");
            Assert.Equal(new[] { "Processamento realizado com sucesso!!" }, Mensagens);
            Assert.Equal("1", Valor("SELECT COUNT(*) FROM INVENTARIAR_GRP"));
            // The button is usable again once the run ends.
            Assert.True(Campo<Button>(tela, "btnProcessar").Enabled);
        }

        [Fact]
        public void ArquivoIgualAUmJaProcessadoPerguntaAntes()
        {
            Arquivo("CONT1.txt", "1,'14/12/2026','R01','P01','N1','7891','SKU1',5,'','','','1',1,0");
            Processa("CONT1.txt.ok");
            // Same location and barcode as the processed CONT1, so processing asks first. Cancel
            // leaves the file waiting, and its question is the message before the last one.
            Arquivo("CONT2.txt", "1,'14/12/2026','R01','P01','N1','7891','SKU1',4,'','','','1',1,0");
            Resposta = DialogResult.Cancel;
            Processa("CONT1.txt.ok");
            Assert.StartsWith("O arquivo:\n\nCONT2.txt\n\nTem as mesmas características", Mensagens[Mensagens.Count - 2]);
            Assert.Equal(new[] { "CONT2.txt" }, NaoProcessados);
            Resposta = DialogResult.OK;
            // With OK the file is processed, and its 4 adds to the earlier 5, giving 9.
            Processa("CONT1.txt.ok", "CONT2.txt.ok");
            Assert.Equal("9", Valor("SELECT QTD FROM INVENTARIAR WHERE COD_BARRAS = '7891'"));
        }

        [Fact]
        public void ArquivoDePontoEVirgulaEAuditoriaAUD()
        {
            // With this Config.txt the files below are read as semicolon-separated lines. The base
            // class restores the shipped file before the next test.
            File.WriteAllText(Path.Combine(Pasta, "Config", "Config.txt"), "00|1\n");
            // Two lines for 7891 at R01/P01 sum to 7 in one INVENTARIAR row, while INVENTARIAR_GRP
            // keeps both as count rows. SKU takes the barcode, and CONTAGEM comes back as a long
            // 1.
            Arquivo("C1.txt", "1;R01;P01;7891;5", "1;R01;P01;7891;2");
            Processa("C1.txt.ok");
            // The audit value 6 lands on that same INVENTARIAR row rather than on a new one.
            Arquivo("AUD1.txt", "2;R01;P01;7891;6");
            Processa("AUD1.txt.ok", "C1.txt.ok");
            DataRow linha = func.RetornaTabelaAccess("SELECT QTD, QTD_AUDITORIA, SKU, CONTAGEM FROM INVENTARIAR WHERE COD_BARRAS = '7891' AND LOCALIZACAO1 = 'R01' AND LOCALIZACAO2 = 'P01'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "7", "6", "7891", 1L }, linha.ItemArray);
            Assert.Equal("2", Valor("SELECT COUNT(*) FROM INVENTARIAR_GRP WHERE AUDITORIA = 0"));

            // A quote inside a value is stored as written, and the query doubles it to match.
            Arquivo("C2.txt", "1;D'AGUA;P01;7891;3");
            Processa("AUD1.txt.ok", "C1.txt.ok", "C2.txt.ok");
            Assert.Equal("3", Valor("SELECT QTD FROM INVENTARIAR WHERE LOCALIZACAO1 = 'D''AGUA'"));

            // Refused at its second line: the file stays to be processed, and no success is told.
            Arquivo("AUD2.txt", "1;R01;P01;7891;1", "1;R09;P01;7891;1");
            // AUD2's lines start with 1, like the count files, yet the file is refused with the
            // audit message.
            Processa("AUD1.txt.ok", "C1.txt.ok", "C2.txt.ok");
            Assert.Equal(new[] { "AUD2.txt" }, NaoProcessados);
            Assert.StartsWith("Para o processamento de um arquivo de auditoria", Mensagens.Last());
        }

        [Fact]
        public void SemInventarioAtivoOuSemArquivosAvisa()
        {
            Directory.CreateDirectory(PastaContagens);
            // An empty folder is reported as nothing to process. With no inventory at status 1,
            // the screen reports that instead.
            Processa();
            Assert.Equal("Não existe arquivos para processar.", Mensagens.Single());
            func.ExecutaScript("UPDATE INVENTARIO SET STATUS = '2'");
            Processa();
            Assert.StartsWith("É necessário que exista um inventário cadastrado e com o Status 1", Mensagens.Last());
        }
    }
}
