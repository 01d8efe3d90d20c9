/*
 * Names a report by fixed resource names: both getters return constants and both setters discard
 * the value, so assigning ResourceName or FullResourceName leaves the names unchanged.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Invetario_Retaguarda.Report
{
    public class DivergenciaEntreContagens : ReportClass
    {
        public DivergenciaEntreContagens()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "DivergenciaEntreContagens.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "Invetario_Retaguarda.Report.DivergenciaEntreContagens.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
