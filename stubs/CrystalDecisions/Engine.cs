// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine (a Windows report engine
// that can't be had here): a report keeps what the program gives it - its file, data source and
// parameter values - for the stand-in viewer to show. No .rpt layout is read.
using System.Collections.Generic;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly List<ReportDocument> subreports = new List<ReportDocument>();

        public string FileName { get; private set; }

        public object DataSource { get; private set; }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        /// <summary>
        /// No layout names a subreport, so the list stays empty.
        /// </summary>
        public IList<ReportDocument> Subreports
        {
            get { return subreports; }
        }

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(object dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>
        /// No database is opened here: the data reaches the report through SetDataSource.
        /// </summary>
        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

        public ParameterFieldDefinitions ParameterFields
        {
            get { return parameterFields; }
        }
    }

    /// <summary>
    /// No layout defines the parameters: a name looked up for the first time is created.
    /// </summary>
    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        private readonly List<ParameterFieldDefinition> definitions = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition definition = definitions.Find(d => d.Name == name);
                if (definition == null)
                {
                    definition = new ParameterFieldDefinition(name);
                    definitions.Add(definition);
                }
                return definition;
            }
        }

        public ParameterFieldDefinition this[int index]
        {
            get { return definitions[index]; }
        }

        public IEnumerator<ParameterFieldDefinition> GetEnumerator()
        {
            return definitions.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        private readonly List<ParameterDiscreteValue> values = new List<ParameterDiscreteValue>();

        public ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public ParameterValues CurrentValues
        {
            get
            {
                ParameterValues current = new ParameterValues();
                values.ForEach(current.Add);
                return current;
            }
        }

        public void ApplyCurrentValues(ParameterValues currentValues)
        {
            values.Clear();
            values.AddRange(currentValues);
        }
    }

    public class ReportDefinition
    {
        private readonly List<Section> sections = new List<Section>();

        public IList<Section> Sections
        {
            get { return sections; }
        }
    }

    public class Section
    {
    }
}
