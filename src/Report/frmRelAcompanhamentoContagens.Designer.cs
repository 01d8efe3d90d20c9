namespace Invetario_Retaguarda.Report
{
    partial class frmRelAcompanhamentoContagens
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelAcompanhamentoContagens));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbDuplicadas = new System.Windows.Forms.RadioButton();
            this.rdbNaoConcluidas = new System.Windows.Forms.RadioButton();
            this.rdbConcluidas = new System.Windows.Forms.RadioButton();
            this.btnGerar = new System.Windows.Forms.Button();
            this.cmbContagem = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.dgvLocalizacao3 = new System.Windows.Forms.DataGridView();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.lblLocalizacao3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.dgvLocalizacao2 = new System.Windows.Forms.DataGridView();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.lblLocalizacao2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.dgvLocalizacao1 = new System.Windows.Forms.DataGridView();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.lblLocalizacao1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao3)).BeginInit();
            this.groupBox29.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao2)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao1)).BeginInit();
            this.groupBox24.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnGerar);
            this.groupBox1.Controls.Add(this.cmbContagem);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 64);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbDuplicadas);
            this.groupBox2.Controls.Add(this.rdbNaoConcluidas);
            this.groupBox2.Controls.Add(this.rdbConcluidas);
            this.groupBox2.Location = new System.Drawing.Point(6, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 45);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Localizações";
            // 
            // rdbDuplicadas
            // 
            this.rdbDuplicadas.AutoSize = true;
            this.rdbDuplicadas.Location = new System.Drawing.Point(207, 16);
            this.rdbDuplicadas.Name = "rdbDuplicadas";
            this.rdbDuplicadas.Size = new System.Drawing.Size(78, 17);
            this.rdbDuplicadas.TabIndex = 2;
            this.rdbDuplicadas.Text = "Duplicadas";
            this.rdbDuplicadas.UseVisualStyleBackColor = true;
            // 
            // rdbNaoConcluidas
            // 
            this.rdbNaoConcluidas.AutoSize = true;
            this.rdbNaoConcluidas.Location = new System.Drawing.Point(99, 16);
            this.rdbNaoConcluidas.Name = "rdbNaoConcluidas";
            this.rdbNaoConcluidas.Size = new System.Drawing.Size(101, 17);
            this.rdbNaoConcluidas.TabIndex = 1;
            this.rdbNaoConcluidas.Text = "Não concluídas";
            this.rdbNaoConcluidas.UseVisualStyleBackColor = true;
            // 
            // rdbConcluidas
            // 
            this.rdbConcluidas.AutoSize = true;
            this.rdbConcluidas.Checked = true;
            this.rdbConcluidas.Location = new System.Drawing.Point(7, 16);
            this.rdbConcluidas.Name = "rdbConcluidas";
            this.rdbConcluidas.Size = new System.Drawing.Size(79, 17);
            this.rdbConcluidas.TabIndex = 0;
            this.rdbConcluidas.TabStop = true;
            this.rdbConcluidas.Text = "Concluídas";
            this.rdbConcluidas.UseVisualStyleBackColor = true;
            // 
            // btnGerar
            // 
            this.btnGerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGerar.Image")));
            this.btnGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerar.Location = new System.Drawing.Point(551, 21);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 1;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // cmbContagem
            // 
            this.cmbContagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContagem.FormattingEnabled = true;
            this.cmbContagem.Location = new System.Drawing.Point(424, 22);
            this.cmbContagem.Name = "cmbContagem";
            this.cmbContagem.Size = new System.Drawing.Size(121, 21);
            this.cmbContagem.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selecione a contagem:";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.groupBox28);
            this.groupBox27.Controls.Add(this.groupBox29);
            this.groupBox27.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox27.Location = new System.Drawing.Point(510, 64);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(255, 375);
            this.groupBox27.TabIndex = 5;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Localização 3";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.dgvLocalizacao3);
            this.groupBox28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox28.Location = new System.Drawing.Point(3, 55);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(249, 317);
            this.groupBox28.TabIndex = 10;
            this.groupBox28.TabStop = false;
            // 
            // dgvLocalizacao3
            // 
            this.dgvLocalizacao3.AllowUserToAddRows = false;
            this.dgvLocalizacao3.AllowUserToDeleteRows = false;
            this.dgvLocalizacao3.AllowUserToOrderColumns = true;
            this.dgvLocalizacao3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocalizacao3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocalizacao3.Location = new System.Drawing.Point(3, 16);
            this.dgvLocalizacao3.Name = "dgvLocalizacao3";
            this.dgvLocalizacao3.ReadOnly = true;
            this.dgvLocalizacao3.Size = new System.Drawing.Size(243, 298);
            this.dgvLocalizacao3.TabIndex = 0;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.lblLocalizacao3);
            this.groupBox29.Controls.Add(this.label18);
            this.groupBox29.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox29.Location = new System.Drawing.Point(3, 16);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(249, 39);
            this.groupBox29.TabIndex = 9;
            this.groupBox29.TabStop = false;
            // 
            // lblLocalizacao3
            // 
            this.lblLocalizacao3.AutoSize = true;
            this.lblLocalizacao3.Location = new System.Drawing.Point(93, 16);
            this.lblLocalizacao3.Name = "lblLocalizacao3";
            this.lblLocalizacao3.Size = new System.Drawing.Size(35, 13);
            this.lblLocalizacao3.TabIndex = 9;
            this.lblLocalizacao3.Text = "label2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Nome do campo:";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Controls.Add(this.groupBox26);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox19.Location = new System.Drawing.Point(255, 64);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(255, 375);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Localização 2";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.dgvLocalizacao2);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox20.Location = new System.Drawing.Point(3, 55);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(249, 317);
            this.groupBox20.TabIndex = 10;
            this.groupBox20.TabStop = false;
            // 
            // dgvLocalizacao2
            // 
            this.dgvLocalizacao2.AllowUserToAddRows = false;
            this.dgvLocalizacao2.AllowUserToDeleteRows = false;
            this.dgvLocalizacao2.AllowUserToOrderColumns = true;
            this.dgvLocalizacao2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocalizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocalizacao2.Location = new System.Drawing.Point(3, 16);
            this.dgvLocalizacao2.Name = "dgvLocalizacao2";
            this.dgvLocalizacao2.ReadOnly = true;
            this.dgvLocalizacao2.Size = new System.Drawing.Size(243, 298);
            this.dgvLocalizacao2.TabIndex = 0;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.lblLocalizacao2);
            this.groupBox26.Controls.Add(this.label17);
            this.groupBox26.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox26.Location = new System.Drawing.Point(3, 16);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(249, 39);
            this.groupBox26.TabIndex = 9;
            this.groupBox26.TabStop = false;
            // 
            // lblLocalizacao2
            // 
            this.lblLocalizacao2.AutoSize = true;
            this.lblLocalizacao2.Location = new System.Drawing.Point(93, 15);
            this.lblLocalizacao2.Name = "lblLocalizacao2";
            this.lblLocalizacao2.Size = new System.Drawing.Size(35, 13);
            this.lblLocalizacao2.TabIndex = 9;
            this.lblLocalizacao2.Text = "label2";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Nome do campo:";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.groupBox25);
            this.groupBox18.Controls.Add(this.groupBox24);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox18.Location = new System.Drawing.Point(0, 64);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(255, 375);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Localização 1";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.dgvLocalizacao1);
            this.groupBox25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox25.Location = new System.Drawing.Point(3, 55);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(249, 317);
            this.groupBox25.TabIndex = 10;
            this.groupBox25.TabStop = false;
            // 
            // dgvLocalizacao1
            // 
            this.dgvLocalizacao1.AllowUserToAddRows = false;
            this.dgvLocalizacao1.AllowUserToDeleteRows = false;
            this.dgvLocalizacao1.AllowUserToOrderColumns = true;
            this.dgvLocalizacao1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocalizacao1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocalizacao1.Location = new System.Drawing.Point(3, 16);
            this.dgvLocalizacao1.Name = "dgvLocalizacao1";
            this.dgvLocalizacao1.ReadOnly = true;
            this.dgvLocalizacao1.Size = new System.Drawing.Size(243, 298);
            this.dgvLocalizacao1.TabIndex = 0;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.lblLocalizacao1);
            this.groupBox24.Controls.Add(this.label16);
            this.groupBox24.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox24.Location = new System.Drawing.Point(3, 16);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(249, 39);
            this.groupBox24.TabIndex = 9;
            this.groupBox24.TabStop = false;
            // 
            // lblLocalizacao1
            // 
            this.lblLocalizacao1.AutoSize = true;
            this.lblLocalizacao1.Location = new System.Drawing.Point(92, 15);
            this.lblLocalizacao1.Name = "lblLocalizacao1";
            this.lblLocalizacao1.Size = new System.Drawing.Size(35, 13);
            this.lblLocalizacao1.TabIndex = 9;
            this.lblLocalizacao1.Text = "label2";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Nome do campo:";
            // 
            // frmRelAcompanhamentoContagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelAcompanhamentoContagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acompanhamento de localizações";
            this.Load += new System.EventHandler(this.frmRelAcompanhamentoContagens_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao3)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao2)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocalizacao1)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbContagem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbConcluidas;
        private System.Windows.Forms.RadioButton rdbDuplicadas;
        private System.Windows.Forms.RadioButton rdbNaoConcluidas;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.DataGridView dgvLocalizacao3;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label lblLocalizacao3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.DataGridView dgvLocalizacao2;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label lblLocalizacao2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.DataGridView dgvLocalizacao1;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label lblLocalizacao1;
        private System.Windows.Forms.Label label16;
    }
}
