namespace POS.Expert.Forms
{
    partial class ReportViewForm
    {
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewForm));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // ReportViewForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "ReportViewForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = resources.GetString("ReportViewForm.RootElement.AccessibleDescription");
            this.RootElement.AccessibleName = resources.GetString("ReportViewForm.RootElement.AccessibleName");
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ReportViewForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ReportViewForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ReportViewForm.RootElement.FlipText")));
            this.RootElement.KeyTip = resources.GetString("ReportViewForm.RootElement.KeyTip");
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ReportViewForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("ReportViewForm.RootElement.Padding")));
            this.RootElement.Text = resources.GetString("ReportViewForm.RootElement.Text");
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ReportViewForm.RootElement.TextOrientation")));
            this.RootElement.ToolTipText = resources.GetString("ReportViewForm.RootElement.ToolTipText");
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.ReportViewForm_Load);
            this.Shown += new System.EventHandler(this.ReportViewForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
