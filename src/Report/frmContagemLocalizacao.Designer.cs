namespace Invetario_Retaguarda.Report
{
    partial class frmContagemLocalizacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.GroupBox grpLocalizacao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLocalizacaoAnd2;
        private System.Windows.Forms.ComboBox cmbLocalizacaoAnd1;
        private System.Windows.Forms.ComboBox cmbLocalizacao3;
        private System.Windows.Forms.ComboBox cmbLocalizacao2;
        private System.Windows.Forms.ComboBox cmbLocalizacao1;
        private System.Windows.Forms.ComboBox cmbContagem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.StatusStrip statusStrip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContagemLocalizacao));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGerar = new System.Windows.Forms.Button();
            this.grpLocalizacao = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLocalizacaoAnd2 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacaoAnd1 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao3 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao2 = new System.Windows.Forms.ComboBox();
            this.cmbLocalizacao1 = new System.Windows.Forms.ComboBox();
            this.cmbContagem = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1.SuspendLayout();
            this.grpLocalizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 125);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(784, 314);
            this.crystalReportViewer1.TabIndex = 5;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnGerar);
            this.groupBox1.Controls.Add(this.grpLocalizacao);
            this.groupBox1.Controls.Add(this.cmbContagem);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 125);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contagem por usuário";
            // 
            // btnGerar
            // 
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(488, 89);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 2;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // grpLocalizacao
            // 
            this.grpLocalizacao.Controls.Add(this.label5);
            this.grpLocalizacao.Controls.Add(this.label4);
            this.grpLocalizacao.Controls.Add(this.label3);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacaoAnd2);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacaoAnd1);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao3);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao2);
            this.grpLocalizacao.Controls.Add(this.cmbLocalizacao1);
            this.grpLocalizacao.Location = new System.Drawing.Point(202, 12);
            this.grpLocalizacao.Name = "grpLocalizacao";
            this.grpLocalizacao.Size = new System.Drawing.Size(280, 100);
            this.grpLocalizacao.TabIndex = 6;
            this.grpLocalizacao.TabStop = false;
            this.grpLocalizacao.Text = "Localizações";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "1";
            // 
            // cmbLocalizacaoAnd2
            // 
            this.cmbLocalizacaoAnd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalizacaoAnd2.Enabled = false;
            this.cmbLocalizacaoAnd2.FormattingEnabled = true;
            this.cmbLocalizacaoAnd2.Items.AddRange(new object[] {
            "",
            "E"});
            this.cmbLocalizacaoAnd2.Location = new System.Drawing.Point(224, 44);
            this.cmbLocalizacaoAnd2.Name = "cmbLocalizacaoAnd2";
            this.cmbLocalizacaoAnd2.Size = new System.Drawing.Size(46, 21);
            this.cmbLocalizacaoAnd2.TabIndex = 3;
            this.cmbLocalizacaoAnd2.SelectedIndexChanged += new System.EventHandler(this.cmbLocalizacaoAnd2_SelectedIndexChanged);
            // 
            // cmbLocalizacaoAnd1
            // 
            this.cmbLocalizacaoAnd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalizacaoAnd1.FormattingEnabled = true;
            this.cmbLocalizacaoAnd1.Items.AddRange(new object[] {
            "",
            "E"});
            this.cmbLocalizacaoAnd1.Location = new System.Drawing.Point(224, 17);
            this.cmbLocalizacaoAnd1.Name = "cmbLocalizacaoAnd1";
            this.cmbLocalizacaoAnd1.Size = new System.Drawing.Size(46, 21);
            this.cmbLocalizacaoAnd1.TabIndex = 1;
            this.cmbLocalizacaoAnd1.SelectedIndexChanged += new System.EventHandler(this.cmbLocalizacaoAnd1_SelectedIndexChanged);
            // 
            // cmbLocalizacao3
            // 
            this.cmbLocalizacao3.Enabled = false;
            this.cmbLocalizacao3.FormattingEnabled = true;
            this.cmbLocalizacao3.Location = new System.Drawing.Point(25, 71);
            this.cmbLocalizacao3.Name = "cmbLocalizacao3";
            this.cmbLocalizacao3.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao3.TabIndex = 4;
            // 
            // cmbLocalizacao2
            // 
            this.cmbLocalizacao2.Enabled = false;
            this.cmbLocalizacao2.FormattingEnabled = true;
            this.cmbLocalizacao2.Location = new System.Drawing.Point(25, 44);
            this.cmbLocalizacao2.Name = "cmbLocalizacao2";
            this.cmbLocalizacao2.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao2.TabIndex = 2;
            // 
            // cmbLocalizacao1
            // 
            this.cmbLocalizacao1.FormattingEnabled = true;
            this.cmbLocalizacao1.Location = new System.Drawing.Point(25, 17);
            this.cmbLocalizacao1.Name = "cmbLocalizacao1";
            this.cmbLocalizacao1.Size = new System.Drawing.Size(192, 21);
            this.cmbLocalizacao1.TabIndex = 0;
            // 
            // cmbContagem
            // 
            this.cmbContagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContagem.FormattingEnabled = true;
            this.cmbContagem.Location = new System.Drawing.Point(75, 19);
            this.cmbContagem.Name = "cmbContagem";
            this.cmbContagem.Size = new System.Drawing.Size(121, 21);
            this.cmbContagem.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Contagem:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frmContagemLocalizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmContagemLocalizacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contagem por Localizacao";
            this.Load += new System.EventHandler(this.frmContagemLocalizacao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpLocalizacao.ResumeLayout(false);
            this.grpLocalizacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
