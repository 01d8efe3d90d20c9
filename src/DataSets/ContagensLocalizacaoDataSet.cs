/*
 * Builds an untyped DataSet of nine tables whose columns carry only names, so every column holds
 * strings, since Tabela adds each one without a type. The constructor creates each table through
 * Tabela, which adds it to Tables and returns it so that the matching property keeps a direct
 * reference. Callers fill the rows and can reach a table either by its property or by its name in
 * Tables.
 */
using System.Data;

namespace Invetario_Retaguarda.DataSets
{
    /// <summary>
    /// Rows that Acompanhamento das Contagens and Erros por Usuários build for their grids and
    /// reports, in tables named after the queries' columns.
    /// </summary>
    public class ContagensLocalizacaoDataSet : DataSet
    {
        public ContagensLocalizacaoDataSet()
        {
            DataSetName = "ContagensLocalizacaoDataSet";
            Contadas = Tabela("Contadas", "LOCALIZACAO1", "LOCALIZACAO2", "LOCALIZACAO3");
            NaoContadas = Tabela("NaoContadas", "Localização");
            NaoContadas1 = Tabela("NaoContadas1", "Localização");
            NaoContadas2 = Tabela("NaoContadas2", "Localização");
            Contagem = Tabela("Contagem", "COD_BARRAS", "SomaDeQTD", "DESCRICAO", "SERIE", "LOTE", "VALIDADE", "OPERADOR", "QTD_AUDIT", "CONTAGEM", "INVENTARIO", "LOCALIZACAO1", "LOCALIZACAO2", "LOCALIZACAO3");
            Comparacao = Tabela("Comparacao", "COD_BARRAS", "SomaDeQTD", "DESCRICAO", "SERIE", "LOTE", "VALIDADE", "OPERADOR", "QTD_AUDIT", "CONTAGEM", "INVENTARIO", "LOCALIZACAO1", "LOCALIZACAO2", "LOCALIZACAO3");
            Auditoria = Tabela("Auditoria", "COD_BARRAS", "SERIE", "LOTE", "VALIDADE", "OPERADOR", "QTD_AUDIT", "CONTAGEM", "INVENTARIO", "LOCALIZACAO1", "LOCALIZACAO2", "LOCALIZACAO3");
            Operador = Tabela("Operador", "ID", "OPERADOR");
            Ranking = Tabela("Ranking", "ID_OPERADOR", "OPERADOR", "QTD_VARIEDADE", "SOMAQTD_CODBARRAS", "PERCENTUAL_VARIEDADE", "PERCENTUAL_QUANTIDADES");
        }

        public DataTable Contadas { get; private set; }
        public DataTable NaoContadas { get; private set; }
        public DataTable NaoContadas1 { get; private set; }
        public DataTable NaoContadas2 { get; private set; }
        public DataTable Contagem { get; private set; }
        public DataTable Comparacao { get; private set; }
        public DataTable Auditoria { get; private set; }
        public DataTable Operador { get; private set; }
        public DataTable Ranking { get; private set; }

        /// <summary>
        /// Tables.Add(nome) throws when a table of that name is already in the set, so each name
        /// the constructor passes must be unique. Columns are added in the order given, which is
        /// the order a grid bound to the table shows them.
        /// </summary>
        private DataTable Tabela(string nome, params string[] colunas)
        {
            DataTable tabela = Tables.Add(nome);
            foreach (string coluna in colunas)
            {
                tabela.Columns.Add(coluna);
            }
            return tabela;
        }
    }
}
