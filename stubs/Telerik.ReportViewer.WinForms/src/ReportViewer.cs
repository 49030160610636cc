// Stands in for Telerik.ReportViewer.WinForms.ReportViewer: a WinForms control that shows a .trdp report laid out plainly, with a bar for its visible parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportStandIn;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.Common;

namespace Telerik.ReportViewer.WinForms
{
    public enum ZoomMode { Percent, PageWidth, FullPage }

    public class ReportViewer : UserControl
    {
        readonly PlainView _view = new PlainView { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel _prompts = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Visible = false };

        public ReportViewer()
        {
            this.ToolbarVisible = true;
            this.Controls.Add(_view);
            this.Controls.Add(_prompts);
        }

        public ReportSource ReportSource { get; set; }

        /// <summary>Shows or hides the parameter bar.</summary>
        public bool ToolbarVisible { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public event RenderingEndEventHandler RenderingEnd;

        /// <summary>Processes the report source and shows the result (or the error) in the viewer.</summary>
        public void RefreshReport()
        {
            var source = this.ReportSource as UriReportSource;
            PlainDocument document;
            List<ReportParameterDefinition> parameters;
            try
            {
                // Only a UriReportSource is shown; other report sources, which Telerik's viewer
                // accepts, end here in the error view.
                if (source == null)
                {
                    throw new InvalidOperationException("The report source must name a report file.");
                }
                parameters = ReportProcessor.GetParameters(source);
                ShowPrompts(source, parameters.Where(p => p.Visible).ToList());
                // Processing runs on the calling thread, while Telerik's viewer renders in the
                // background.
                document = ReportProcessor.Process(source);
            }
            catch (Exception ex)
            {
                _view.ShowError(ex);
                return;
            }
            _view.Show(document);
            if (this.RenderingEnd != null)
            {
                this.RenderingEnd(this, new RenderingEndEventArgs());
            }
        }

        /// <summary>One text box per visible parameter; "Zobrazit" puts the values in the report source and refreshes.</summary>
        void ShowPrompts(UriReportSource source, List<ReportParameterDefinition> visible)
        {
            _prompts.Controls.Clear();
            var boxes = new List<TextBox>();
            foreach (ReportParameterDefinition p in visible)
            {
                _prompts.Controls.Add(new Label { Text = p.Name, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                var box = new TextBox { Name = p.Name, Text = PlainTable.Format(p.Value), Width = 120 };
                boxes.Add(box);
                _prompts.Controls.Add(box);
            }
            if (visible.Count > 0)
            {
                var view = new Button { Text = "Zobrazit", AutoSize = true };
                view.Click += (s, e) =>
                {
                    foreach (TextBox box in boxes)
                    {
                        Parameter p = source.Parameters.FirstOrDefault(x => x.Name == box.Name);
                        if (p == null)
                        {
                            source.Parameters.Add(box.Name, box.Text);
                        }
                        else
                        {
                            p.Value = box.Text;
                        }
                    }
                    RefreshReport();
                };
                _prompts.Controls.Add(view);
            }
            // ToolbarVisible governs the parameter bar here; in Telerik it governs the toolbar,
            // and ParametersAreaVisible governs the parameters area.
            _prompts.Visible = this.ToolbarVisible && visible.Count > 0;
        }
    }
}
