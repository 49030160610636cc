using System.Linq;

namespace POS.Expert.Forms
{

    public class PrintPreviewDialog2 : System.Windows.Forms.PrintPreviewDialog
    {

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);

            // Under Mono the preview has a ToolBar instead of a ToolStrip, and its print button (Tag 0) does not print
            System.Windows.Forms.ToolBar tb = this.Controls.OfType<System.Windows.Forms.ToolBar>().FirstOrDefault();
            if (tb != null)
            {
                System.Windows.Forms.ToolBarButton printButton = tb.Buttons.Cast<System.Windows.Forms.ToolBarButton>().First(b => 0.Equals(b.Tag));
                printButton.Tag = null;
                tb.ButtonClick += (s, a) => { if (a.Button == printButton) MyPrintClick(s, a); };
                return;
            }
            System.Windows.Forms.ToolStrip ts = this.Controls.OfType<System.Windows.Forms.ToolStrip>().First();
            System.Windows.Forms.ToolStripItem printItem = ts.Items["printToolStripButton"];
            // Create a new item to replace the Print item
            System.Windows.Forms.ToolStripItem newPrintItem = ts.Items.Add(printItem.Text, printItem.Image, MyPrintClick);
            newPrintItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;

            // Insert our new item in the position of the original print button
            ts.Items.Insert(0, newPrintItem);

            // Remove the original print button
            ts.Items.Remove(printItem);
        }
        private void MyPrintClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog { AllowSelection = true, ShowNetwork = true, Document = Document };
            if (pd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Mono's preview pane leaves its own print controller on the document (.NET puts the old one back).
                Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                Document.Print();
            }
            pd.Dispose();
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewDialog2));
            // 
            // PrintPreviewDialog2
            // 
            this.SuspendLayout();

            resources.ApplyResources(this, "$this");
            this.Name = "PrintPreviewDialog2";
            this.ResumeLayout(false);

        }


    }
}
