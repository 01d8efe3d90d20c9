/*
 * Opens the main window and clicks every menu entry, taking the children of entries that have a
 * drop-down in place of the entries themselves. It then checks that each screen opened, in menu
 * order, with no message box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    public class InicioTestes : TesteBase
    {
        [Fact]
        public void MenuDaJanelaPrincipalAbreCadaTela()
        {
            // Created first so the processing screen opens without its missing-folder warning.
            System.IO.Directory.CreateDirectory(PastaContagens);
            frmPrincipal principal = Abre<frmPrincipal>();
            ToolStripMenuItem[] itens = principal.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(i => i.HasDropDownItems ? i.DropDownItems.Cast<ToolStripMenuItem>() : new[] { i }).ToArray();
            foreach (ToolStripMenuItem item in itens)
            {
                item.PerformClick();
                Application.DoEvents();
            }
            string[] telas = Application.OpenForms.Cast<Form>().Where(f => f != principal).Select(f => f.Text).ToArray();
            Assert.Equal(new[] { "Processar Contagem", "Auditoria", "Total Geral", "Contagem por Localizacao", "Contagem Operador e Localizacao", "Acompanhamento de localizações", "Divergência entre contagens", "Erros Por Operadores" }, telas);
            Assert.Empty(Mensagens);
        }
    }
}
