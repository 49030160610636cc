namespace POS.Expert.Forms
{
    partial class ProductionCreateByOrderForm
    {
		private System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadButton cmdOK;
		private Telerik.WinControls.UI.RadPageView pgWizard;
		private Telerik.WinControls.UI.RadPageViewPage pageSettings;
		private Telerik.WinControls.UI.RadButton cmdNext1;
		private Telerik.WinControls.UI.RadPageViewPage pagePlanSummary;
		private Telerik.WinControls.UI.RadLabel radLabel1;
		private Telerik.WinControls.UI.RadDropDownList cboPlanNo;
		private Telerik.WinControls.UI.RadLabel radLabel2;
		private Telerik.WinControls.UI.RadPageViewPage pageBatch;
		private Telerik.WinControls.UI.RadPageViewPage pageCorrection;
		private Telerik.WinControls.UI.RadGridView grdCategoryPlan;
		private Telerik.WinControls.UI.RadGridView grdPlan;
		private Telerik.WinControls.UI.RadGridView grdSummary;
		private Telerik.WinControls.UI.RadDateTimePicker dtpProdDate;
		private Telerik.WinControls.UI.RadLabel radLabel3;
		private Telerik.WinControls.UI.RadTextBox txtNote;
		private Telerik.WinControls.UI.RadLabel radLabel4;
		private Telerik.WinControls.UI.RadListView lstPubProduction;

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
			this.components = new System.ComponentModel.Container();
			this.pgWizard = new Telerik.WinControls.UI.RadPageView();
			this.pageSettings = new Telerik.WinControls.UI.RadPageViewPage();
			this.pageBatch = new Telerik.WinControls.UI.RadPageViewPage();
			this.pageCorrection = new Telerik.WinControls.UI.RadPageViewPage();
			this.pagePlanSummary = new Telerik.WinControls.UI.RadPageViewPage();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.cboPlanNo = new Telerik.WinControls.UI.RadDropDownList();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.dtpProdDate = new Telerik.WinControls.UI.RadDateTimePicker();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.txtNote = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.lstPubProduction = new Telerik.WinControls.UI.RadListView();
			this.cmdNext1 = new Telerik.WinControls.UI.RadButton();
			this.grdCategoryPlan = new Telerik.WinControls.UI.RadGridView();
			this.grdPlan = new Telerik.WinControls.UI.RadGridView();
			this.grdSummary = new Telerik.WinControls.UI.RadGridView();
			this.cmdOK = new Telerik.WinControls.UI.RadButton();
			this.SuspendLayout();
			// 
			// pageSettings
			// 
			this.radLabel1.Location = new System.Drawing.Point(10, 12);
			this.radLabel1.Text = "Plán:";
			this.cboPlanNo.Location = new System.Drawing.Point(120, 10);
			this.cboPlanNo.Size = new System.Drawing.Size(80, 20);
			this.cboPlanNo.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.radLabel2.Location = new System.Drawing.Point(10, 42);
			this.radLabel2.Text = "Datum výroby:";
			this.dtpProdDate.Location = new System.Drawing.Point(120, 40);
			this.dtpProdDate.Size = new System.Drawing.Size(150, 20);
			this.radLabel3.Location = new System.Drawing.Point(10, 72);
			this.radLabel3.Text = "Poznámka:";
			this.txtNote.Location = new System.Drawing.Point(120, 70);
			this.txtNote.Size = new System.Drawing.Size(400, 20);
			this.radLabel4.Location = new System.Drawing.Point(10, 102);
			this.radLabel4.Text = "Provozovny:";
			this.lstPubProduction.Location = new System.Drawing.Point(120, 100);
			this.lstPubProduction.Size = new System.Drawing.Size(400, 200);
			this.cmdNext1.Location = new System.Drawing.Point(420, 310);
			this.cmdNext1.Size = new System.Drawing.Size(100, 24);
			this.cmdNext1.Text = "Další";
			this.cmdNext1.Click += new System.EventHandler(this.cmdNext1_Click);
			this.pageSettings.Name = "pageSettings";
			this.pageSettings.Text = "Nastavení";
			this.pageSettings.Controls.AddRange(new System.Windows.Forms.Control[] { this.radLabel1, this.cboPlanNo, this.radLabel2,
				this.dtpProdDate, this.radLabel3, this.txtNote, this.radLabel4, this.lstPubProduction, this.cmdNext1 });
			// 
			// pageBatch, pageCorrection, pagePlanSummary
			// 
			this.grdCategoryPlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdCategoryPlan.Name = "grdCategoryPlan";
			this.pageBatch.Name = "pageBatch";
			this.pageBatch.Text = "Dávky";
			this.pageBatch.Controls.Add(this.grdCategoryPlan);
			this.grdPlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPlan.Name = "grdPlan";
			this.pageCorrection.Name = "pageCorrection";
			this.pageCorrection.Text = "Úpravy";
			this.pageCorrection.Controls.Add(this.grdPlan);
			this.grdSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSummary.Name = "grdSummary";
			this.pagePlanSummary.Name = "pagePlanSummary";
			this.pagePlanSummary.Text = "Souhrn";
			this.pagePlanSummary.Controls.Add(this.grdSummary);
			// 
			// pgWizard
			// 
			this.pgWizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgWizard.Name = "pgWizard";
			this.pgWizard.Controls.AddRange(new System.Windows.Forms.Control[] { this.pageSettings, this.pageBatch, this.pageCorrection, this.pagePlanSummary });
			this.pgWizard.SelectedPageChanged += new System.EventHandler(this.pgWizard_SelectedPageChanged);
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Text = "Vytvořit výrobu";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// ProductionCreateByOrderForm
			// 
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.pgWizard);
			this.Controls.Add(this.cmdOK);
			this.Name = "ProductionCreateByOrderForm";
			this.Text = "Výroba podle objednávek";
			this.ResumeLayout(false);
		}
    }
}
