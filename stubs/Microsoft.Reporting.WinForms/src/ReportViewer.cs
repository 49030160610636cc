// Stands in for Microsoft.Reporting.WinForms.ReportViewer: a WinForms control that shows the local or server report laid out plainly, with a bar for the prompted parameters of a server report.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportStandIn;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly PlainView _view = new PlainView { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel _prompts = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Visible = false };

        public ReportViewer()
        {
            this.LocalReport = new LocalReport();
            this.ServerReport = new ServerReport();
            this.ShowParameterPrompts = true;
            this.Controls.Add(_view);
            this.Controls.Add(_prompts);
        }

        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; private set; }

        public ServerReport ServerReport { get; private set; }

        /// <summary>
        /// Stored but never applied in this stub; ReportViewer zooms the report view by it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public event RenderingCompleteEventHandler RenderingComplete;

        /// <summary>Switching the display mode processes and shows the report.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            // The mode is ignored in this stub, which only refreshes; ReportViewer switches
            // between the normal and print-layout views.
            RefreshReport();
        }

        public void RefreshReport()
        {
            PlainDocument document;
            try
            {
                ShowPrompts();
                document = this.ProcessingMode == ProcessingMode.Local ? this.LocalReport.Process() : this.ServerReport.Process();
            }
            catch (Exception ex)
            {
                _view.ShowError(ex);
                return;
            }
            _view.Show(document);
            if (this.RenderingComplete != null)
            {
                this.RenderingComplete(this, new RenderingCompleteEventArgs());
            }
        }

        /// <summary>One text box per visible prompted parameter of a server report (several values separated by ';').</summary>
        void ShowPrompts()
        {
            _prompts.Controls.Clear();
            List<ReportParameterInfo> prompted = this.ProcessingMode == ProcessingMode.Remote && this.ShowParameterPrompts
                ? this.ServerReport.GetParameters().Where(p => p.PromptUser && p.Visible).ToList()
                : new List<ReportParameterInfo>();
            var boxes = new List<TextBox>();
            foreach (ReportParameterInfo p in prompted)
            {
                _prompts.Controls.Add(new Label { Text = p.Prompt ?? p.Name, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                var box = new TextBox { Name = p.Name, Text = string.Join(";", p.Values), Width = 120 };
                boxes.Add(box);
                _prompts.Controls.Add(box);
            }
            if (prompted.Count > 0)
            {
                var view = new Button { Text = "Zobrazit", AutoSize = true };
                view.Click += (s, e) =>
                {
                    this.ServerReport.SetParameters(boxes.Select(b => new ReportParameter(b.Name, b.Text.Split(';'))).ToList());
                    RefreshReport();
                };
                _prompts.Controls.Add(view);
            }
            _prompts.Visible = prompted.Count > 0;
        }
    }
}
