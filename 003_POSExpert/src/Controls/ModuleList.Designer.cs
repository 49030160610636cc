using System;
using System.Drawing;
using POS.Expert.Modules;

namespace POS.Expert.Controls
{
    partial class ModuleList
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
            this.treeViewNavigation = new Telerik.WinControls.UI.RadTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewNavigation)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewNavigation
            // 
            this.treeViewNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewNavigation.Location = new System.Drawing.Point(0, 0);
            this.treeViewNavigation.Name = "treeViewNavigation";
            this.treeViewNavigation.Size = new System.Drawing.Size(205, 0);
            this.treeViewNavigation.TabIndex = 0;
            this.treeViewNavigation.Text = "radTreeView1";
            // 
            // ModuleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewNavigation);
            this.MaximumSize = new System.Drawing.Size(205, 0);
            this.Name = "ModuleList";
            this.Size = new System.Drawing.Size(205, 0);
            this.Load += new System.EventHandler(this.ModuleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewNavigation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTreeView treeViewNavigation;
    }
}
