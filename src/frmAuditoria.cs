/*
 * Lets an operator enter audit quantities for the items of the inventory whose status is '1' and
 * writes them to the database. Load fills the operator and count lists, finds that inventory's ID
 * and binds a grid of its INVENTARIAR rows joined to ITENS, where only the sixth column can be
 * edited. The filter button rebuilds the query with extra AND clauses kept in filtro. The save
 * button walks every grid row, updating, inserting or deleting the matching INVENTARIAR_GRP audit
 * record and setting QTD_AUDITORIA on the INVENTARIAR row, then reloads the grid with the same
 * filter. All SQL is built as text and run through Funcoes, with Texto and Numero preparing the
 * values.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Invetario_Retaguarda
{
    public partial class frmAuditoria : Form
    {
        /// <summary>
        /// ID of the inventory with status '1', set in Load and placed unquoted after INVENTARIO =
        /// in every grid query; it stays empty when Load finds no such inventory.
        /// </summary>
        private string inventario = "";
        /// <summary>
        /// Shared helper that runs every query (RetornaTabelaAccess) and every command
        /// (ExecutaScript) of this form.
        /// </summary>
        private Funcoes func = new Funcoes();
        /// <summary>
        /// Extra AND clauses built by the filter button, empty at first; the save button appends
        /// the same text when it reloads the grid, so the view stays filtered after saving.
        /// </summary>
        private string filtro = "";

        public frmAuditoria()
        {
            // InitializeComponent must run first, because the toolbar text boxes adjusted below
            // are created there.
            InitializeComponent();
            // Mono sizes an empty ToolStripTextBox to its text (already 0 wide here); keep the designer's width.
            txtCodBarras.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            txtSKU.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
        }

        /// <summary>
        /// Turns a cell value into text for a quoted SQL literal by doubling each single quote, so
        /// 12'A becomes 12''A; a null or DBNull value gives an empty string.
        /// </summary>
        private static string Texto(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Returns the text unchanged after checking that it parses as an invariant-culture number,
        /// so it can be placed unquoted in SQL. Empty or non-numeric input throws FormatException,
        /// which the callers' catch blocks report.
        /// </summary>
        private static string Numero(object valor)
        {
            string texto = Convert.ToString(valor).Trim();
            decimal resultado;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator, so 1.5 and -2 pass while 1,5 throws.
            if (!decimal.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out resultado))
            {
                throw new FormatException();
            }
            return texto;
        }

        private void frmAuditoria_Load(object sender, EventArgs e)
        {
            // Builds the operator list: a blank first entry with Value 0, then one entry per
            // OPERADOR row showing column 1 as text and holding column 0, the ID, as text in
            // Value.
            DataTable usu = func.RetornaTabelaAccess("SELECT ID, OPERADOR FROM OPERADOR");
            ComboboxItem item0 = new ComboboxItem();
            item0.Text = "";
            item0.Value = 0;
            cmbUsuario.Items.Add(item0);
            for (int i = 0; i < usu.Rows.Count; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = usu.Rows[i][1].ToString();
                item.Value = usu.Rows[i][0].ToString();
                cmbUsuario.Items.Add(item);
            }
            // Starting on the blank entry means no operator is chosen until the user picks one,
            // which the save button requires.
            cmbUsuario.SelectedIndex = 0;
            cmbContagem.Items.Clear();
            cmbContagem.Text = "";
            // The count list holds the distinct CONTAGEM values of the status '1' inventory and is
            // filled before the try block below.
            DataTable dtC = func.RetornaTabelaAccess("SELECT DISTINCT CONTAGEM FROM INVENTARIAR WHERE INVENTARIO = (SELECT ID FROM INVENTARIO WHERE STATUS = '1')");
            for (int i = 0; i < dtC.Rows.Count; i++)
            {
                cmbContagem.Items.Add(dtC.Rows[i][0].ToString());
            }
            try
            {
                // Rows[0] throws IndexOutOfRangeException when no inventory has status '1', which
                // skips the whole grid setup and reaches the warning below.
                inventario = func.RetornaTabelaAccess("select id from inventario where status = '1'").Rows[0][0].ToString();
                tabelaItens = func.RetornaTabelaAccess("SELECT A.COD_BARRAS AS [Código de Barras], A.SKU, B.DESCRICAO AS [Descrição], A.QTD, A.QTD_AUDITORIA AS [QTD Auditoria], '' AS [Auditoria Novo Valor], A.DATA AS Data, A.LOCALIZACAO1 AS [Localização 1], A.LOCALIZACAO2 AS [Localização 2], A.LOCALIZACAO3 AS [Localização 3],  A.LOTE, A.VALIDADE, A.SERIE, A.STATUS, A.INVENTARIO, A.CONTAGEM, A.AUDITORIA, A.ID, A.ID_OPERADOR FROM (INVENTARIAR A LEFT JOIN ITENS B ON A.COD_BARRAS = B.COD_BARRAS) where A.INVENTARIO = " + inventario);
                dgvAuditoria.DataSource = tabelaItens;
                dgvAuditoria.Columns["Descrição"].Width = 200;
                dgvAuditoria.Columns["Auditoria Novo Valor"].DefaultCellStyle.BackColor = System.Drawing.Color.Aquamarine;
                // Every column is locked first and only the input column is reopened afterwards,
                // so the operator can type in nothing else.
                for (int i = 0; i < dgvAuditoria.Columns.Count; i++)
                {
                    dgvAuditoria.Columns[i].ReadOnly = true;
                }
                dgvAuditoria.Columns["Auditoria Novo Valor"].ReadOnly = false;
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("Para acessar esta funcionalidade é necessário que um inventario esteja marcado com Status 1", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written unless the user answers Yes.
                if (MessageBox.Show("Deseja salvar os novos valores referente a quantidade de auditoria.\n\nEsta operação não poderá ser desfeita.\n\nCampos com valores vazios também serão gravados.\n\nPara salvar a informação referente a um código de barras expecífico, utilize o filtro.", "Atenção!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Saving needs the operator combo to show text, because inserted audit records
                    // take the selected entry's Value as ID_OPERADOR.
                    if (cmbUsuario.Text != "")
                    {
                        // EndEdit commits a cell still being edited, so the loop reads the value
                        // just typed.
                        this.dgvAuditoria.EndEdit();
                        int linhasComErro = 0;
                        // AllowUserToAddRows is false in the designer, so every row counted here
                        // is a data row.
                        for (int i = 0; i < dgvAuditoria.Rows.Count; i++)
                        {
                            // A failure on one row, such as a non-numeric CONTAGEM or a missing
                            // ID, skips only that row; the other rows are still saved, and the
                            // closing message tells how many rows were not.
                            try
                            {
                                // A non-empty cell means the operator typed a value, so the audit
                                // record is updated or created. Otherwise any existing audit
                                // record for the row is removed.
                                if (Convert.ToString(dgvAuditoria["Auditoria Novo Valor", i].Value) != "")
                                {
                                    // An audit record matches on barcode, the three locations,
                                    // lot, validity, series and count, all with AUDITORIA = 1; the
                                    // queries and the delete below repeat the same conditions.
                                    if (func.RetornaTabelaAccess("SELECT * FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND COD_BARRAS = '" + Texto(dgvAuditoria["Código de Barras", i].Value) + "' AND LOCALIZACAO1 = '" + Texto(dgvAuditoria["Localização 1", i].Value) + "' AND LOCALIZACAO2 = '" + Texto(dgvAuditoria["Localização 2", i].Value) + "' AND LOCALIZACAO3 = '" + Texto(dgvAuditoria["Localização 3", i].Value) + "' AND LOTE = '" + Texto(dgvAuditoria["LOTE", i].Value) + "' AND VALIDADE = '" + Texto(dgvAuditoria["VALIDADE", i].Value) + "' AND SERIE = '" + Texto(dgvAuditoria["SERIE", i].Value) + "' AND CONTAGEM = " + Numero(dgvAuditoria["CONTAGEM", i].Value) + "").Rows.Count > 0)
                                    {
                                        // Sum of QTD_AUDITORIA over all matching records, with IIF
                                        // and ISNULL giving 0 when the sum is null.
                                        decimal qtd = Convert.ToDecimal(func.RetornaTabelaAccess("SELECT IIF(ISNULL(SUM(QTD_AUDITORIA)),0, SUM(QTD_AUDITORIA)) FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND COD_BARRAS = '" + Texto(dgvAuditoria["Código de Barras", i].Value) + "' AND LOCALIZACAO1 = '" + Texto(dgvAuditoria["Localização 1", i].Value) + "' AND LOCALIZACAO2 = '" + Texto(dgvAuditoria["Localização 2", i].Value) + "' AND LOCALIZACAO3 = '" + Texto(dgvAuditoria["Localização 3", i].Value) + "' AND LOTE = '" + Texto(dgvAuditoria["LOTE", i].Value) + "' AND VALIDADE = '" + Texto(dgvAuditoria["VALIDADE", i].Value) + "' AND SERIE = '" + Texto(dgvAuditoria["SERIE", i].Value) + "' AND CONTAGEM = " + Numero(dgvAuditoria["CONTAGEM", i].Value) + "").Rows[0][0].ToString());
                                        // Only the first matching record is updated.
                                        int id = Convert.ToInt32(func.RetornaTabelaAccess("SELECT TOP 1 ID FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND COD_BARRAS = '" + Texto(dgvAuditoria["Código de Barras", i].Value) + "' AND LOCALIZACAO1 = '" + Texto(dgvAuditoria["Localização 1", i].Value) + "' AND LOCALIZACAO2 = '" + Texto(dgvAuditoria["Localização 2", i].Value) + "' AND LOCALIZACAO3 = '" + Texto(dgvAuditoria["Localização 3", i].Value) + "' AND LOTE = '" + Texto(dgvAuditoria["LOTE", i].Value) + "' AND VALIDADE = '" + Texto(dgvAuditoria["VALIDADE", i].Value) + "' AND SERIE = '" + Texto(dgvAuditoria["SERIE", i].Value) + "' AND CONTAGEM = " + Numero(dgvAuditoria["CONTAGEM", i].Value) + "").Rows[0][0].ToString());
                                        // Both branches end with qtd equal to the typed value:
                                        // with qtd 10 and new value 7, 10 - (10 - 7) = 7; with qtd
                                        // 3 and 7, 3 + (7 - 3) = 7; when they are equal qtd is
                                        // left as is.
                                        if (qtd > Convert.ToDecimal(Numero(dgvAuditoria["Auditoria Novo Valor", i].Value), CultureInfo.InvariantCulture))
                                        {
                                            qtd -= (qtd - Convert.ToDecimal(Numero(dgvAuditoria["Auditoria Novo Valor", i].Value), CultureInfo.InvariantCulture));
                                        }
                                        else if (qtd < Convert.ToDecimal(Numero(dgvAuditoria["Auditoria Novo Valor", i].Value), CultureInfo.InvariantCulture))
                                        {
                                            qtd += (Convert.ToDecimal(Numero(dgvAuditoria["Auditoria Novo Valor", i].Value), CultureInfo.InvariantCulture) - qtd);
                                        }
                                        // QTD_AUDITORIA is written as quoted invariant text, for
                                        // example '7.5', on the record whose ID was found above.
                                        func.ExecutaScript("UPDATE INVENTARIAR_GRP SET QTD_AUDITORIA = '" + qtd.ToString(CultureInfo.InvariantCulture) + "' WHERE ID = " + id + "");
                                    }
                                    else
                                    {
                                        // The new record takes the new value typed in; QTD is
                                        // stored as an empty string.
                                        func.ExecutaScript("INSERT INTO INVENTARIAR_GRP (ID_OPERADOR, DATA, LOCALIZACAO1, LOCALIZACAO2, LOCALIZACAO3, COD_BARRAS, SKU, QTD, LOTE, VALIDADE, SERIE, STATUS, INVENTARIO, CONTAGEM, AUDITORIA, QTD_AUDITORIA) VALUES ('" + Texto((cmbUsuario.SelectedItem as ComboboxItem).Value) + "','" + Texto(dgvAuditoria["Data", i].Value) + "','" + Texto(dgvAuditoria["Localização 1", i].Value) + "','" + Texto(dgvAuditoria["Localização 2", i].Value) + "','" + Texto(dgvAuditoria["Localização 3", i].Value) + "','" + Texto(dgvAuditoria["Código de Barras", i].Value) + "','" + Texto(dgvAuditoria["SKU", i].Value) + "','','" + Texto(dgvAuditoria["LOTE", i].Value) + "','" + Texto(dgvAuditoria["VALIDADE", i].Value) + "','" + Texto(dgvAuditoria["SERIE", i].Value) + "','" + Texto(dgvAuditoria["STATUS", i].Value) + "','" + Texto(dgvAuditoria["INVENTARIO", i].Value) + "','" + Texto(dgvAuditoria["CONTAGEM", i].Value) + "','1'," + Numero(dgvAuditoria["Auditoria Novo Valor", i].Value) + ")");
                                    }
                                    // Runs after either branch, so the INVENTARIAR row, found by
                                    // its ID column, also holds the typed value.
                                    func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA = " + Numero(dgvAuditoria["Auditoria Novo Valor", i].Value) + " WHERE ID = " + Numero(dgvAuditoria["ID", i].Value) + "");
                                }
                                else
                                {
                                    if (func.RetornaTabelaAccess("SELECT * FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND COD_BARRAS = '" + Texto(dgvAuditoria["Código de Barras", i].Value) + "' AND LOCALIZACAO1 = '" + Texto(dgvAuditoria["Localização 1", i].Value) + "' AND LOCALIZACAO2 = '" + Texto(dgvAuditoria["Localização 2", i].Value) + "' AND LOCALIZACAO3 = '" + Texto(dgvAuditoria["Localização 3", i].Value) + "' AND LOTE = '" + Texto(dgvAuditoria["LOTE", i].Value) + "' AND VALIDADE = '" + Texto(dgvAuditoria["VALIDADE", i].Value) + "' AND SERIE = '" + Texto(dgvAuditoria["SERIE", i].Value) + "' AND CONTAGEM = " + Numero(dgvAuditoria["CONTAGEM", i].Value) + "").Rows.Count > 0)
                                    {
                                        // Unlike the update path, this removes every matching
                                        // audit record, not only the first.
                                        func.ExecutaScript("DELETE FROM INVENTARIAR_GRP WHERE AUDITORIA = 1 AND COD_BARRAS = '" + Texto(dgvAuditoria["Código de Barras", i].Value) + "' AND LOCALIZACAO1 = '" + Texto(dgvAuditoria["Localização 1", i].Value) + "' AND LOCALIZACAO2 = '" + Texto(dgvAuditoria["Localização 2", i].Value) + "' AND LOCALIZACAO3 = '" + Texto(dgvAuditoria["Localização 3", i].Value) + "' AND LOTE = '" + Texto(dgvAuditoria["LOTE", i].Value) + "' AND VALIDADE = '" + Texto(dgvAuditoria["VALIDADE", i].Value) + "' AND SERIE = '" + Texto(dgvAuditoria["SERIE", i].Value) + "' AND CONTAGEM = " + Numero(dgvAuditoria["CONTAGEM", i].Value) + "");
                                    }
                                    // Clears the audit quantity on the INVENTARIAR row even when
                                    // no audit record existed.
                                    func.ExecutaScript("UPDATE INVENTARIAR SET QTD_AUDITORIA = '' WHERE ID = " + Numero(dgvAuditoria["ID", i].Value) + "");
                                }
                            }
                            catch (Exception)
                            {
                                linhasComErro++;
                            }
                        }
                        if (linhasComErro == 0)
                        {
                            MessageBox.Show("Dados gravados com sucesso!");
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível gravar " + linhasComErro + " linha(s); as demais foram gravadas.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // The reload applies the current filter and brings the input column back
                        // empty, so saving again without typing anything takes the empty-cell path
                        // for every row shown.
                        tabelaItens = func.RetornaTabelaAccess("SELECT A.COD_BARRAS AS [Código de Barras], A.SKU, B.DESCRICAO AS [Descrição], A.QTD, A.QTD_AUDITORIA AS [QTD Auditoria], '' AS [Auditoria Novo Valor],  A.DATA AS Data, A.LOCALIZACAO1 AS [Localização 1], A.LOCALIZACAO2 AS [Localização 2], A.LOCALIZACAO3 AS [Localização 3],  A.LOTE, A.VALIDADE, A.SERIE, A.STATUS, A.INVENTARIO, A.CONTAGEM, A.AUDITORIA, A.ID, A.ID_OPERADOR FROM (INVENTARIAR A LEFT JOIN ITENS B ON A.COD_BARRAS = B.COD_BARRAS) where A.INVENTARIO = " + inventario + " " + filtro);
                        dgvAuditoria.DataSource = tabelaItens;
                    }
                    else
                    {
                        MessageBox.Show("Um operador deve ser preenchido para a gravação dos dados de auditoria.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception erro)
            {
                // Errors outside the per-row try, such as a failing reload, end here after the
                // rows already written.
                MessageBox.Show("Ocorreu um erro ao gravar os dados de auditoria.\n\n" + erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The previous filter is kept so a failed attempt leaves both the shown grid and the
            // filter used by later saves unchanged.
            string filtroAnterior = filtro;
            try
            {
                // A count or a barcode is required; SKU alone is not enough and only narrows a
                // filter that already has one of them.
                if (cmbContagem.Text != "" || txtCodBarras.Text != "")
                {
                    // The filter is rebuilt from scratch each time, so clearing a box drops its
                    // clause.
                    filtro = "";
                    if (cmbContagem.Text != "")
                    {
                        // Non-numeric text throws here; the catch below keeps the last filter
                        // and says why.
                        filtro += " and A.contagem = " + Numero(cmbContagem.Text) + "";
                    }
                    if (txtCodBarras.Text != "")
                    {
                        filtro += " and A.cod_barras = '" + txtCodBarras.Text.Replace("'", "''") + "'";
                    }
                    if (txtSKU.Text != "")
                    {
                        // Single quotes are doubled here the same way Texto does it.
                        filtro += " and A.SKU = '" + txtSKU.Text.Replace("'", "''") + "'";
                    }
                    // Same SELECT as Load with the filter appended, so the column order and the
                    // index-5 input column stay the same.
                    tabelaItens = func.RetornaTabelaAccess("SELECT A.COD_BARRAS AS [Código de Barras], A.SKU, B.DESCRICAO AS [Descrição], A.QTD, A.QTD_AUDITORIA AS [QTD Auditoria], '' AS [Auditoria Novo Valor], A.DATA AS Data, A.LOCALIZACAO1 AS [Localização 1], A.LOCALIZACAO2 AS [Localização 2], A.LOCALIZACAO3 AS [Localização 3],  A.LOTE, A.VALIDADE, A.SERIE, A.STATUS, A.INVENTARIO, A.CONTAGEM, A.AUDITORIA, A.ID, A.ID_OPERADOR FROM (INVENTARIAR A LEFT JOIN ITENS B ON A.COD_BARRAS = B.COD_BARRAS) where A.INVENTARIO = " + inventario + " " + filtro);
                    dgvAuditoria.DataSource = tabelaItens;
                }
                else
                {
                    MessageBox.Show("Para filtrar é necessário de que uma contagem ou um código de barras seja preenchido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception erro)
            {
                filtro = filtroAnterior;
                MessageBox.Show("Não foi possível filtrar.\n\n" + erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvAuditoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key typed in the grid goes through Funcoes.AllowNumber with '.' as the extra
            // character passed.
            Funcoes.AllowNumber(sender, e, '.');
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this form-level handler sees key presses before
        /// the focused control does.
        /// </summary>
        private void frmAuditoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            Funcoes.AllowNumber(sender, e, '.');
        }

        private void dgvAuditoria_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Index 5 is Auditoria Novo Valor; empty text is accepted, and the save treats an
                // empty cell as a request to remove the audit value.
                if (e.ColumnIndex == 5)
                {
                    if (e.FormattedValue.ToString() != "")
                    {
                        // Parses with the current culture; the save later parses the same text
                        // with the invariant culture through Numero.
                        Convert.ToDecimal(e.FormattedValue);
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception)
            {
                // Cancelling keeps focus in the cell until its text parses or is cleared.
                e.Cancel = true;
                MessageBox.Show("Digite apenas números.");
            }
        }

        private void dgvAuditoria_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox across cells, so the handler is removed first;
            // otherwise it would stay attached after moving to another column or be added once
            // more each time editing starts.
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
            // Only edits in the input column (index 5, as in CellValidating) get the numeric key filter.
            if (dgvAuditoria.CurrentCell.ColumnIndex == 5)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Attached only to the editing TextBox of the input column.
            Funcoes.AllowNumber(sender, e, '.');
        }
    }
}
