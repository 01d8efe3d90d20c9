/*
 * Binds the embedded ErrosPorOperadorRanking.rpt layout to a strongly typed ReportClass. The
 * resource-name properties tell the Crystal engine where to load the definition from. The Section
 * and Parameter properties give typed access by position to parts of the loaded definition. Every
 * override setter discards its value, so the names stay fixed. The positional accessors depend on
 * the order of sections and parameter fields inside the .rpt file. The cached wrapper creates
 * instances of this class through its CreateReport method.
 */
#pragma warning disable 1591

namespace Invetario_Retaguarda.Report {
    
    
    /// <summary>
    /// Summary description for ErrosPorOperadorRanking.
    /// </summary>
    public class ErrosPorOperadorRanking : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public ErrosPorOperadorRanking() {
        }
        
        /// <summary>
        /// Short file name of the embedded report resource; FullResourceName below carries the
        /// namespace-qualified form.
        /// </summary>
        public override string ResourceName {
            get {
                return "ErrosPorOperadorRanking.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns true whatever is assigned.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace-qualified name under which the embedded .rpt is looked up in the assembly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Invetario_Retaguarda.Report.ErrosPorOperadorRanking.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are taken by position: Section1 through Section5 map to indexes 0 to 4.
                // Reordering sections in the .rpt changes which section each property returns, and
                // a definition with fewer sections makes the higher-numbered properties fail.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Localizacao {
            get {
                // Parameters are positional too: Localizacao is index 0, Contagem index 1 and
                // Comparacao index 2 in DataDefinition.ParameterFields. The property names play no
                // part in the lookup, so each one only matches its name while the .rpt keeps that
                // order.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Contagem {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_Comparacao {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
    }
}

#pragma warning restore 1591
