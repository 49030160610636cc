namespace POS.Pub.Modules
{
    partial class PubDesignerModule
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lstArea = new System.Windows.Forms.ListBox();
            this.pubAreaDesigner1 = new POS.Pub.Controls.PUBAreaDesigner();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lstArea);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pubAreaDesigner1);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 123;
            this.splitContainer1.TabIndex = 0;
            // 
            // lstArea
            // 
            this.lstArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstArea.FormattingEnabled = true;
            this.lstArea.Location = new System.Drawing.Point(0, 0);
            this.lstArea.Name = "lstArea";
            this.lstArea.Size = new System.Drawing.Size(123, 318);
            this.lstArea.TabIndex = 0;
            // 
            // pubAreaDesigner1
            // 
            this.pubAreaDesigner1.Area = null;
            this.pubAreaDesigner1.BackColor = System.Drawing.Color.DarkGray;
            this.pubAreaDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pubAreaDesigner1.Location = new System.Drawing.Point(0, 0);
            this.pubAreaDesigner1.Name = "pubAreaDesigner1";
            this.pubAreaDesigner1.Size = new System.Drawing.Size(542, 318);
            this.pubAreaDesigner1.TabIndex = 0;
            this.pubAreaDesigner1.Text = "pubAreaDesigner1";
            // 
            // PubDesignerModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "PubDesignerModule";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private POS.Pub.Controls.PUBAreaDesigner pubAreaDesigner1;
        private System.Windows.Forms.ListBox lstArea;
    }
}
