/*
 * Typed row classes nested in InventarioDataSet give named, typed access to the cells of the
 * INVENTARIAR, INVENTARIAR_GRP, Compara_Contagens and EMPRESA tables. Each row holds a reference
 * to its typed DataTable and reads every cell through that table's column objects. Getters cast
 * the stored object to the column's .NET type. When that cast fails, for example on a DBNull cell,
 * most getters rethrow it as StrongTypingException naming the column and table. Matching IsXNull
 * and SetXNull methods test for DBNull and store it. Callers are expected to check IsXNull before
 * reading any column that may be empty.
 */
namespace Invetario_Retaguarda {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class InventarioDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class INVENTARIARRow : global::System.Data.DataRow {
            /// <summary>
            /// The typed table whose column objects every property and null helper of this row uses
            /// to find its cell. Each access goes straight to a known DataColumn instead of
            /// searching the table's columns by name.
            /// </summary>
            private INVENTARIARDataTable tableINVENTARIAR;

            /// <summary>
            /// Reads the VALIDADE cell as text. A DBNull cell makes the getter throw instead of
            /// returning null, so callers must test IsVALIDADENull first. Writing any string clears
            /// the null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALIDADE {
                get {
                    try {
                        // The explicit cast is where an empty cell fails. DBNull.Value is not a
                        // string, so the cast raises InvalidCastException, which the catch below
                        // replaces.
                        return ((string)(this[this.tableINVENTARIAR.VALIDADEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rewrapping keeps the original InvalidCastException as InnerException and
                        // puts both the column and the table name in the message. A logged failure
                        // therefore points at the exact column that was read.
                        throw new global::System.Data.StrongTypingException("The value for column \'VALIDADE\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer replaces the current value. For a row
                    // already in a table with RowState Unchanged, it changes RowState to Modified,
                    // which GetChanges and AcceptChanges then see.
                    this[this.tableINVENTARIAR.VALIDADEColumn] = value;
                }
            }
            
            /// <summary>
            /// Same contract as VALIDADE: a text read that throws on DBNull. IsSERIENull and
            /// SetSERIENull are its null-side counterparts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SERIE {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR.SERIEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SERIE\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR.SERIEColumn] = value;
                }
            }
            
            /// <summary>
            /// This row checks STATUS against no list of allowed values. Whatever string the column
            /// accepts is stored and returned as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR.STATUSColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer column. Unboxing to int succeeds only when the cell holds an Int32, so a
            /// DBNull cell fails the cast and is reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INVENTARIO {
                get {
                    try {
                        // The (int) cast is an unbox, not a conversion. It cannot turn DBNull into
                        // 0, so an empty cell never reads as a zero count.
                        return ((int)(this[this.tableINVENTARIAR.INVENTARIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INVENTARIO\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                // Assigning an int boxes it into the cell. An int property has no null to pass, so
                // SetINVENTARIONull is the way to empty this column.
                set {
                    this[this.tableINVENTARIAR.INVENTARIOColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int read and write pattern as INVENTARIO, on its own column. Test
            /// IsCONTAGEMNull first when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONTAGEM {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR.CONTAGEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONTAGEM\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR.CONTAGEMColumn] = value;
                }
            }
            
            /// <summary>
            /// AUDITORIA is an int while QTD_AUDITORIA below is a string. Comparing or combining
            /// the two requires the caller to parse the text first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AUDITORIA {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR.AUDITORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AUDITORIA\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR.AUDITORIAColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column. A quantity of ten comes back as the string "10", and string ordering
            /// puts "10" before "9". Any numeric sum or comparison therefore needs the caller to
            /// parse the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTD_AUDITORIA {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR.QTD_AUDITORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTD_AUDITORIA\' in table \'INVENTARIAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR.QTD_AUDITORIAColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests this row's ID_OPERADOR cell for DBNull through DataRow.IsNull. Unlike a typed
            /// getter, this does not throw when the cell is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsID_OPERADORNull() {
                return this.IsNull(this.tableINVENTARIAR.ID_OPERADORColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, so IsID_OPERADORNull returns true
            /// afterwards. The column's AllowDBNull setting can reject the write with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetID_OPERADORNull() {
                this[this.tableINVENTARIAR.ID_OPERADORColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers handle an empty DATA cell with a boolean test instead of catching an
            /// exception from a read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATANull() {
                return this.IsNull(this.tableINVENTARIAR.DATAColumn);
            }
            
            /// <summary>
            /// Clears DATA by storing DBNull. IsDATANull then reports true until a value is written
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATANull() {
                this[this.tableINVENTARIAR.DATAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each of the three LOCALIZACAO columns has its own null flag. A row can have
            /// LOCALIZACAO1 filled while LOCALIZACAO2 or LOCALIZACAO3 is empty, so each must be
            /// tested separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO1Null() {
                return this.IsNull(this.tableINVENTARIAR.LOCALIZACAO1Column);
            }
            
            /// <summary>
            /// Empties only LOCALIZACAO1; the other two location columns keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO1Null() {
                this[this.tableINVENTARIAR.LOCALIZACAO1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the second location column, independent of LOCALIZACAO1 and
            /// LOCALIZACAO3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO2Null() {
                return this.IsNull(this.tableINVENTARIAR.LOCALIZACAO2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO2Null() {
                this[this.tableINVENTARIAR.LOCALIZACAO2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the third location column, independent of the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO3Null() {
                return this.IsNull(this.tableINVENTARIAR.LOCALIZACAO3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO3Null() {
                this[this.tableINVENTARIAR.LOCALIZACAO3Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// COD_BARRAS and SKU have separate flags. A row may hold DBNull in one and a value in
            /// the other, so a lookup by either key must check its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOD_BARRASNull() {
                return this.IsNull(this.tableINVENTARIAR.COD_BARRASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOD_BARRASNull() {
                this[this.tableINVENTARIAR.COD_BARRASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSKUNull() {
                return this.IsNull(this.tableINVENTARIAR.SKUColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSKUNull() {
                this[this.tableINVENTARIAR.SKUColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// QTD is tested for DBNull on its own. A row can be present with no quantity recorded
            /// yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTDNull() {
                return this.IsNull(this.tableINVENTARIAR.QTDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTDNull() {
                this[this.tableINVENTARIAR.QTDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOTENull() {
                return this.IsNull(this.tableINVENTARIAR.LOTEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOTENull() {
                this[this.tableINVENTARIAR.LOTEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the VALIDADE property above. Read VALIDADE only when this returns false;
            /// otherwise the getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALIDADENull() {
                return this.IsNull(this.tableINVENTARIAR.VALIDADEColumn);
            }
            
            /// <summary>
            /// After this call the VALIDADE getter throws until a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALIDADENull() {
                this[this.tableINVENTARIAR.VALIDADEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERIENull() {
                return this.IsNull(this.tableINVENTARIAR.SERIEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERIENull() {
                this[this.tableINVENTARIAR.SERIEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUSNull() {
                return this.IsNull(this.tableINVENTARIAR.STATUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUSNull() {
                this[this.tableINVENTARIAR.STATUSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For this int column, this is the only way to tell an empty cell from a stored 0,
            /// because the getter has no null result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINVENTARIONull() {
                return this.IsNull(this.tableINVENTARIAR.INVENTARIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINVENTARIONull() {
                this[this.tableINVENTARIAR.INVENTARIOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same empty-versus-zero test for CONTAGEM. Its getter throws rather than returning 0
            /// for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONTAGEMNull() {
                return this.IsNull(this.tableINVENTARIAR.CONTAGEMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONTAGEMNull() {
                this[this.tableINVENTARIAR.CONTAGEMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Empty test for AUDITORIA. It stays independent of QTD_AUDITORIA, which has its own
            /// flag below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAUDITORIANull() {
                return this.IsNull(this.tableINVENTARIAR.AUDITORIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAUDITORIANull() {
                this[this.tableINVENTARIAR.AUDITORIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTD_AUDITORIANull() {
                return this.IsNull(this.tableINVENTARIAR.QTD_AUDITORIAColumn);
            }
            
            /// <summary>
            /// Empties QTD_AUDITORIA by storing DBNull. The string getter then throws until a new
            /// value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTD_AUDITORIANull() {
                this[this.tableINVENTARIAR.QTD_AUDITORIAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class INVENTARIAR_GRPRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table reference, set once in the constructor and used by every accessor of
            /// this row.
            /// </summary>
            private INVENTARIAR_GRPDataTable tableINVENTARIAR_GRP;

            /// <summary>
            /// The internal constructor keeps code outside the assembly from building these rows
            /// directly, so new rows come from the owning table. Casting this.Table once caches the
            /// typed table for later accessors. The cast throws if the builder belongs to a table
            /// of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal INVENTARIAR_GRPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Stores the cast table so each property can name its column object directly
                // instead of casting Table on every access.
                this.tableINVENTARIAR_GRP = ((INVENTARIAR_GRPDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other accessors, ID has no catch. A failed cast surfaces as a plain
            /// InvalidCastException rather than StrongTypingException, and this class defines no
            /// IsIDNull helper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableINVENTARIAR_GRP.IDColumn]));
                }
                set {
                    this[this.tableINVENTARIAR_GRP.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer read with the same unbox rule as the other int columns. DBNull fails and is
            /// reported as StrongTypingException, so check IsID_OPERADORNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID_OPERADOR {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR_GRP.ID_OPERADORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID_OPERADOR\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.ID_OPERADORColumn] = value;
                }
            }
            
            /// <summary>
            /// The DateTime read requires a boxed DateTime in the cell. DBNull fails the cast and
            /// is rethrown. DateTime cannot be null, so IsDATANull is the only test for an empty
            /// date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATA {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableINVENTARIAR_GRP.DATAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.DATAColumn] = value;
                }
            }
            
            /// <summary>
            /// First of three location text columns that share one pattern: a string cast, a
            /// rethrow on failure, and a direct write through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOCALIZACAO1 {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.LOCALIZACAO1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOCALIZACAO1\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.LOCALIZACAO1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOCALIZACAO2 {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.LOCALIZACAO2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOCALIZACAO2\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.LOCALIZACAO2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOCALIZACAO3 {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.LOCALIZACAO3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOCALIZACAO3\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.LOCALIZACAO3Column] = value;
                }
            }
            
            /// <summary>
            /// Text barcode column. Its value is returned exactly as stored, with no trimming or
            /// formatting applied here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COD_BARRAS {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.COD_BARRASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COD_BARRAS\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.COD_BARRASColumn] = value;
                }
            }
            
            /// <summary>
            /// SKU is read and written as plain text, like COD_BARRAS, with its own DBNull check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SKU {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.SKUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SKU\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.SKUColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity is text in this table as well. For example, the cells "5" and "12" compare
            /// as "12" before "5" under string ordering, so totals or differences need parsing
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTD {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.QTDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTD\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.QTDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same text pattern as the columns above. An empty cell throws on read, so check
            /// IsLOTENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOTE {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.LOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOTE\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.LOTEColumn] = value;
                }
            }
            
            /// <summary>
            /// String read of VALIDADE for this table, with the same DBNull rule as in
            /// INVENTARIARRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALIDADE {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.VALIDADEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALIDADE\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.VALIDADEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SERIE {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.SERIEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SERIE\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.SERIEColumn] = value;
                }
            }
            
            /// <summary>
            /// STATUS is free text. This row stores whatever string is assigned and checks it
            /// against no list of values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STATUS {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.STATUSColumn] = value;
                }
            }
            
            /// <summary>
            /// INVENTARIO, CONTAGEM and AUDITORIA in this table are int columns. They follow the
            /// unbox rule, so an empty cell throws instead of reading as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INVENTARIO {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR_GRP.INVENTARIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INVENTARIO\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.INVENTARIOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONTAGEM {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR_GRP.CONTAGEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONTAGEM\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.CONTAGEMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AUDITORIA {
                get {
                    try {
                        return ((int)(this[this.tableINVENTARIAR_GRP.AUDITORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AUDITORIA\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.AUDITORIAColumn] = value;
                }
            }
            
            /// <summary>
            /// String quantity stored beside the int AUDITORIA column. Arithmetic on it needs the
            /// caller to parse it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTD_AUDITORIA {
                get {
                    try {
                        return ((string)(this[this.tableINVENTARIAR_GRP.QTD_AUDITORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTD_AUDITORIA\' in table \'INVENTARIAR_GRP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableINVENTARIAR_GRP.QTD_AUDITORIAColumn] = value;
                }
            }
            
            /// <summary>
            /// Test before reading ID_OPERADOR, whose int getter has no null result and throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsID_OPERADORNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.ID_OPERADORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetID_OPERADORNull() {
                this[this.tableINVENTARIAR_GRP.ID_OPERADORColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before reading DATA, because a DateTime getter cannot return an empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATANull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.DATAColumn);
            }
            
            /// <summary>
            /// Stores DBNull in DATA. The DateTime getter then throws StrongTypingException until a
            /// date is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATANull() {
                this[this.tableINVENTARIAR_GRP.DATAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO1Null() {
                return this.IsNull(this.tableINVENTARIAR_GRP.LOCALIZACAO1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO1Null() {
                this[this.tableINVENTARIAR_GRP.LOCALIZACAO1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO2Null() {
                return this.IsNull(this.tableINVENTARIAR_GRP.LOCALIZACAO2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO2Null() {
                this[this.tableINVENTARIAR_GRP.LOCALIZACAO2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOCALIZACAO3Null() {
                return this.IsNull(this.tableINVENTARIAR_GRP.LOCALIZACAO3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOCALIZACAO3Null() {
                this[this.tableINVENTARIAR_GRP.LOCALIZACAO3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOD_BARRASNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.COD_BARRASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOD_BARRASNull() {
                this[this.tableINVENTARIAR_GRP.COD_BARRASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSKUNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.SKUColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSKUNull() {
                this[this.tableINVENTARIAR_GRP.SKUColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells an empty quantity cell apart from a stored string, since the QTD getter throws
            /// on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTDNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.QTDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTDNull() {
                this[this.tableINVENTARIAR_GRP.QTDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOTENull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.LOTEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOTENull() {
                this[this.tableINVENTARIAR_GRP.LOTEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALIDADENull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.VALIDADEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALIDADENull() {
                this[this.tableINVENTARIAR_GRP.VALIDADEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERIENull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.SERIEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERIENull() {
                this[this.tableINVENTARIAR_GRP.SERIEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUSNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.STATUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUSNull() {
                this[this.tableINVENTARIAR_GRP.STATUSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For the int columns of this table, these flags are the only way to separate an empty
            /// cell from a stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINVENTARIONull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.INVENTARIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINVENTARIONull() {
                this[this.tableINVENTARIAR_GRP.INVENTARIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONTAGEMNull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.CONTAGEMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONTAGEMNull() {
                this[this.tableINVENTARIAR_GRP.CONTAGEMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAUDITORIANull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.AUDITORIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAUDITORIANull() {
                this[this.tableINVENTARIAR_GRP.AUDITORIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTD_AUDITORIANull() {
                return this.IsNull(this.tableINVENTARIAR_GRP.QTD_AUDITORIAColumn);
            }
            
            /// <summary>
            /// Empties QTD_AUDITORIA with DBNull. The column's AllowDBNull setting can reject the
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTD_AUDITORIANull() {
                this[this.tableINVENTARIAR_GRP.QTD_AUDITORIAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Compara_ContagensRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table reference, set in the constructor; every accessor in this row reads its
            /// columns through it.
            /// </summary>
            private Compara_ContagensDataTable tableCompara_Contagens;

            /// <summary>
            /// Same construction rule as the other rows: rows come from the table through a
            /// DataRowBuilder, and the cast fixes the typed table for later accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Compara_ContagensRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCompara_Contagens = ((Compara_ContagensDataTable)(this.Table));
            }
            
            /// <summary>
            /// Barcode text for this row. It may be DBNull independently of SKU, so test
            /// IsCOD_BARRASNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COD_BARRAS {
                get {
                    try {
                        return ((string)(this[this.tableCompara_Contagens.COD_BARRASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COD_BARRAS\' in table \'Compara_Contagens\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompara_Contagens.COD_BARRASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SKU {
                get {
                    try {
                        return ((string)(this[this.tableCompara_Contagens.SKUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SKU\' in table \'Compara_Contagens\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompara_Contagens.SKUColumn] = value;
                }
            }
            
            /// <summary>
            /// Description text, read with a cast that throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRICAO {
                get {
                    try {
                        return ((string)(this[this.tableCompara_Contagens.DESCRICAOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRICAO\' in table \'Compara_Contagens\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompara_Contagens.DESCRICAOColumn] = value;
                }
            }
            
            /// <summary>
            /// QTD is held as a string here, the same as in INVENTARIAR_GRP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTD {
                get {
                    try {
                        return ((string)(this[this.tableCompara_Contagens.QTDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTD\' in table \'Compara_Contagens\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompara_Contagens.QTDColumn] = value;
                }
            }
            
            /// <summary>
            /// Sits on the same row as QTD, so both quantities for one item are read together. Both
            /// are strings: "7" and "07" are unequal as text though numerically equal, so compare
            /// them after parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QTD_AUDITORIA {
                get {
                    try {
                        return ((string)(this[this.tableCompara_Contagens.QTD_AUDITORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QTD_AUDITORIA\' in table \'Compara_Contagens\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCompara_Contagens.QTD_AUDITORIAColumn] = value;
                }
            }
            
            /// <summary>
            /// Each of the five columns of this row has its own null flag, and any of them may be
            /// empty on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOD_BARRASNull() {
                return this.IsNull(this.tableCompara_Contagens.COD_BARRASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOD_BARRASNull() {
                this[this.tableCompara_Contagens.COD_BARRASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSKUNull() {
                return this.IsNull(this.tableCompara_Contagens.SKUColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSKUNull() {
                this[this.tableCompara_Contagens.SKUColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRICAONull() {
                return this.IsNull(this.tableCompara_Contagens.DESCRICAOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRICAONull() {
                this[this.tableCompara_Contagens.DESCRICAOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading QTD, which throws when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTDNull() {
                return this.IsNull(this.tableCompara_Contagens.QTDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTDNull() {
                this[this.tableCompara_Contagens.QTDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading QTD_AUDITORIA; a row can carry a QTD value while this cell
            /// is still DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQTD_AUDITORIANull() {
                return this.IsNull(this.tableCompara_Contagens.QTD_AUDITORIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQTD_AUDITORIANull() {
                this[this.tableCompara_Contagens.QTD_AUDITORIAColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EMPRESARow : global::System.Data.DataRow {
            /// <summary>
            /// Typed EMPRESA table reference, cached by the constructor for the ID and RAZAO
            /// accessors.
            /// </summary>
            private EMPRESADataTable tableEMPRESA;

            /// <summary>
            /// Casts this.Table once. The cast throws if the row was built for a table that is not
            /// an EMPRESADataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EMPRESARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEMPRESA = ((EMPRESADataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike INVENTARIAR_GRPRow.ID, this ID getter catches the cast failure, so an empty
            /// ID is reported as StrongTypingException. No IsIDNull helper is defined in this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableEMPRESA.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'EMPRESA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMPRESA.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// RAZAO is text, read with the same rethrow-on-DBNull pattern. This class has no null
            /// test for it, so a caller reading a possibly empty cell must be ready for
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAZAO {
                get {
                    try {
                        return ((string)(this[this.tableEMPRESA.RAZAOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAZAO\' in table \'EMPRESA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMPRESA.RAZAOColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
