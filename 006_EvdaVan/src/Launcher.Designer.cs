using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace EvdaVan
{
    partial class Launcher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        private PictureBox pictureBox1;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Label lblSize;
        private Label lblLicenceKey;
        private Label lblExpire;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            backgroundWorker1 = new BackgroundWorker();
            progressBar1 = new ProgressBar();
            lblSize = new Label();
            lblLicenceKey = new Label();
            lblExpire = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();

            pictureBox1.Image = EvdaVan.Properties.Resources.SollaVia_company_logo_small;
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(296, 65);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;

            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;

            progressBar1.Location = new Point(12, 164);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(296, 23);
            progressBar1.TabIndex = 1;

            lblSize.Location = new Point(12, 139);
            lblSize.Name = "lblSize";
            lblSize.Size = new Size(296, 23);
            lblSize.TabIndex = 2;
            lblSize.Text = "Kontrola aktualizací...";
            lblSize.TextAlign = ContentAlignment.TopCenter;

            lblLicenceKey.AutoSize = true;
            lblLicenceKey.Location = new Point(15, 94);
            lblLicenceKey.Name = "lblLicenceKey";
            lblLicenceKey.Size = new Size(73, 13);
            lblLicenceKey.TabIndex = 3;
            lblLicenceKey.Text = "Licenční klíč:";

            lblExpire.AutoSize = true;
            lblExpire.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblExpire.Location = new Point(15, 110);
            lblExpire.Name = "lblExpire";
            lblExpire.Size = new Size(199, 17);
            lblExpire.TabIndex = 4;
            lblExpire.Text = "Servisní balíček platný do:";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(323, 207);
            Controls.Add(lblExpire);
            Controls.Add(lblLicenceKey);
            Controls.Add(lblSize);
            Controls.Add(progressBar1);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Launcher";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SollaVia launcher";
            Shown += Launcher_Shown;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
