/*
 * Imports inventory count files from the Contagens folder beside the executable into the active
 * inventory's tables. The form lists files ending in .txt under "Não processados" and every other
 * file under "Processados". The Processar button starts ProcessaArquivos on a worker thread. That
 * method reads Config\Config.txt to pick one of two line formats, finds the inventory whose STATUS
 * is '1', and walks each .txt file line by line. Each line adds or sums a row in INVENTARIAR and
 * is logged in INVENTARIAR_GRP through the Funcoes helper. A file that wrote any line is renamed
 * with an .ok suffix, so the next listing shows it as done and the next run passes it over. The
 * worker reaches controls only through Invoke, and currentPosition and length carry each file's
 * progress between the read loop and UpdateProgressBarLinhas.
 */
namespace Invetario_Retaguarda
{
    using MySql.Data.MySqlClient;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Window that lists count files and imports them. Its controls are built in
    /// InitializeComponent, and the run state lives in the fields below, shared by the UI thread
    /// and the worker thread of a run.
    /// </summary>
    public class frmProcessarContagem : Form
    {
    
        private StatusStrip statusStrip1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private ListView listView2;
        private GroupBox groupBox3;
        private ListView listView1;
        private Button btnProcessar;
        private Button btnAtualizar;
        private MenuStrip menuStrip1;
        private IContainer components = null;
        /// <summary>
        /// Panel with the file name and the line progress bar. It is shown when a run starts and
        /// hidden again in the finally block of ProcessaArquivos.
        /// </summary>
        private Panel painelProgresso;
        private GroupBox groupBox5;
        private ProgressBar progressoLinhas;
        private Label label2;
        private Label label1;
        private Label lblArquivo;
        /// <summary>
        /// Characters of the current file read so far. It is set to 0 before each file and raised
        /// by UpdateProgressBarLinhas after each line.
        /// </summary>
        private long currentPosition = 0;
        /// <summary>
        /// Size in bytes of the file being read, taken from FileInfo.Length, and the divisor of the
        /// progress percentage. A zero-byte file has no lines, so the division is never reached for
        /// it.
        /// </summary>
        private long length;
        private string nomeArquivo;
        /// <summary>
        /// Database helper. RetornaTabelaAccess runs a query and returns a table whose Rows are
        /// read here, and ExecutaScript runs a command. Both take the values for the SQL's ? marks
        /// after the text, listed in the order the marks appear.
        /// </summary>
        private Funcoes func = new Funcoes();
        public frmProcessarContagem()
        {
            // Only builds the controls; the file lists are filled later by the Load handler.
            this.InitializeComponent();



        }

        /// <summary>
        /// Releases the designer's components container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two list groups are docked left side by side, 390 pixels each,
        /// above a bottom bar holding Atualizar and Processar. The progress panel starts hidden in
        /// the middle of the form. This method also wires both button clicks and the form's Load
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProcessarContagem));
            this.statusStrip1 = new StatusStrip();
            this.groupBox1 = new GroupBox();
            this.painelProgresso = new Panel();
            this.groupBox5 = new GroupBox();
            this.lblArquivo = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.progressoLinhas = new ProgressBar();
            this.groupBox4 = new GroupBox();
            this.listView2 = new ListView();
            this.groupBox3 = new GroupBox();
            this.listView1 = new ListView();
            this.groupBox2 = new GroupBox();
            this.btnProcessar = new Button();
            this.btnAtualizar = new Button();
            this.menuStrip1 = new MenuStrip();
            this.groupBox1.SuspendLayout();
            this.painelProgresso.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(784, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.painelProgresso);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(784, 415);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // painelProgresso
            // 
            this.painelProgresso.Controls.Add(this.groupBox5);
            this.painelProgresso.Location = new Point(282, 152);
            this.painelProgresso.Name = "painelProgresso";
            this.painelProgresso.Size = new Size(221, 110);
            this.painelProgresso.TabIndex = 5;
            this.painelProgresso.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblArquivo);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.progressoLinhas);
            this.groupBox5.Dock = DockStyle.Fill;
            this.groupBox5.Location = new Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(221, 110);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new Point(62, 31);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new Size(0, 13);
            this.lblArquivo.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Linhas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Arquivo:";
            // 
            // progressoLinhas
            // 
            this.progressoLinhas.Location = new Point(7, 75);
            this.progressoLinhas.Name = "progressoLinhas";
            this.progressoLinhas.Size = new Size(208, 23);
            this.progressoLinhas.Style = ProgressBarStyle.Continuous;
            this.progressoLinhas.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.listView2);
            this.groupBox4.Dock = DockStyle.Left;
            this.groupBox4.Location = new Point(393, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(390, 343);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Processados";
            // 
            // listView2
            // 
            this.listView2.Dock = DockStyle.Fill;
            this.listView2.Location = new Point(3, 16);
            this.listView2.Name = "listView2";
            this.listView2.Size = new Size(384, 324);
            this.listView2.TabIndex = 3;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = View.List;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.Dock = DockStyle.Left;
            this.groupBox3.Location = new Point(3, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(390, 343);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Não processados";
            // 
            // listView1
            // 
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(3, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(384, 324);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.List;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnProcessar);
            this.groupBox2.Controls.Add(this.btnAtualizar);
            this.groupBox2.Dock = DockStyle.Bottom;
            this.groupBox2.Location = new Point(3, 359);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(778, 53);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // btnProcessar
            // 
            this.btnProcessar.Image = ((Image)(resources.GetObject("btnProcessar.Image")));
            this.btnProcessar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnProcessar.Location = new Point(670, 14);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new Size(99, 33);
            this.btnProcessar.TabIndex = 1;
            this.btnProcessar.Text = "Processar";
            this.btnProcessar.UseVisualStyleBackColor = true;
            this.btnProcessar.Click += new EventHandler(this.btnProcessar_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Image = ((Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAtualizar.Location = new Point(570, 14);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new Size(94, 33);
            this.btnAtualizar.TabIndex = 0;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new EventHandler(this.btnAtualizar_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(784, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // frmProcessarContagem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessarContagem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Processar Contagem";
            this.Load += new EventHandler(this.frmProcessarContagem_Load);
            this.groupBox1.ResumeLayout(false);
            this.painelProgresso.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fills both lists from the Contagens folder next to the executable, and Atualizar calls
        /// it again to refresh. Clearing first keeps a refresh from listing a file twice.
        /// </summary>
        private void frmProcessarContagem_Load(object sender, EventArgs e)
        {

            try
            {
                listView1.Clear();
                listView2.Clear();
                DirectoryInfo df = new DirectoryInfo(Application.StartupPath + @"\Contagens");


                // GetFiles lists only files directly inside the folder, not subfolders. It throws
                // DirectoryNotFoundException when the folder is absent, which the first catch
                // handles.
                FileInfo[] fi = df.GetFiles();



                foreach (FileInfo file in fi)
                {
                    // The extension match is exact and case-sensitive: a.txt goes to the pending
                    // list, while a.TXT or a renamed a.txt.ok goes to the processed list.
                    if (file.Extension == ".txt")
                        listView1.Items.Add(file.Name);
                    else
                        listView2.Items.Add(file.Name);

                }
           }
            catch(DirectoryNotFoundException)
            {
                // The message tells the user to create the folder and reopen the screen.
                MessageBox.Show("O diretório \'Contagens\' não foi localizado na pasta raiz do executável.\nCrie o diretório e copie os arquivos de contagem para dentro do mesmo e execute novamente a abertura da tela de processamento.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Both buttons read the same folder, so both are disabled. With Atualizar off,
                // they stay disabled until the form is opened again.
                btnAtualizar.Enabled = false;
                btnProcessar.Enabled = false;
                
            }
            catch(Exception err2)
            {
                // Any other failure, such as denied access to the folder, is only reported. The
                // buttons stay usable, so Atualizar can retry.
                MessageBox.Show("Não foi possível listar os arquivos de contagem.\n\n" + err2.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Reuses the Load handler, which clears and refills both lists.
            this.frmProcessarContagem_Load(sender, e);
        }
        private void ProcessaArquivosStatus()
        {
            try
            {
                GC.Collect();
                // Invoke runs the change on the thread that owns the panel, so this can be called
                // from a worker thread.
                painelProgresso.Invoke((new Action(() => painelProgresso.Visible = true)));
    
            }
            catch (OutOfMemoryException)
            {
                MessageBox.Show("Out of Memory.");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }
        private void UpdateProgressBarArquivo(int lineLength)
        {
          
            // Copies nomeArquivo into lblArquivo through Invoke, so the call works from the worker
            // thread.
            lblArquivo.Invoke(new Action(() => lblArquivo.Text = nomeArquivo));
        
         
        }

        

        /// <summary>
        /// Advances the bar after a line of lineLength characters. Example: with length 2000, lines
        /// of 400 and 600 characters put currentPosition at 400 and then 1000, so the bar shows 20
        /// and then 50.
        /// </summary>
        private void UpdateProgressBarLinhas(int lineLength)
        {

            // Within a file currentPosition only grows; ProcessaArquivos sets it back to 0 before
            // each file.
            currentPosition += lineLength;
            // Decimal division keeps the fraction until the cast to int truncates it. A third of
            // the file gives 33, where integer division of the two longs would give 0 until the
            // very end.
            int progressoPorc = (int)((decimal)currentPosition / (decimal)length * 100);
            // The bar is set only when the caller is off the UI thread, which holds for the worker
            // thread that runs ProcessaArquivos.
            if (progressoLinhas.InvokeRequired)
            {

                // ProgressBar.Value throws ArgumentOutOfRangeException above Maximum, which is
                // left at its default of 100. A position past length is therefore shown as 100.
                if (progressoPorc <= 100)
                    progressoLinhas.Invoke((Action)(() => progressoLinhas.Value = (int)(((decimal)currentPosition / (decimal)length) * 100)));
                else
                    progressoLinhas.Invoke((Action)(() => progressoLinhas.Value = 100));

                    

            }

          
        }


        /// <summary>
        /// A count file's field as SQL reads it: 'text' (a quote doubled inside it), NULL or a number.
        /// </summary>
        private static object ValorSql(string campo)
        {
            // Spaces around the field are removed first, so " 'x' " and "'x'" read alike.
            campo = campo.Trim();
            // Requiring a length above 1 keeps a lone quote from counting as both the opening and
            // the closing quote; the field "'" falls through to the number parse and throws.
            if (campo.Length > 1 && campo.StartsWith("'") && campo.EndsWith("'"))
            {
                // Examples: 'O''Brien' gives O'Brien, and '' gives an empty string.
                return campo.Substring(1, campo.Length - 2).Replace("''", "'");
            }
            // NULL matches in any letter case and becomes DBNull.Value, the ADO.NET marker for a
            // database NULL.
            if (campo.ToUpper() == "NULL")
            {
                return DBNull.Value;
            }
            // Anything else must be a number in invariant form. 12.5, -3 and 1e3 parse, but 12,5
            // throws FormatException, which ends the whole run in the catch of ProcessaArquivos
            // with the file and line shown.
            return decimal.Parse(campo, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Body of a run on the worker thread. It reads the format flag from the config file, finds
        /// the active inventory, and imports each file in Contagens, renaming it to .ok if any line
        /// was written. At the end it reports and refreshes the form. Any exception ends the run at
        /// once; rows written and files renamed before it stay as they are.
        /// </summary>
        private void ProcessaArquivos()
        {
         
             // text, arquivo and numero_linha live outside the loops so the catch can show the
             // failing file, its line number and the line's content.
             string text = "";
             string arquivo = "";
             // numero_linha is not reset between files, so the number shown counts lines across
             // all files read in this run.
             int numero_linha = 0;
             // Declared here so the finally block can close a file left open by an exception.
             StreamReader arquivoLido = null;

            try
            {
                try
                {
                    string configFile = "";
                    // The file is read with Encoding.Default and detection on, so a byte-order
                    // mark, if present, decides the encoding instead.
                    using (StreamReader config = new StreamReader(Application.StartupPath + @"\Config\Config.txt", System.Text.Encoding.Default, true))
                    {
                        // Peek returns -1 at the end of the stream, which ends the loop.
                        while (config.Peek() > 0)
                        {
                            string linha;
                            string[] dados;
                            linha = config.ReadLine();
                            // Config lines are pipe-separated. The line keyed 00 sets configFile
                            // to its second field, and a later 00 line overrides an earlier one. A
                            // 00 line without a pipe throws IndexOutOfRangeException on dados[1].
                            dados = linha.Split('|');

                            if (dados[0] == "00")
                                configFile = dados[1];
                        }
                    }
                    // The active inventory is the first row of INVENTARIO with STATUS '1'. With no
                    // such row the run reports and does nothing else.
                    if (func.RetornaTabelaAccess("SELECT ID FROM INVENTARIO WHERE STATUS = '1'").Rows.Count > 0)
                    {

                        int contaArquivo = 0;
                        
                        short idInventario;

                        // Convert.ToInt16 throws OverflowException for an id beyond the short
                        // range, which ends the run in the catch.
                        idInventario = Convert.ToInt16(func.RetornaTabelaAccess("SELECT ID FROM INVENTARIO WHERE STATUS = '1'").Rows[0][0].ToString());
                        // An id of 0 is treated as no open inventory.
                        if (idInventario != 0)
                        {
                            bool gravado;
                            gravado = false;
                            bool existe;
                            existe = false;
                            bool processado;
                            processado = false;
                            // An audit file refused for want of its count: no success is told for the run.
                            bool recusado;
                            recusado = false;

                            // The folder is read again instead of taken from the lists, so files
                            // added since the last refresh are included.
                            DirectoryInfo df = new DirectoryInfo(Application.StartupPath + @"\Contagens");
                            foreach (FileInfo file in df.GetFiles())
                            {

                                // processado becomes true as soon as the folder holds any file;
                                // the checks after the loop decide whether success is reported.
                                // gravado and existe start over for each file.
                                processado = true;
                                gravado = false;
                                existe = false;

                                // The label and bar are reset through Invoke because this code
                                // runs on the worker thread.
                                lblArquivo.Invoke((new Action(() => lblArquivo.Text = file.Name)));
                                progressoLinhas.Invoke((new Action(() => progressoLinhas.Value = 0)));
                                currentPosition = 0;

                                arquivo = file.Name;
                                length = file.Length;
                                // Only .txt files are read; a renamed .ok file, or a file of any
                                // other kind, is passed over.
                                if (file.Extension == ".txt")
                                {
                                    // configFile 0 selects the comma-separated SQL-value format.
                                    // Any other value, including the empty string left when
                                    // Config.txt has no 00 line, selects the semicolon format in
                                    // the else branch.
                                    if (configFile == "0")
                                    {
                                        // contaArquivo counts the .txt files opened, whatever
                                        // their outcome.
                                        contaArquivo++;

                                        // Count files are read as ISO-8859-1 (Latin-1), one byte
                                        // per character.
                                        arquivoLido = new StreamReader(file.FullName, Encoding.GetEncoding("ISO-8859-1"));
                                        while (!arquivoLido.EndOfStream)
                                        {
                                            string linha;
                                            string[] dados;
                                            linha = arquivoLido.ReadLine();
                                            text = linha;
                                            numero_linha++;

                                            // Each field is an SQL value: 'text' (a comma inside the quotes belongs to it), a number or NULL.
                                            dados = Regex.Split(linha, ",(?=(?:[^']*'[^']*')*[^']*$)");
                                            // Example of the split: in 7,'A,1',3 the comma inside
                                            // 'A,1' has an odd number of quotes after it and does
                                            // not split. registro holds the converted fields in
                                            // the column order of the 15-column INSERT, with
                                            // idInventario appended as INVENTARIO: 0 operator, 1
                                            // date, 2 to 4 locations, 5 barcode, 6 SKU, 7
                                            // quantity, 8 lot, 9 validity, 10 serial, 11 status,
                                            // 12 count, 13 audit flag. A line must carry exactly
                                            // 14 fields for the marks to match the columns.
                                            object[] registro = dados.Select(ValorSql).Concat(new object[] { idInventario }).ToArray();
                                            // One ? per value, so 15 values give 15 marks and the
                                            // values travel as parameters rather than inside the
                                            // SQL text.
                                            string marcadores = string.Join(",", registro.Select(v => "?"));

                                            // Field 13 chooses the branch: 0 is a count line and 1
                                            // an audit line. A line with any other value writes
                                            // nothing but still moves the progress bar.
                                            if (dados[13].Trim() == "0")
                                            {
                                                // existe tells whether INVENTARIAR already has this
                                                // barcode at the same three locations, lot,
                                                // validity, serial and count for this inventory. If
                                                // it does, the quantity is summed into that row
                                                // instead of adding a new one.
                                                if (func.RetornaTabelaAccess("select * from INVENTARIAR where COD_BARRAS = ?" +
                                                    " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                    " and lote = ? and validade = ? and serie = ?" +
                                                    " and contagem = ? and inventario = ?", registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario).Rows.Count > 0)
                                                    existe = true;
                                                else
                                                    existe = false;

                                                // The duplicate check runs only until the file
                                                // writes its first line. After that, the file's own
                                                // INVENTARIAR_GRP rows would match it, so later
                                                // lines skip the check.
                                                if (gravado == false)
                                                {
                                                    // A row in INVENTARIAR_GRP with the same operator,
                                                    // locations, lot, validity, serial and count means a
                                                    // file like this one was already imported, so the
                                                    // user is asked before anything is written.
                                                    if (func.RetornaTabelaAccess("select * from INVENTARIAR_GRP where id_operador = ?" +
                                                        " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                        " and lote = ? and validade = ? and serie = ?" +
                                                        " and contagem = ? and inventario = ?", registro[0], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario).Rows.Count > 0)
                                                    {
                                                        // OK imports this line. Because gravado then becomes
                                                        // true, the rest of the file is imported without
                                                        // asking again.
                                                        if (MessageBox.Show("O arquivo:\n\n" + file.Name + "\n\nTem as mesmas características como operador, localização e contagem de outro arquivo já processado.\n\nPara analizar o arquivo clique em cancelar, e este arquivo não será processado.\n\nSe tiver certeza de seu conteúdo clique em OK e os registros serão adicionados.", "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                                        {
                                                            if (existe == true)
                                                            {
                                                                // IIf treats a NULL quantity as 0: adding 5 to NULL
                                                                // gives 5, and adding 5 to 3 gives 8. The quantity
                                                                // comes first in the values because its mark comes
                                                                // first, followed by the row's key.
                                                                func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                                    " where COD_BARRAS = ?" +
                                                                    " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                                    " and lote = ? and validade = ? and serie = ?" +
                                                                    " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);

                                                                // Every written line is also logged whole in
                                                                // INVENTARIAR_GRP, which the duplicate checks read.
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                                gravado = true;
                                                            }
                                                            else
                                                            {
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                                gravado = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Cancel leaves the file's loop with gravado false.
                                                            // Nothing from the file has been written, and it
                                                            // keeps its .txt name for a later run.
                                                            break;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // No earlier import matched, so the line is written
                                                        // as it would be after OK.
                                                        if (existe == true)
                                                        {
                                                            func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                                " where COD_BARRAS = ?" +
                                                                " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                                " and lote = ? and validade = ? and serie = ?" +
                                                                " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);

                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                            gravado = true;
                                                        }
                                                        else
                                                        {
                                                            func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                            gravado = true;
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    // Later lines of a file that is already writing skip
                                                    // the check and go straight to the write.
                                                    if (existe == true)
                                                    {
                                                        func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                            " where COD_BARRAS = ?" +
                                                            " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                            " and lote = ? and validade = ? and serie = ?" +
                                                            " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);

                                                        func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                        gravado = true;
                                                    }
                                                    else
                                                    {
                                                        func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                        func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);
                                                        gravado = true;
                                                    }

                                                }

                                            }
                                            else if (dados[13].Trim() == "1")
                                            {
                                                // An audit line needs a non-audit row (auditoria =
                                                // 0) at the same locations, lot, validity, serial
                                                // and count. The barcode is not part of this check.
                                                if (func.RetornaTabelaAccess("select * from INVENTARIAR where localizacao1 = ?" +
                                                    " and localizacao2 = ? and localizacao3 = ?" +
                                                    " and lote = ? and validade = ? and serie = ?" +
                                                    " and contagem = ? and auditoria = 0 and inventario = ?", registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario).Rows.Count > 0)
                                                {

                                                    if (gravado == false)
                                                    {
                                                        // Here the audit flag registro[13] is part of the
                                                        // match, so only an earlier audit import by the same
                                                        // operator at the same place makes the user choose.
                                                        if (func.RetornaTabelaAccess("select * from INVENTARIAR_GRP where id_operador = ?" +
                                                            " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                            " and lote = ? and validade = ? and serie = ?" +
                                                            " and contagem = ? and auditoria = ? and inventario = ?", registro[0], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], registro[13], idInventario).Rows.Count > 0)
                                                        {
                                                            if (MessageBox.Show("O arquivo de auditoria:\n\n" + file.Name + "\n\nTem as mesmas características como operador, localização e contagem de outro arquivo de auditoria já processado.\n\nPara analizar o arquivo clique em cancelar, e este arquivo não será processado.\n\nSe tiver certeza de seu conteúdo clique em OK e os registros serão adicionados.", "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                                            {
                                                                // Audit lines fill QTD_AUDITORIA instead of QTD, in
                                                                // both the log row and the summed INVENTARIAR row.
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD_AUDITORIA,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);

                                                                // This UPDATE also matches on barcode. An audit line
                                                                // whose barcode has no count row therefore updates
                                                                // nothing, while its log row is still inserted.
                                                                func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                                    " where COD_BARRAS = ?" +
                                                                    " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                                    " and lote = ? and validade = ? and serie = ?" +
                                                                    " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);
                                                                gravado = true;
                                                            }
                                                            else
                                                            {
                                                                // Cancel skips the rest of the file, as in the count
                                                                // branch.
                                                                break;
                                                            }

                                                        }
                                                        else
                                                        {
                                                            // No earlier audit import matched, so the audit line
                                                            // is logged and summed without asking.
                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD_AUDITORIA,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);

                                                            func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                                " where COD_BARRAS = ?" +
                                                                " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                                " and lote = ? and validade = ? and serie = ?" +
                                                                " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);
                                                            gravado = true;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,DATA,LOCALIZACAO1,LOCALIZACAO2,LOCALIZACAO3,COD_BARRAS,SKU,QTD_AUDITORIA,LOTE,VALIDADE,SERIE,STATUS,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (" + marcadores + ")", registro);

                                                        func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                            " where COD_BARRAS = ?" +
                                                            " and localizacao1 = ? and localizacao2 = ? and localizacao3 = ?" +
                                                            " and lote = ? and validade = ? and serie = ?" +
                                                            " and contagem = ? and inventario = ?", registro[7], registro[5], registro[2], registro[3], registro[4], registro[8], registro[9], registro[10], registro[12], idInventario);
                                                        gravado = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // The loop stops for this file, which keeps its .txt
                                                    // name, and the run moves on to the next file.
                                                    MessageBox.Show("Para o processamento de um arquivo de auditoria é necessário de que o arquivo de contagem da mesma localização, tenha sido processado anterioemente.\n\nO arquivo " + file.Name + " não será processado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                    gravado = false;
                                                    recusado = true;
                                                    break;
                                                }
                                            }
                                            // text.Length counts the line's characters without its
                                            // line break.
                                            UpdateProgressBarLinhas(text.Length);
                                        }
                                        // The reader is closed before the rename, because Windows
                                        // does not move a file the reader still holds open.
                                        arquivoLido.Close();
                                        arquivoLido.Dispose();

                                        try
                                        {
                                            // Only a file that wrote at least one line is marked
                                            // done.
                                            if (gravado == true)
                                            {
                                                // Example: C01.txt becomes C01.txt.ok, whose .ok
                                                // extension moves it to the processed list.
                                                File.Move(file.FullName, file.DirectoryName + @"\" + file.Name + ".ok");
                                            }
                                        }
                                        catch (IOException)
                                        {
                                            if (gravado == true)
                                            {
                                                // If the move fails, for instance because an .ok
                                                // file of that name exists, the current date and
                                                // time with slashes and colons removed is added
                                                // before .ok. Its exact form follows the machine's
                                                // culture settings.
                                                File.Move(file.FullName, file.DirectoryName + @"\" + file.Name + DateTime.Now.ToString().Replace("/", "").Replace(":", "").Trim() + ".ok");
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Semicolon format: field 0 is the operator, 1 and 2 are
                                        // locations, 3 the product code and 4 the quantity. The
                                        // count is always 1, and files whose names start with AUD
                                        // are audits.
                                        contaArquivo++;

                                        arquivoLido = new StreamReader(file.FullName, Encoding.GetEncoding("ISO-8859-1"));
                                        while (!arquivoLido.EndOfStream)
                                        {
                                            string linha;
                                            string[] dados;
                                            linha = arquivoLido.ReadLine();
                                            text = linha;
                                            numero_linha++;
                                            string cod_sem_digito_verificador;

                                            // A line without a semicolon gives one field and is
                                            // skipped by the length checks below. A line with two
                                            // or three fields throws on dados[3].
                                            dados = linha.Split(';');
                                            cod_sem_digito_verificador = "";

                                            if (dados.Length > 1)
                                            {
                                                // The barcode key is derived from field 3 according
                                                // to its length, with dots included in the length
                                                // test.
                                                if (dados[3] != "" && dados[3].Length > 15)
                                                {
                                                    cod_sem_digito_verificador = dados[3].Replace(".", "");
                                                    // Longer than 15: dots are removed, then the result
                                                    // is characters 5 to 8, five zeros, and the first
                                                    // character. Example: 1234567890123456 gives 6789 +
                                                    // 00000 + 1 = 6789000001.
                                                    cod_sem_digito_verificador = cod_sem_digito_verificador.Substring(5, 4) + "00000" + cod_sem_digito_verificador.Substring(0, 1);
                                                }
                                                else if (dados[3] != "" && dados[3].Length >= 13 && dados[3].Length <= 15)
                                                {
                                                    // 13 to 15 characters: the first 10 are kept, then
                                                    // dots are removed. Example: 7891234567890 gives
                                                    // 7891234567.
                                                    cod_sem_digito_verificador = dados[3].Substring(0, 10).Replace(".", "");
                                                }
                                                else
                                                {
                                                    // Up to 12 characters, or empty: the code with dots
                                                    // removed, so 12.345 gives 12345.
                                                    cod_sem_digito_verificador = dados[3].Replace(".", "");
                                                }

                                                // existe is judged against count-1 rows with this
                                                // barcode at the two locations. Lot, validity and
                                                // serial are not used in this format.
                                                if (func.RetornaTabelaAccess("select * from INVENTARIAR where COD_BARRAS = ?" +
                                                    " and localizacao1 = ? and localizacao2 = ?" +
                                                    " and contagem = 1 and inventario = ?", cod_sem_digito_verificador, dados[1], dados[2], idInventario).Rows.Count > 0)
                                                    existe = true;
                                                else
                                                    existe = false;
                                            }

                                            if (dados.Length > 1)
                                            {
                                                // A name starting with AUD in upper case marks an
                                                // audit file; any other name is a count file.
                                                if (file.Name.Substring(0, 3) != "AUD")
                                                {
                                                    if (gravado == false)
                                                    {
                                                        // The operator goes through ValorSql so it compares
                                                        // as a number, while the locations are passed as raw
                                                        // text.
                                                        if (func.RetornaTabelaAccess("select * from INVENTARIAR_GRP where id_operador = ?" +
                                                            " and localizacao1 = ? and localizacao2 = ?" +
                                                            " and contagem = 1 and inventario = ?", ValorSql(dados[0]), dados[1], dados[2], idInventario).Rows.Count > 0)
                                                        {
                                                            // OK imports this line and, through gravado, the
                                                            // rest of the file without asking again.
                                                            if (MessageBox.Show("O arquivo:\n\n" + file.Name + "\n\nTem as mesmas características como operador e localização de outro arquivo já processado.\n\nPara analizar o arquivo clique em cancelar, e este arquivo não será processado.\n\nSe tiver certeza de seu conteúdo clique em OK e os registros serão adicionados.", "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                                            {
                                                                if (existe == true)
                                                                {
                                                                    // The quantity goes through ValorSql, so 3.5 adds
                                                                    // 3.5, and text that is not a number ends the run.
                                                                    func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                                        " where COD_BARRAS = ?" +
                                                                        " and localizacao1 = ? and localizacao2 = ?" +
                                                                        " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);

                                                                    // DATA gets today's date as text in the machine's
                                                                    // short date format, and SKU gets the product code
                                                                    // with dots removed.
                                                                    func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                        ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                                    gravado = true;
                                                                }
                                                                else
                                                                {
                                                                    func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                        ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());

                                                                    func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                        ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                                    gravado = true;
                                                                }

                                                            }
                                                            else
                                                            {
                                                                // Cancel leaves the file unwritten and with its .txt
                                                                // name.
                                                                break;
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (existe == true)
                                                            {
                                                                func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                                    " where COD_BARRAS = ?" +
                                                                    " and localizacao1 = ? and localizacao2 = ?" +
                                                                    " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);

                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                    ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                                gravado = true;
                                                            }
                                                            else
                                                            {
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                    ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());

                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                    ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                                gravado = true;
                                                            }

                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Later lines of a file already writing skip the
                                                        // duplicate check.
                                                        if (existe == true)
                                                        {
                                                            func.ExecutaScript("UPDATE INVENTARIAR SET QTD =  IIf(qtd Is Null, 0, qtd) + ?" +
                                                                " where COD_BARRAS = ?" +
                                                                " and localizacao1 = ? and localizacao2 = ?" +
                                                                " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);

                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                            gravado = true;
                                                        }
                                                        else
                                                        {
                                                            func.ExecutaScript("INSERT INTO INVENTARIAR (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());

                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD,CONTAGEM,INVENTARIO,DATA) VALUES (?,?,?,?,?,?,1,?,?)",
                                                                ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), ValorSql(dados[4]), idInventario, DateTime.Now.ToShortDateString());
                                                            gravado = true;
                                                        }

                                                    }

                                                }
                                                else
                                                {
                                                    // An audit file needs a count-1 row at the same two
                                                    // locations, whatever its barcode.
                                                    if (func.RetornaTabelaAccess("select * from INVENTARIAR where localizacao1 = ?" +
                                                        " and localizacao2 = ? and contagem = 1 and inventario = ?", dados[1], dados[2], idInventario).Rows.Count > 0)
                                                    {
                                                        if (gravado == false)
                                                        {
                                                            // Only an earlier audit import (auditoria = 1) by
                                                            // the same operator at the same place triggers the
                                                            // question.
                                                            if (func.RetornaTabelaAccess("select * from INVENTARIAR_GRP where id_operador = ?" +
                                                                " and localizacao1 = ? and localizacao2 = ?" +
                                                                " and contagem = 1 and auditoria = 1 and inventario = ?", ValorSql(dados[0]), dados[1], dados[2], idInventario).Rows.Count > 0)
                                                            {
                                                                if (MessageBox.Show("O arquivo de auditoria:\n\n" + file.Name + "\n\nTem as mesmas características como operador, localização e contagem de outro arquivo de auditoria já processado.\n\nPara analizar o arquivo clique em cancelar, e este arquivo não será processado.\n\nSe tiver certeza de seu conteúdo clique em OK e os registros serão adicionados.", "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                                                {
                                                                    // AUDITORIA is written as '1' and CONTAGEM as 1
                                                                    // inside the SQL text, and this insert has no DATA
                                                                    // column.
                                                                    func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD_AUDITORIA,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (?,?,?,?,?,?,1,'1',?)",
                                                                        ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), dados[4], idInventario);

                                                                    // Adds the audit quantity to the matching count-1
                                                                    // row; with no row for this barcode, the update
                                                                    // changes nothing.
                                                                    func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                                        " where COD_BARRAS = ?" +
                                                                        " and localizacao1 = ? and localizacao2 = ?" +
                                                                        " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);
                                                                    gravado = true;
                                                                }
                                                                else
                                                                {
                                                                    // Cancel skips the rest of the audit file.
                                                                    break;
                                                                }

                                                            }
                                                            else
                                                            {
                                                                func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD_AUDITORIA,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (?,?,?,?,?,?,1,'1',?)",
                                                                    ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), dados[4], idInventario);

                                                                func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                                    " where COD_BARRAS = ?" +
                                                                    " and localizacao1 = ? and localizacao2 = ?" +
                                                                    " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);
                                                                gravado = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR,LOCALIZACAO1,LOCALIZACAO2,COD_BARRAS,SKU,QTD_AUDITORIA,CONTAGEM,AUDITORIA,INVENTARIO) VALUES (?,?,?,?,?,?,1,'1',?)",
                                                                ValorSql(dados[0]), dados[1], dados[2], cod_sem_digito_verificador, dados[3].Replace(".", ""), dados[4], idInventario);

                                                            func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA =  IIf(qtd_auditoria Is Null, 0, qtd_auditoria) + ?" +
                                                                " where COD_BARRAS = ?" +
                                                                " and localizacao1 = ? and localizacao2 = ?" +
                                                                " and contagem = 1 and inventario = ?", ValorSql(dados[4]), cod_sem_digito_verificador, dados[1], dados[2], idInventario);
                                                            gravado = true;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // Same refusal as in the comma format: the file
                                                        // keeps its .txt name and no success message is
                                                        // shown.
                                                        MessageBox.Show("Para o processamento de um arquivo de auditoria é necessário de que o arquivo de contagem da mesma localização, tenha sido processado anterioemente.\n\nO arquivo " + file.Name + " não será processado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        gravado = false;
                                                        recusado = true;
                                                        break;
                                                    }

                                                }
                                            }

                                            // Progress moves for every line read, whether or not
                                            // it was written.
                                            UpdateProgressBarLinhas(text.Length);
                                        }
                                        arquivoLido.Close();
                                        arquivoLido.Dispose();

                                        try
                                        {
                                            if (gravado == true)
                                            {
                                                File.Move(file.FullName, file.DirectoryName + @"\" + file.Name + ".ok");
                                            }
                                        }
                                        catch (IOException)
                                        {
                                            if (gravado == true)
                                            {
                                                File.Move(file.FullName, file.DirectoryName + @"\" + file.Name + DateTime.Now.ToString().Replace("/", "").Replace(":", "").Trim() + ".ok");
                                            }
                                        }

                                    }

                                }


                            }
                            // contaArquivo stays 0 when the folder held no .txt file, and
                            // processado is cleared so no success message follows.
                            if (contaArquivo == 0)
                            {
                                MessageBox.Show("Não existe arquivos para processar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                processado = false;
                            }

                            // A file skipped with Cancel does not block this message; only a
                            // refused audit file does.
                            if (processado == true && recusado == false)
                            {

                                MessageBox.Show("Processamento realizado com sucesso!!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // Reached when the STATUS '1' row has id 0.
                            MessageBox.Show("O inventário não foi aberto, para processar as contágens é necessário a abertura de um inventário.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show("É necessário que exista um inventário cadastrado e com o Status 1(Ativo) para poder efetuar o processamento das contagens", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }


                }
                catch (Exception erro)
                {
                    // Parse, index and database errors all end here and stop the run, and files
                    // handled before the error stay renamed.
                    MessageBox.Show("Ocorreu um erro durante o processamento do arquivo: " + arquivo + " na linha: " + numero_linha + " com o conteúdo: \n\n" + text + "\n\nO processamento não pôde continuar. Corrija o arquivo. \n" + erro.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Calling Dispose again after the Dispose in the loop has no further effect.
                if (arquivoLido != null)
                {
                    arquivoLido.Dispose();
                }
                // This runs on the worker thread, so each control change goes through Invoke. The
                // button enabled here is the one btnProcessar_Click disabled.
                painelProgresso.Invoke((new Action(() => painelProgresso.Visible = false)));
                btnProcessar.Invoke((new Action(() => btnProcessar.Enabled = true)));
                // The lists are rebuilt as in the Load handler, so files renamed in this run now
                // show as processed.
                listView1.Invoke((new Action(() => listView1.Clear())));
                listView2.Invoke((new Action(() => listView2.Clear())));
                DirectoryInfo df = new DirectoryInfo(Application.StartupPath + @"\Contagens");
                foreach (FileInfo file in df.GetFiles())
                {

                    if (file.Extension == ".txt")
                        listView1.Invoke((new Action(() => listView1.Items.Add(file.Name))));
                    else
                        listView2.Invoke((new Action(() => listView2.Items.Add(file.Name))));

                    
                }
                
            }
        }

        /// <summary>
        /// Starts a run on a new thread, so the form keeps responding while files are read and the
        /// database is written.
        /// </summary>
        private void btnProcessar_Click(object sender, EventArgs e)
        {
            // The panel is shown here on the UI thread before the worker starts, so it is visible
            // while the first file is opened.
            painelProgresso.Visible = true;
            // One run at a time: the run's thread enables the button again when it ends.
            btnProcessar.Enabled = false;
            Thread work;
            // A new Thread is a foreground thread by default, so the process stays alive until the
            // run ends.
            work = new Thread(ProcessaArquivos);
            work.Start();
        }

      
    }
}
