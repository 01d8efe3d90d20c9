/*
 * Provides a cached wrapper for the DivergenciaEntreContagensAuditoria report as a designer
 * component. Its cache settings are fixed by the getters, and CreateReport builds a new report
 * instance that shares this component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Invetario_Retaguarda.Report
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedDivergenciaEntreContagensAuditoria : Component, ICachedReport
    {
        public CachedDivergenciaEntreContagensAuditoria()
        {
        }
        
        /// <summary>
        /// Always true, and the setter discards assignments, so this component cannot be made
        /// non-cacheable through the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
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
        /// Always false, and assigned values are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fixed at CachedReportConstants.DEFAULT_TIMEOUT, and assigned values are ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }
        

        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            DivergenciaEntreContagensAuditoria rptDoc = new DivergenciaEntreContagensAuditoria();
            
            // Copying Site gives the new report the same container context as this component.
            rptDoc.Site = this.Site;
            
            return rptDoc;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom cache key is built, so the method returns null for every request.
            string key = null;
            
            return key;
        }
        

    }
}
