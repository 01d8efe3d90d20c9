// Stand-in for Crystal Reports' viewer (CrystalDecisions.Windows.Forms), a renderer that can't
// be had here: it shows plainly what a report was given - its file name, each parameter with its
// values, and each table of its data source that has rows, in a read-only grid, a tab per table.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly TabControl abas = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            abas.Dock = DockStyle.Fill;
            Controls.Add(abas);
        }

        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool DisplayGroupTree { get; set; }
        /// <summary>
        /// SelectionFormula, ViewTimeSelectionFormula and the display flags are only stored; the
        /// Crystal viewer uses them to filter records and to show or hide its group tree and
        /// buttons.
        /// </summary>
        public string SelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                abas.TabPages.Clear();
                ReportDocument relatorio = value as ReportDocument;
                // A report path string, which the Crystal viewer would load, leaves this viewer
                // empty.
                if (relatorio == null)
                {
                    return;
                }
                TextBox resumo = new TextBox();
                resumo.Multiline = true;
                resumo.ReadOnly = true;
                resumo.Dock = DockStyle.Fill;
                resumo.Lines = new[] { "Relatório: " + relatorio.FileName }
                    .Concat(relatorio.DataDefinition.ParameterFields.Select(p => p.Name + " = " + string.Join("; ", p.CurrentValues.Select(v => v.Value))))
                    .ToArray();
                AdicionaAba("Parâmetros", resumo);
                DataSet dados = relatorio.DataSource as DataSet;
                if (dados == null)
                {
                    return;
                }
                foreach (DataTable tabela in dados.Tables)
                {
                    if (tabela.Rows.Count > 0)
                    {
                        DataGridView grade = new DataGridView();
                        grade.ReadOnly = true;
                        grade.AllowUserToAddRows = false;
                        grade.Dock = DockStyle.Fill;
                        grade.DataSource = tabela;
                        AdicionaAba(tabela.TableName, grade);
                    }
                }
            }
        }

        private void AdicionaAba(string titulo, Control conteudo)
        {
            TabPage aba = new TabPage(titulo);
            aba.Name = titulo;
            aba.Controls.Add(conteudo);
            abas.TabPages.Add(aba);
        }
    }
}
