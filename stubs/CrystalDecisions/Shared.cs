// Stand-in for Crystal Reports' CrystalDecisions.Shared and CrystalDecisions.ReportSource
// (a Windows report engine that can't be had here): only the members this program calls.
using System;
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public string DatabaseName { get; set; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : Collection<ParameterDiscreteValue>
    {
    }

    public interface IParameterField
    {
    }

    /// <summary>
    /// Empty here, whereas the Crystal class carries the export format and destination.
    /// </summary>
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(1);
    }
}
