// Stands in for the small types of Microsoft ReportViewer for WinForms (data sources, parameters, credentials, enums, events).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Net;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { Percent, PageWidth, FullPage }

    /// <summary>Data handed to a local report; the name is the data set's name in the definition.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            this.Name = name;
            this.Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameter
    {
        public ReportParameter()
        {
            this.Values = new StringCollection();
            this.Visible = true;
        }

        public ReportParameter(string name, string value) : this()
        {
            this.Name = name;
            this.Values.Add(value);
        }

        public ReportParameter(string name, string[] values) : this()
        {
            this.Name = name;
            this.Values.AddRange(values);
        }

        public string Name { get; set; }

        public StringCollection Values { get; private set; }

        public bool Visible { get; set; }
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo()
        {
            this.Values = new List<string>();
        }

        public string Name { get; internal set; }

        public bool PromptUser { get; internal set; }

        public IList<string> Values { get; internal set; }

        public bool Visible { get; internal set; }

        /// <summary>
        /// Internal here and typed as a string; in ReportViewer, DataType is public and of type
        /// ParameterDataType, and Prompt is public too.
        /// </summary>
        internal string DataType { get; set; }

        internal string Prompt { get; set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list)
        {
        }
    }

    public class ReportServerCredentials
    {
        public ICredentials NetworkCredentials { get; set; }
    }

    /// <summary>
    /// Empty in this stub; ReportViewer's Warning carries a message, code and severity.
    /// </summary>
    public class Warning
    {
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);
}
