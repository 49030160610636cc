// Stands in for Telerik Reporting's report sources: UriReportSource names a report definition file, Parameters carry the values it gets.
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Telerik.ReportViewer.WinForms")]

namespace Telerik.Reporting
{
    public class ReportSource
    {
        public ReportSource()
        {
            this.Parameters = new ParameterCollection();
        }

        public ParameterCollection Parameters { get; private set; }
    }

    public class UriReportSource : ReportSource
    {
        /// <summary>Path of the .trdp definition.</summary>
        public string Uri { get; set; }
    }

    public class Parameter
    {
        public Parameter(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void Add(string name, object value)
        {
            Add(new Parameter(name, value));
        }

        /// <summary>The parameter of that name, or null.</summary>
        internal Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}
