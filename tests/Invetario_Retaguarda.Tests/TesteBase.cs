/*
 * Shared setup and helpers for the screen tests. The constructor resets the Contagens folder,
 * Config.txt and the tables, then starts a timer that keeps answering message boxes, so a test can
 * click a button that shows a modal box without hanging. Helpers open screens, reach their private
 * fields by reflection, click and pump messages, and unpack what a screen handed to its report
 * viewer. Espera polls for work done on another thread, and Dispose stops the timer and disposes
 * every open form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Invetario_Retaguarda;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    /// <summary>
    /// Each test starts on an emptied database (the first one creates it from DB\Inventario.sql:
    /// a file deleted while the screens' connections are open would confuse SQLite), with one active inventory,
    /// two operators, the company and two items, the shipped Config.txt and no Contagens folder.
    /// Message boxes are answered with Resposta and their texts kept in Mensagens.
    /// </summary>
    public abstract class TesteBase : IDisposable
    {
        protected static readonly string Pasta = Application.StartupPath;
        protected static readonly string PastaContagens = Path.Combine(Pasta, "Contagens");
        /// <summary>
        /// Read once, when the class is first used and before any test rewrites the file. Every
        /// constructor writes it back.
        /// </summary>
        private static readonly string ConfigPadrao = File.ReadAllText(Path.Combine(Pasta, "Config", "Config.txt"));

        protected readonly Funcoes func = new Funcoes();
        protected readonly List<string> Mensagens = new List<string>();
        protected DialogResult Resposta = DialogResult.OK;
        /// <summary>
        /// Boxes already answered. A box still visible after its click was queued is neither
        /// recorded nor clicked twice.
        /// </summary>
        private readonly HashSet<Form> respondidos = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the thread that pumps its messages, including inside the loop
        /// a modal box runs. That is how a box gets answered while PerformClick is still waiting on
        /// it.
        /// </summary>
        private readonly System.Windows.Forms.Timer relogio = new System.Windows.Forms.Timer();

        protected TesteBase()
        {
            if (Directory.Exists(PastaContagens))
            {
                Directory.Delete(PastaContagens, true);
            }
            File.WriteAllText(Path.Combine(Pasta, "Config", "Config.txt"), ConfigPadrao);
            // Tables are emptied before the fixed rows go in, so every test sees the same IDs.
            foreach (string tabela in new[] { "INVENTARIO", "INVENTARIAR", "INVENTARIAR_GRP", "ITENS", "OPERADOR", "EMPRESA" })
            {
                func.ExecutaScript("DELETE FROM " + tabela);
            }
            func.ExecutaScript("INSERT INTO INVENTARIO (ID, STATUS) VALUES (1, '1')");
            func.ExecutaScript("INSERT INTO OPERADOR (ID, OPERADOR) VALUES (1, 'ANA')");
            func.ExecutaScript("INSERT INTO OPERADOR (ID, OPERADOR) VALUES (2, 'BRUNO')");
            func.ExecutaScript("INSERT INTO EMPRESA (ID, RAZAO) VALUES (1, 'Loja Teste')");
            func.ExecutaScript("INSERT INTO ITENS (COD_BARRAS, SKU, DESCRICAO, QTD) VALUES ('7891', 'SKU1', 'Caneta', '10')");
            func.ExecutaScript("INSERT INTO ITENS (COD_BARRAS, SKU, DESCRICAO, QTD) VALUES ('7892', 'SKU2', 'Lápis', '4')");
            relogio.Interval = 20;
            relogio.Tick += (s, e) => Responde();
            relogio.Start();
        }

        public void Dispose()
        {
            // Stopped first so that no answer is attempted on forms being disposed.
            relogio.Dispose();
            // Copied with ToList because disposing a form removes it from OpenForms.
            foreach (Form tela in Application.OpenForms.Cast<Form>().ToList())
            {
                tela.Dispose();
            }
        }

        /// <summary>
        /// A counted row, as Processar leaves it: in INVENTARIAR and in INVENTARIAR_GRP.
        /// </summary>
        protected void Conta(int operador, string loc1, string loc2, string loc3, string codBarras, string sku, string qtd, int contagem)
        {
            // The same VALUES list goes into both inserts: a fixed date, empty lot, validity and
            // serial, status '1', inventory 1 and AUDITORIA 0.
            string valores = operador + ", '14/12/2026', '" + loc1 + "', '" + loc2 + "', '" + loc3 + "', '" + codBarras + "', '" + sku + "', '" + qtd + "', '', '', '', '1', 1, " + contagem + ", 0)";
            func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR, DATA, LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, COD_BARRAS, SKU, QTD, LOTE, VALIDADE, SERIE, STATUS, INVENTARIO, CONTAGEM, AUDITORIA) VALUES (" + valores);
            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR, DATA, LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, COD_BARRAS, SKU, QTD, LOTE, VALIDADE, SERIE, STATUS, INVENTARIO, CONTAGEM, AUDITORIA) VALUES (" + valores);
        }

        [DllImport("libc")]
        private static extern int readlink(string caminho, byte[] destino, int tamanho);

        /// <summary>
        /// The files this process holds open on the database: one for each open connection.
        /// </summary>
        protected static int ConexoesAbertas()
        {
            byte[] destino = new byte[4096];
            // Reads each /proc/self/fd link with readlink. A failure returns -1, which is clamped
            // to 0 so the target reads as empty. This works only where /proc exists.
            return Directory.GetFiles("/proc/self/fd").Count(fd => Encoding.UTF8.GetString(destino, 0, Math.Max(0, readlink(fd, destino, destino.Length))).EndsWith("Inventario.mdb"));
        }

        protected static T Abre<T>() where T : Form, new()
        {
            T tela = new T();
            tela.Show();
            // Pumps once so the handlers queued by showing have run before the test inspects the
            // screen.
            Application.DoEvents();
            return tela;
        }

        protected static T Campo<T>(object tela, string nome)
        {
            // Looks up a private instance field on the screen's own type. A wrong name makes
            // GetField return null, and the call then throws.
            return (T)tela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
        }

        protected static void Escolhe(object tela, string combo, string texto)
        {
            ComboBox caixa = Campo<ComboBox>(tela, combo);
            // FindStringExact gives -1 when no entry matches, which leaves nothing selected.
            caixa.SelectedIndex = caixa.FindStringExact(texto);
        }

        protected static void Clica(object tela, string botao)
        {
            Campo<Button>(tela, botao).PerformClick();
            // Pumps afterwards, so work the click queued runs before the next step.
            Application.DoEvents();
        }

        /// <summary>
        /// What the report shown on the screen's viewer was given.
        /// </summary>
        protected static ReportDocument Relatorio(object tela)
        {
            return (ReportDocument)Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(tela, "crystalReportViewer1").ReportSource;
        }

        protected static DataTable Tabela(ReportDocument relatorio, string nome)
        {
            return ((DataSet)relatorio.DataSource).Tables[nome];
        }

        protected static string Parametro(ReportDocument relatorio, string nome)
        {
            // Several current values are joined with ';', and no value gives an empty string.
            return string.Join(";", relatorio.DataDefinition.ParameterFields[nome].CurrentValues.Select(v => v.Value));
        }

        protected void Espera(Func<bool> pronto)
        {
            // Fails the test with "tempo esgotado" after 30 seconds.
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!pronto())
            {
                Assert.True(DateTime.Now < limite, "tempo esgotado");
                // Answers boxes here as well, since the loop may skip pumping, and the timer then
                // would not tick.
                Responde();
                // Mono's X11 driver can hang if this thread pumps while another thread's message box closes.
                if (!Application.OpenForms.Cast<Form>().ToList().Any(t => t.InvokeRequired))
                {
                    Application.DoEvents();
                }
                Thread.Sleep(10);
            }
        }

        private void Responde()
        {
            foreach (Form tela in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo texto = tela.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (texto == null || !tela.IsHandleCreated || !tela.Visible)
                {
                    continue;
                }
                Button[] botoes = ((Button[])tela.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela) ?? new Button[0]).Where(b => b != null).ToArray();
                // Only boxes whose buttons exist are answered, and each box only once.
                if (botoes.Length > 0 && respondidos.Add(tela))
                {
                    lock (Mensagens)
                    {
                        Mensagens.Add((string)texto.GetValue(tela));
                    }
                    // Takes the button whose DialogResult matches Resposta, else the first one.
                    // With Resposta Yes, a Yes/No box is answered Yes; with Cancel on a box that
                    // has only OK, OK is clicked.
                    Button botao = botoes.FirstOrDefault(b => b.DialogResult == Resposta) ?? botoes[0];
                    // Queued with BeginInvoke, so the click runs on the box's own thread after
                    // this loop has finished.
                    tela.BeginInvoke(new Action(botao.PerformClick));
                }
            }
        }
    }
}
