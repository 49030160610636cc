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
    }
}
