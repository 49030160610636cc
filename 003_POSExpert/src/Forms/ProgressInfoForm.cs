/*
 * Runs a caller-supplied routine on a background worker while a modal progress dialog with a
 * cancel button is shown. DoProcess starts the worker and then blocks in ShowDialog. The routine
 * reports through SetProgessValue and can poll CancellationPending, and the completion handler
 * closes the dialog by setting its result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using POS.Expert.Localization;

namespace POS.Expert.Forms
{
    public partial class ProgressInfoForm : Form
    {
        public ProgressInfoForm()
        {
            InitializeComponent();
        }

        public void SetProgessValue(int percent, string text)
        {
            // The value reaches the bar on the UI thread through ProgressChanged and must lie
            // within 0 to 100, the bar's range.
            this.bkWorker.ReportProgress(percent, text);                
        }

        public void Cancel()
        {
            // Takes effect only after the routine returns, when DoWork marks the run as cancelled.
            this._cancelled = true;
        }

        public bool CancellationPending
        {
            get { return this.bkWorker.CancellationPending; }
        }

        ProcessFunc _process;       

        bool _cancelled;

        public delegate void ProcessFunc(object initData);


        public bool DoProcess(IWin32Window parent, string formTitle, ProcessFunc processFunc, object argument)
        {
            this.Text = formTitle;
            this._process = processFunc;
            this.progressBar1.Maximum = 100;
            this.bkWorker.RunWorkerAsync(argument);
            // Returns true only when the routine finished without cancellation or an exception.
            return this.ShowDialog(parent) == DialogResult.OK;
        }

        private void bkWorker_DoWork(object sender, DoWorkEventArgs e)
        {            
            this._process(e.Argument);
            e.Cancel = this._cancelled;
        }

        private void bkWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
            this.lblInfo.Text = e.UserState as string;
        }

        private void bkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null)
            {
                MessageBox.Show(POS.Expert.Localization.ProgressInfoForm.Done);
                this.DialogResult = DialogResult.OK;
            }    
            else
            this.DialogResult = DialogResult.Cancel;
        }

        private void button1_Click(object sender, EventArgs e)
        {            
            if (this.bkWorker.IsBusy)
            {                
                // This only requests cancellation, so the routine must notice CancellationPending
                // and return. The dialog stays open until the completion handler sets its result.
                this.bkWorker.CancelAsync();                
                this.DialogResult = DialogResult.None;
            }            
        }

       

    }
}
