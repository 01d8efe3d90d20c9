/*
 * Defines the schema of InventarioDataSet: the constructor adds four typed tables, and each table
 * creates its columns in its own constructor and keeps each DataColumn in a readonly field for row
 * code to read. Each table overrides NewRowFromBuilder and GetRowType, so the rows it creates come
 * out as its own row class rather than as a plain DataRow. INVENTARIAR_GRP reuses INVENTARIAR's
 * column setup through the protected constructor that takes a table name, and then adds ID. The
 * second namespace adds a table adapter that holds only a ClearBeforeFill flag.
 */
using System.Data;

namespace Invetario_Retaguarda
{
    /// <summary>
    /// The typed tables of InventarioDataSet, with the columns their rows read.
    /// </summary>
    public partial class InventarioDataSet
    {
        /// <summary>
        /// The order of Tables.Add sets each table's index in Tables: INVENTARIAR is 0,
        /// INVENTARIAR_GRP 1, Compara_Contagens 2 and EMPRESA 3.
        /// </summary>
        public InventarioDataSet()
        {
            DataSetName = "InventarioDataSet";
            Tables.Add(new INVENTARIARDataTable());
            Tables.Add(new INVENTARIAR_GRPDataTable());
            Tables.Add(new Compara_ContagensDataTable());
            Tables.Add(new EMPRESADataTable());
        }

        public partial class INVENTARIARRow
        {
            /// <summary>
            /// Keeps the owning table as INVENTARIARDataTable so the row can reach its column
            /// fields. The cast throws for a table of any other type, and it also succeeds for
            /// INVENTARIAR_GRP, which derives from INVENTARIARDataTable.
            /// </summary>
            internal INVENTARIARRow(DataRowBuilder rb) : base(rb)
            {
                this.tableINVENTARIAR = ((INVENTARIARDataTable)(this.Table));
            }
        }

        public class INVENTARIARDataTable : DataTable
        {
            internal readonly DataColumn ID_OPERADORColumn, DATAColumn, LOCALIZACAO1Column, LOCALIZACAO2Column, LOCALIZACAO3Column, COD_BARRASColumn, SKUColumn, QTDColumn, LOTEColumn, VALIDADEColumn, SERIEColumn, STATUSColumn, INVENTARIOColumn, CONTAGEMColumn, AUDITORIAColumn, QTD_AUDITORIAColumn;

            public INVENTARIARDataTable() : this("INVENTARIAR")
            {
            }

            /// <summary>
            /// Protected and taking a name so that INVENTARIAR_GRPDataTable can build the same
            /// sixteen columns under its own table name. Only ID_OPERADOR, DATA, INVENTARIO,
            /// CONTAGEM and AUDITORIA are typed; every other column, QTD and QTD_AUDITORIA
            /// included, holds strings.
            /// </summary>
            protected INVENTARIARDataTable(string nome) : base(nome)
            {
                ID_OPERADORColumn = Columns.Add("ID_OPERADOR", typeof(int));
                DATAColumn = Columns.Add("DATA", typeof(System.DateTime));
                LOCALIZACAO1Column = Columns.Add("LOCALIZACAO1");
                LOCALIZACAO2Column = Columns.Add("LOCALIZACAO2");
                LOCALIZACAO3Column = Columns.Add("LOCALIZACAO3");
                COD_BARRASColumn = Columns.Add("COD_BARRAS");
                SKUColumn = Columns.Add("SKU");
                QTDColumn = Columns.Add("QTD");
                LOTEColumn = Columns.Add("LOTE");
                VALIDADEColumn = Columns.Add("VALIDADE");
                SERIEColumn = Columns.Add("SERIE");
                STATUSColumn = Columns.Add("STATUS");
                INVENTARIOColumn = Columns.Add("INVENTARIO", typeof(int));
                CONTAGEMColumn = Columns.Add("CONTAGEM", typeof(int));
                AUDITORIAColumn = Columns.Add("AUDITORIA", typeof(int));
                QTD_AUDITORIAColumn = Columns.Add("QTD_AUDITORIA");
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new INVENTARIARRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(INVENTARIARRow);
            }
        }

        /// <summary>
        /// The same columns as INVENTARIAR, and the row's ID.
        /// </summary>
        public class INVENTARIAR_GRPDataTable : INVENTARIARDataTable
        {
            internal readonly DataColumn IDColumn;

            /// <summary>
            /// The base constructor runs first, so ID comes after the sixteen inherited columns, as
            /// the seventeenth.
            /// </summary>
            public INVENTARIAR_GRPDataTable() : base("INVENTARIAR_GRP")
            {
                IDColumn = Columns.Add("ID", typeof(int));
            }

            /// <summary>
            /// Overrides the base again, so rows of this table are INVENTARIAR_GRPRow and not
            /// INVENTARIARRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new INVENTARIAR_GRPRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(INVENTARIAR_GRPRow);
            }
        }

        public class Compara_ContagensDataTable : DataTable
        {
            internal readonly DataColumn COD_BARRASColumn, SKUColumn, DESCRICAOColumn, QTDColumn, QTD_AUDITORIAColumn;

            /// <summary>
            /// QTD and QTD_AUDITORIA hold strings here as well, so comparing or ordering them as
            /// numbers needs a conversion first.
            /// </summary>
            public Compara_ContagensDataTable() : base("Compara_Contagens")
            {
                COD_BARRASColumn = Columns.Add("COD_BARRAS");
                SKUColumn = Columns.Add("SKU");
                DESCRICAOColumn = Columns.Add("DESCRICAO");
                QTDColumn = Columns.Add("QTD");
                QTD_AUDITORIAColumn = Columns.Add("QTD_AUDITORIA");
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Compara_ContagensRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(Compara_ContagensRow);
            }
        }

        public class EMPRESADataTable : DataTable
        {
            internal readonly DataColumn IDColumn, RAZAOColumn;

            public EMPRESADataTable() : base("EMPRESA")
            {
                IDColumn = Columns.Add("ID", typeof(int));
                RAZAOColumn = Columns.Add("RAZAO");
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EMPRESARow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(EMPRESARow);
            }
        }
    }
}

namespace Invetario_Retaguarda.InventarioDataSetTableAdapters
{
    public class INVENTARIARTableAdapter : System.ComponentModel.Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
