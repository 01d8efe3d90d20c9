/*
 * Wraps an embedded Crystal Reports definition in a typed class and pairs it with a cacheable
 * factory component. The report class points the engine at its compiled-in resource and exposes
 * its sections and two parameter fields by position, so their order must match the report layout.
 * The cached companion builds a new report on each CreateReport call and passes it the component's
 * Site. Its cache settings are fixed values, and their setters ignore whatever is assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;

namespace Invetario_Retaguarda.Report
{
	/// <summary>
	/// Summary description for PercentualConclusaoAnalitico.
	/// </summary>
	public class PercentualConclusaoAnalitico : ReportClass
	{
		public PercentualConclusaoAnalitico() {}
	
		public override string ResourceName
		{
			get { return "PercentualConclusaoAnalitico.rpt"; }
			set {}
		}
	
		public override bool NewGenerator
		{ 
			get { return true; }
			set {}
		}
	
		public override string FullResourceName
		{
			// Namespace-qualified manifest name of the embedded .rpt. It has to match the
			// namespace and folder under which the resource is compiled in, or the report cannot
			// be found under this name.
			get { return "Invetario_Retaguarda.Report.PercentualConclusaoAnalitico.rpt"; }
			set {}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section1
		{
			// Sections are looked up by index, so Section1 to Section5 assume the report defines
			// at least five sections, in this order.
			get	{ return this.ReportDefinition.Sections[0]; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			get	{ return this.ReportDefinition.Sections[1]; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get	{ return this.ReportDefinition.Sections[2]; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section4
		{
			get	{ return this.ReportDefinition.Sections[3]; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section5
		{
			get	{ return this.ReportDefinition.Sections[4]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Contagem
		{
			// Parameters are taken by position rather than by name: index 0 is exposed as the
			// count parameter and index 1 as the decimal-places parameter.
			get { return this.DataDefinition.ParameterFields[0]; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_CasasDecimais
		{
			get { return this.DataDefinition.ParameterFields[1]; }
		}


	}

	/// <summary>
	/// Summary description for CachedPercentualConclusaoAnalitico.
	/// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedPercentualConclusaoAnalitico : Component, ICachedReport
	{
		public CachedPercentualConclusaoAnalitico()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get	{ return true; }
			set {}
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get	{ return false; }
			set {}
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get	{ return CachedReportConstants.DEFAULT_TIMEOUT; }
			set {}
		}

		public virtual ReportDocument CreateReport()
		{
			PercentualConclusaoAnalitico rpt = new PercentualConclusaoAnalitico();
			rpt.Site = Site;
			return rpt;
		}
	
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No customized key is produced; the method returns null for every request.
			string key = null;
			
			return key;
		}
	}
}
