/*
 * Builds the main window in code: a menu strip whose top items and Relatórios submenu each open a
 * screen through a lambda. Each click creates a new form and shows it without blocking, so
 * clicking the same item twice opens two separate windows. Closing this form ends Application.Run
 * in Program, and with it the whole app.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Invetario_Retaguarda
{
    /// <summary>
    /// Main window: its menu opens each screen.
    /// </summary>
    public class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem relatorios = new ToolStripMenuItem("Relatórios");
            menu.Items.Add("Processar Contagem", null, (s, e) => new frmProcessarContagem().Show());
            menu.Items.Add("Auditoria", null, (s, e) => new frmAuditoria().Show());
            relatorios.DropDownItems.Add("Total Geral", null, (s, e) => new frmRelTotalGeral().Show());
            relatorios.DropDownItems.Add("Contagem por Localização", null, (s, e) => new Report.frmContagemLocalizacao().Show());
            relatorios.DropDownItems.Add("Contagem por Usuário e Localização", null, (s, e) => new Report.frmRelContagemUsuarioLocalizacao().Show());
            relatorios.DropDownItems.Add("Acompanhamento das Contagens", null, (s, e) => new Report.frmRelAcompanhamentoContagens().Show());
            relatorios.DropDownItems.Add("Divergência entre Contagens", null, (s, e) => new Report.frmRelDivergenciaContagens().Show());
            relatorios.DropDownItems.Add("Erros por Usuários", null, (s, e) => new Report.frmRelErrosPorUsuarios().Show());
            menu.Items.Add(relatorios);
            Controls.Add(menu);
            // Registers the strip as the form's main menu, which Windows Forms uses for Alt-key
            // access and for menu merging.
            MainMenuStrip = menu;
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Inventário - Retaguarda";
        }
    }
}
