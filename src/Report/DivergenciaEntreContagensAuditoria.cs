/*
 * Strongly typed wrapper over the embedded DivergenciaEntreContagensAuditoria.rpt layout. The
 * resource-name overrides let the ReportClass base locate the layout, and the other properties
 * expose its sections and parameter fields by fixed position. Every setter discards its value, so
 * none of these can be changed at run time. CachedDivergenciaEntreContagensAuditoria creates
 * instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace Invetario_Retaguarda.Report
{
    public class DivergenciaEntreContagensAuditoria : ReportClass
    {
        public DivergenciaEntreContagensAuditoria()
        {
        }
        
        /// <summary>
        /// Short file name of the layout. It must stay consistent with the full manifest name below
        /// and with the name under which the .rpt is embedded.
        /// </summary>
        public override string ResourceName 
        {
            get
            {
                return "DivergenciaEntreContagensAuditoria.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Must match the embedded resource's manifest name exactly, namespace prefix included, or
        /// the layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName 
        {
            get
            {
                return "Invetario_Retaguarda.Report.DivergenciaEntreContagensAuditoria.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section accessors map by index, from Section1 as Sections[0] through Section5 as
        /// Sections[4]. If the .rpt gains, loses or reorders sections, they return different
        /// sections or fail with an out-of-range index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        

        
        /// <summary>
        /// Parameter accessors are also positional: Contagem is ParameterFields[0], Compara is [1],
        /// Localizacao is [2] and Decimais is [3]. They depend on the parameter order stored in the
        /// .rpt, not on the parameter names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Contagem
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Compara
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Localizacao
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Decimais
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
    }
}
