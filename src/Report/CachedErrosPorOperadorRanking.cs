/*
 * Supplies the ErrosPorOperadorRanking report to the Crystal Reports caching layer through
 * ICachedReport. CreateReport builds a fresh report instance on every call. The three properties
 * fix the caching policy: the report is cacheable, does not share database logon info, and uses
 * the library's default timeout. Their setters discard any value, so this policy cannot be changed
 * from outside.
 */
#pragma warning disable 1591

namespace Invetario_Retaguarda.Report {
    
    
    /// <summary>
    /// Summary description for CachedErrosPorOperadorRanking.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedErrosPorOperadorRanking : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedErrosPorOperadorRanking() {
        }
        
        /// <summary>
        /// Hidden from the designer's property grid and from designer serialization, like the other
        /// two properties; it returns true whatever is assigned.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            ErrosPorOperadorRanking rpt = new ErrosPorOperadorRanking();
            // The new report is given this component's Site, so it sits in the same container as
            // the wrapper that created it.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no customized cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
