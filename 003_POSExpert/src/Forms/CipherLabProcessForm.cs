/*
 * Modal progress window that moves data to or from a CipherLab device on a BackgroundWorker, so
 * the UI thread stays responsive. Each public entry method stores its arguments in fields,
 * attaches a DoWork handler and starts the worker. That handler opens a CipherLabHelper on the
 * stored port and baud rate and sends or receives items. Progress text flows back through
 * ReportProgress to the label and bar. On completion the cancel button is disabled and the
 * caller's finish handler is raised.
 */
using POS.Expert.Code;
using POS.Expert.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace POS.Expert.Forms
{
    public class CipherLabProcessForm : Form
    {
        /// <summary>
        /// Set at the start of each DoWork run; the receive callback reads it, so it is only valid
        /// while a run is in progress.
        /// </summary>
        private BackgroundWorker _worker;
        private EventHandler _OnFinishProc;
        private int _port;
        private int _baudRate;
        private CipherLabHelper.CipherLabRecordType _recordType;
        private System.Collections.Generic.IEnumerable<DataService.Model.StockItem> _itemsToSend;
        /// <summary>
        /// Caller-supplied list handed to RecieveItems as its result target; the form keeps no list
        /// of its own.
        /// </summary>
        private System.Collections.Generic.IList<CipherLabHelper.CipherLabItem> _recievedItems;

        private IContainer components;
        private Label lblInfo;
        private ProgressBar progressBar1;
        private Button cmdCancel;
        private BackgroundWorker backgroundWorker1;

        public CipherLabProcessForm()
        {
            InitializeComponent();
        }

        private void CipherLabProcessForm_Load(object sender, EventArgs e)
        {
            this.lblInfo.Text = "";
        }

        /// <summary>
        /// Fields must be assigned before RunWorkerAsync, because DoWork reads them on the worker
        /// thread. RunWorkerAsync throws InvalidOperationException if the worker is already busy,
        /// so only one transfer can run at a time.
        /// </summary>
        public void SendLookUpRecords(int port, int baudRate, System.Collections.Generic.IEnumerable<DataService.Model.StockItem> items, EventHandler OnFinishProc)
        {
            cmdCancel.Enabled = true;

            _port = port;
            _baudRate = baudRate;
            _OnFinishProc = OnFinishProc;
            _itemsToSend = items;

            backgroundWorker1.DoWork += new DoWorkEventHandler(DoWork_SendLookupRecords);
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Same pattern as SendLookUpRecords, but the records arrive through the helper and are
        /// reported one by one via cpt_OnCipherLabItemLoaded.
        /// </summary>
        public void RecieveRecords(int port, int baudRate, System.Collections.Generic.IList<CipherLabHelper.CipherLabItem> result, CipherLabHelper.CipherLabRecordType recType, EventHandler OnFinishProc)
        {
            cmdCancel.Enabled = true;

            _port = port;
            _baudRate = baudRate;
            _OnFinishProc = OnFinishProc;
            _recordType = recType;
            _recievedItems = result;

            backgroundWorker1.DoWork += new DoWorkEventHandler(DoWork_RecieveRecords);
            backgroundWorker1.RunWorkerAsync();
        }

        private delegate void SetTextCallback(string text);
        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.lblInfo.InvokeRequired)
            {
                // Re-enters SetText through Invoke, which blocks until the UI thread has applied
                // the text.
                SetTextCallback c = new SetTextCallback(SetText);
                this.Invoke(c, new object[] { text });
            }
            else
            {
                this.lblInfo.Text = text;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cmdCancel.Enabled = false;
        }

        private void DoWork_SendLookupRecords(object sender, DoWorkEventArgs e)
        {
            try
            {
                _worker = sender as BackgroundWorker;

                CipherLabHelper cpt = new CipherLabHelper(_port, _baudRate);
                if (cpt.Open(false))
                {
                    int counter = 0; // Keep track of how many items we've sent.
                    // With total 4, the percentages are 25, 50, 75 and 100. With total 3, the
                    // first item gives (int)33.33 = 33. An empty sequence skips the loop, so no
                    // division runs.
                    int total = _itemsToSend.Count();
                    foreach (DataService.Model.StockItem item in _itemsToSend)
                    {
                        counter++;
                        int progress = (int)((100.0 / total) * counter);
                        _worker.ReportProgress(progress, string.Format("{0}/{1} - {2}", counter, total, item.Name));

                        if (!cpt.SendStockItem(item))
                        {
                            // Asks the user with Yes/No. No stops sending; Yes moves on to the
                            // next item.
                            DialogResult dr = MessageBox.Show(cpt.LastError + "\nPřejete si pokračovat?", Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                            if (dr == System.Windows.Forms.DialogResult.No)
                            {
                                break;
                            }
                        }
                        // Cancellation is checked only after the current item has been sent, so a
                        // pending item always finishes first.
                        if (_worker.CancellationPending)
                        {
                            break;
                        }
                    }
                    cpt.Close();
                }
                else
                {
                    MessageBox.Show(cpt.LastError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.ApplicationException ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void DoWork_RecieveRecords(object sender, DoWorkEventArgs e)
        {
            try
            {
                _worker = sender as BackgroundWorker;

                CipherLabHelper cpt = new CipherLabHelper(_port, _baudRate);
                if (cpt.Open(true))
                {
                    if (!cpt.RecieveItems(cpt_OnCipherLabItemLoaded, _recievedItems, _recordType))
                    {
                        MessageBox.Show(cpt.LastError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    cpt.Close();
                }
                else
                {
                    MessageBox.Show(cpt.LastError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.ApplicationException ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Passed to RecieveItems as the per-item callback. It reports progress 0, so the bar stays
        /// at zero while the status text changes.
        /// </summary>
        public bool cpt_OnCipherLabItemLoaded(CipherLabHelper.CipherLabItem item)
        {
            _worker.ReportProgress(0, string.Format("Import dat: {0}, {1}", item.EAN, item.Quantity));
            return !_worker.CancellationPending; // Chceme sem vratit FALSE, pokud chceme operaci crusnout.
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            SetText(e.UserState as string);
        }

        /// <summary>
        /// e.Error is set only for exceptions that escape DoWork; ApplicationException is already
        /// caught there. The finish handler runs whether the run succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {
            cmdCancel.Enabled = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString(), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (_OnFinishProc != null)
            {
                _OnFinishProc(this, EventArgs.Empty);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; the send loop and the receive callback
            // must notice it themselves.
            backgroundWorker1.CancelAsync();
            cmdCancel.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress and WorkerSupportsCancellation must be true, or ReportProgress and
        /// CancelAsync throw InvalidOperationException. ControlBox is false, so the form has no
        /// title-bar close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(21, 62);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(36, 13);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "<info>";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(338, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(284, 79);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Storno";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted_1);
            // 
            // CipherLabProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 138);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CipherLabProcessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přenos dat";
            this.Load += new System.EventHandler(this.CipherLabProcessForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
