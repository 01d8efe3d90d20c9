/*
 * Builds the Total Geral Crystal report over the Access inventory database when Gerar is clicked,
 * and shows it in an embedded viewer. btnGerar_Click loads the report file and passes it
 * connection details. It fills a DataSet with a per-item count summary and the EMPRESA table, then
 * hands that DataSet to the report and to every subreport. It reads the decimal-place setting from
 * Config.txt into @CasasDecimais and swaps the new report into the viewer. The Funcoes instance
 * supplies the report path, the connection string, the logon helper and the empty-check query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using CrystalDecisions.Shared;

namespace Invetario_Retaguarda
{
    public class frmRelTotalGeral : Form
    {
        private System.ComponentModel.IContainer components = null;
       
        Funcoes func = new Funcoes();

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Constructors/Destructors
        public frmRelTotalGeral()
        {
            InitializeComponent();
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Builds the designer layout. A horizontal split container fills the form: its 49-pixel
        /// top panel holds the Gerar button and its bottom panel holds the report viewer, with the
        /// group tree hidden. Click and Load are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelTotalGeral));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnGerar = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnGerar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.crystalReportViewer1);
            this.splitContainer1.Size = new System.Drawing.Size(784, 461);
            this.splitContainer1.SplitterDistance = 49;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnGerar
            // 
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(12, 12);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 5;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(784, 408);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmRelTotalGeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmRelTotalGeral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Total Geral";
            this.Load += new System.EventHandler(this.frmRelTotalGeral_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		private SplitContainer splitContainer1;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Button btnGerar;

		#region relatorios

        /// <summary>
        /// Does nothing, so the report is built only when Gerar is clicked.
        /// </summary>
        private void frmRelTotalGeral_Load(object sender, EventArgs e)
        {

        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            ReportDocument Report = new ReportDocument();
            // Funcoes resolves the .rpt path from the name "TotalGeral".
            Report.Load(func.StrCaminhoRelatorios("TotalGeral"));

            ConnectionInfo crConnectionInfo = new ConnectionInfo();
            
            // ServerName holds the path to the Access file in the DB folder under the executable's
            // folder. User, password and database name are left empty, and this ConnectionInfo
            // goes with the report to SetDBLogonForReport.
            crConnectionInfo.ServerName = Application.StartupPath + @"\DB\Inventario.mdb";
            crConnectionInfo.IntegratedSecurity = false;
            crConnectionInfo.UserID = "";
            crConnectionInfo.Password = "";
            crConnectionInfo.DatabaseName = "";
            func.SetDBLogonForReport(crConnectionInfo, Report);
          
                
            
            InventarioDataSet ods = new InventarioDataSet();
            string connectionString = func.StringConexaoAccess();
            // Both halves of the UNION ALL read only the inventory whose STATUS is '1'. The first
            // yields one row per barcode and SKU found in count 1. QTD sums the count-1
            // quantities, QTD_CONT2 the count-2 quantities of the same pair, and QTD_AUD the audit
            // quantities at the highest count number. Description and RelItens come from itens,
            // matched on barcode or SKU either way. The second half adds barcodes found only in
            // count 2. UNION ALL names columns by position, so its count-1 sum still lands in QTD
            // and its count-2 sum in QTD_CONT2.
            string sqlData = @"select A.cod_barras, A.sku, (select descricao from itens AS C where C.cod_barras = A.Cod_barras or C.SKU = A.SKU or C.SKU = A.Cod_barras or c.cod_barras = a.sku), sum(val(IIF(isnull(A.qtd),'0',A.qtd))) As QTD,  (select sum(val(IIF(isnull(K.qtd),'0',K.qtd))) from inventariar AS K  WHERE K.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND K.contagem = 2 AND K.cod_barras = A.cod_Barras AND K.SKU =A.SKU group by K.cod_barras, K.sku ,  K.Contagem) AS QTD_CONT2, (select sum(val(IIF(isnull(L.qtd_auditoria),'-100000',L.qtd_auditoria))) from inventariar AS L WHERE L.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND L.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND L.cod_barras = A.cod_Barras AND L.SKU =A.SKU group by L.cod_barras, L.sku ,  L.Contagem) AS QTD_AUD, (select C.qtd from itens AS C where C.cod_barras = A.Cod_barras or C.SKU = A.SKU or C.SKU = A.Cod_barras or c.cod_barras = a.sku) AS RelItens, IIF(isnull((select sum(val(IIF(isnull(J.qtd_auditoria),J.qtd,J.qtd_auditoria))) from inventariar AS J WHERE J.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND J.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND J.cod_barras = A.cod_Barras AND J.SKU =A.SKU  group by J.cod_barras, J.sku ,  J.Contagem)),sum(val(IIF(isnull(A.qtd),'0',A.qtd))),   (select sum(val(IIF(isnull(J.qtd_auditoria),J.qtd,J.qtd_auditoria))) from inventariar AS J WHERE J.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND J.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND J.cod_barras = A.cod_Barras AND J.SKU =A.SKU  group by J.cod_barras, J.sku ,  J.Contagem) )  AS Total from INVENTARIAR AS A WHERE A.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND A.contagem = 1 group by A.cod_barras, A.sku ,  A.Contagem  union all SELECT F.cod_barras, F.sku, (select descricao from itens AS G where G.cod_barras = F.Cod_barras or G.SKU = F.SKU or G.SKU = F.Cod_barras or G.cod_barras = F.sku) AS Expr1,   (select sum(val(IIF(isnull(K.qtd),'0',K.qtd))) from inventariar AS K  WHERE K.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND K.contagem = 1 AND K.cod_barras = F.cod_Barras AND K.SKU =F.SKU group by K.cod_barras, K.sku ,  K.Contagem) AS QTD_CONT2, Sum(Val(IIf(IsNull(F.qtd),'0',F.qtd))) AS QTD,(select sum(val(IIF(isnull(L.qtd_auditoria),'-100000',L.qtd_auditoria))) from inventariar AS L WHERE L.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND L.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND L.cod_barras = F.cod_Barras AND L.SKU =F.SKU group by L.cod_barras, L.sku ,  L.Contagem) AS QTD_AUD, (select G.qtd from itens AS G where G.cod_barras = F.Cod_barras or G.SKU = F.SKU or G.SKU = F.Cod_barras or G.cod_barras = F.sku) AS RelItens, IIf(IsNull((select sum(val(IIF(isnull(I.qtd_auditoria),I.qtd,I.qtd_auditoria))) from inventariar AS I WHERE I.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND I.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND I.cod_barras = F.cod_Barras AND I.SKU =F.SKU  group by I.cod_barras, I.sku ,  I.Contagem)),Sum(Val(IIf(IsNull(F.qtd),'0',F.qtd))),(select sum(val(IIF(isnull(I.qtd_auditoria),I.qtd,I.qtd_auditoria))) from inventariar AS I WHERE I.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1') AND I.contagem = (select max(val(contagem)) from inventariar where INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND I.cod_barras = F.cod_Barras AND I.SKU =F.SKU  group by I.cod_barras, I.sku ,  I.Contagem)) AS Total FROM INVENTARIAR AS F WHERE (((F.INVENTARIO)=(SELECT ID FROM INVENTARIO WHERE STATUS = '1')) AND ((F.contagem)=2)) AND F.Cod_barras not in(select H.cod_barras from inventariar AS H where H.contagem = 1 and  H.INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')) GROUP BY F.cod_barras, F.sku, F.Contagem";
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(sqlData, conn);
                // Rows go into the DataSet table named Command. At the highest count number, Total
                // takes the audit quantity, or the plain quantity where audit is null. It falls
                // back to the row's own summed quantity when that yields null. Example: 3 units in
                // count 1 and 4 in count 2 with no audit, count 2 being the highest, gives Total
                // 4. With nothing at the highest count, Total is 3.
                da.Fill(ods, "Command");
                // The main report is bound before the EMPRESA table is filled; the subreports
                // below receive the DataSet only after both tables are in place.
                Report.SetDataSource(ods);

                da = new OleDbDataAdapter("select * from empresa", conn);
                da.Fill(ods, "EMPRESA");
            }
            
            for (int subRepCounter = 0; subRepCounter < Report.Subreports.Count; subRepCounter++)
            {
                Report.Subreports[subRepCounter].SetDataSource(ods);
            }
            
            //*********** PARMETROS DINAMICOS ***********//


            Int16 CasasDecimais = 0;
            // Reads Config/Config.txt next to the executable with the system default encoding,
            // unless a byte-order mark says otherwise. Each line is split on '|'. For a line whose
            // first field is "50", the fifth field becomes CasasDecimais, so the last such line
            // wins and 0 is kept when there is none. Example: 50|a|b|c|2 gives 2. A matching line
            // with fewer than five fields, or whose fifth field is not a number in Int16 range,
            // throws.
            using (StreamReader sr = new StreamReader(Application.StartupPath + @"\Config\Config.txt", Encoding.Default, true))
                while (sr.Peek() > 0)
                {
                    String line;
                    String[] split;

                    line = sr.ReadLine();
                    split = line.Split('|');
                    if (split[0] == "50")
                    {
                       CasasDecimais= Convert.ToInt16(split[4]);
                    }

                }
            ParameterDiscreteValue pDiscreteValue = new ParameterDiscreteValue();
            ParameterFieldDefinitions crParameterFieldDefinitions2;
            ParameterFieldDefinition crParameterFieldDefinition2;
            ParameterValues crParameterValues2 = new ParameterValues();

            crParameterFieldDefinitions2 = Report.DataDefinition.ParameterFields;
            // The parameter is found by its name in the report definition, and the value read
            // above is added to its current values and applied.
            crParameterFieldDefinition2 = crParameterFieldDefinitions2["@CasasDecimais"];
            crParameterValues2 = crParameterFieldDefinition2.CurrentValues;


            pDiscreteValue = new ParameterDiscreteValue();
            pDiscreteValue.Value = CasasDecimais;
            crParameterValues2.Add(pDiscreteValue);
            crParameterFieldDefinition2.ApplyCurrentValues(crParameterValues2);

            // The report is assigned to the viewer before the empty check, so the message appears
            // over a report that is already loaded. The check also runs sqlData a second time.
            // The report shown so far is closed before the new one takes its place.
            if (crystalReportViewer1.ReportSource != null)
            {
                ((ReportDocument)crystalReportViewer1.ReportSource).Dispose();
            }
            // Stores a ReportDocument, the type the disposal cast above expects when Gerar is
            // clicked again.
            crystalReportViewer1.ReportSource = Report;
            // Only a result with zero rows brings up the warning; nothing else changes, so the
            // empty report stays on screen.
            if(func.RetornaTabelaAccess(sqlData).Rows.Count == 0)
            {
                MessageBox.Show("Não foram encontrados registros para esta seleção.","Aviso");
            }
        }
		#endregion

	}
}
