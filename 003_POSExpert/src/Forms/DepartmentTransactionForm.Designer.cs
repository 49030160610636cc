using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POS.Expert.Forms
{
    partial class DepartmentTransactionForm
    {
        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepartmentTransactionForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdTransactions = new Telerik.WinControls.UI.RadGridView();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtSourceDepartment = new Telerik.WinControls.UI.RadTextBox();
            this.txtStockName = new Telerik.WinControls.UI.RadTextBox();
            this.txtOriginDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtOriginDate = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTransactions
            // 
            resources.ApplyResources(this.grdTransactions, "grdTransactions");
            this.grdTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdTransactions.Name = "grdTransactions";
            this.grdTransactions.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("grdTransactions.RootElement.Alignment")));
            this.grdTransactions.RootElement.AngleTransform = ((float)(resources.GetObject("grdTransactions.RootElement.AngleTransform")));
            this.grdTransactions.RootElement.FlipText = ((bool)(resources.GetObject("grdTransactions.RootElement.FlipText")));
            this.grdTransactions.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdTransactions.RootElement.Margin")));
            this.grdTransactions.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("grdTransactions.RootElement.TextOrientation")));
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdCancel.RootElement.Alignment")));
            this.cmdCancel.RootElement.AngleTransform = ((float)(resources.GetObject("cmdCancel.RootElement.AngleTransform")));
            this.cmdCancel.RootElement.FlipText = ((bool)(resources.GetObject("cmdCancel.RootElement.FlipText")));
            this.cmdCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdCancel.RootElement.Margin")));
            this.cmdCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdCancel.RootElement.TextOrientation")));
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("cmdOK.RootElement.Alignment")));
            this.cmdOK.RootElement.AngleTransform = ((float)(resources.GetObject("cmdOK.RootElement.AngleTransform")));
            this.cmdOK.RootElement.FlipText = ((bool)(resources.GetObject("cmdOK.RootElement.FlipText")));
            this.cmdOK.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("cmdOK.RootElement.Margin")));
            this.cmdOK.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("cmdOK.RootElement.TextOrientation")));
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // radLabel12
            // 
            resources.ApplyResources(this.radLabel12, "radLabel12");
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel12.RootElement.Alignment")));
            this.radLabel12.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel12.RootElement.AngleTransform")));
            this.radLabel12.RootElement.FlipText = ((bool)(resources.GetObject("radLabel12.RootElement.FlipText")));
            this.radLabel12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel12.RootElement.Margin")));
            this.radLabel12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel12.RootElement.TextOrientation")));
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            // 
            // txtSourceDepartment
            // 
            resources.ApplyResources(this.txtSourceDepartment, "txtSourceDepartment");
            this.txtSourceDepartment.Name = "txtSourceDepartment";
            this.txtSourceDepartment.ReadOnly = true;
            this.txtSourceDepartment.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtSourceDepartment.RootElement.Alignment")));
            this.txtSourceDepartment.RootElement.AngleTransform = ((float)(resources.GetObject("txtSourceDepartment.RootElement.AngleTransform")));
            this.txtSourceDepartment.RootElement.FlipText = ((bool)(resources.GetObject("txtSourceDepartment.RootElement.FlipText")));
            this.txtSourceDepartment.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtSourceDepartment.RootElement.Margin")));
            this.txtSourceDepartment.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtSourceDepartment.RootElement.TextOrientation")));
            // 
            // txtStockName
            // 
            resources.ApplyResources(this.txtStockName, "txtStockName");
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtStockName.RootElement.Alignment")));
            this.txtStockName.RootElement.AngleTransform = ((float)(resources.GetObject("txtStockName.RootElement.AngleTransform")));
            this.txtStockName.RootElement.FlipText = ((bool)(resources.GetObject("txtStockName.RootElement.FlipText")));
            this.txtStockName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtStockName.RootElement.Margin")));
            this.txtStockName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtStockName.RootElement.TextOrientation")));
            // 
            // txtOriginDocNo
            // 
            resources.ApplyResources(this.txtOriginDocNo, "txtOriginDocNo");
            this.txtOriginDocNo.Name = "txtOriginDocNo";
            this.txtOriginDocNo.ReadOnly = true;
            this.txtOriginDocNo.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtOriginDocNo.RootElement.Alignment")));
            this.txtOriginDocNo.RootElement.AngleTransform = ((float)(resources.GetObject("txtOriginDocNo.RootElement.AngleTransform")));
            this.txtOriginDocNo.RootElement.FlipText = ((bool)(resources.GetObject("txtOriginDocNo.RootElement.FlipText")));
            this.txtOriginDocNo.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtOriginDocNo.RootElement.Margin")));
            this.txtOriginDocNo.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtOriginDocNo.RootElement.TextOrientation")));
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
            this.radLabel2.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
            this.radLabel2.RootElement.FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
            this.radLabel2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
            this.radLabel2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel3.RootElement.Alignment")));
            this.radLabel3.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel3.RootElement.AngleTransform")));
            this.radLabel3.RootElement.FlipText = ((bool)(resources.GetObject("radLabel3.RootElement.FlipText")));
            this.radLabel3.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel3.RootElement.Margin")));
            this.radLabel3.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel3.RootElement.TextOrientation")));
            // 
            // txtOriginDate
            // 
            resources.ApplyResources(this.txtOriginDate, "txtOriginDate");
            this.txtOriginDate.Name = "txtOriginDate";
            this.txtOriginDate.ReadOnly = true;
            this.txtOriginDate.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("txtOriginDate.RootElement.Alignment")));
            this.txtOriginDate.RootElement.AngleTransform = ((float)(resources.GetObject("txtOriginDate.RootElement.AngleTransform")));
            this.txtOriginDate.RootElement.FlipText = ((bool)(resources.GetObject("txtOriginDate.RootElement.FlipText")));
            this.txtOriginDate.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtOriginDate.RootElement.Margin")));
            this.txtOriginDate.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("txtOriginDate.RootElement.TextOrientation")));
            // 
            // DepartmentTransactionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.grdTransactions);
            this.Controls.Add(this.txtOriginDate);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtOriginDocNo);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtSourceDepartment);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepartmentTransactionForm";
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("DepartmentTransactionForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("DepartmentTransactionForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("DepartmentTransactionForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("DepartmentTransactionForm.RootElement.Margin")));
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("DepartmentTransactionForm.RootElement.TextOrientation")));
            this.ThemeName = "ControlDefault";
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.txtSourceDepartment, 0);
            this.Controls.SetChildIndex(this.txtStockName, 0);
            this.Controls.SetChildIndex(this.radLabel1, 0);
            this.Controls.SetChildIndex(this.txtOriginDocNo, 0);
            this.Controls.SetChildIndex(this.radLabel2, 0);
            this.Controls.SetChildIndex(this.radLabel12, 0);
            this.Controls.SetChildIndex(this.txtOriginDate, 0);
            this.Controls.SetChildIndex(this.grdTransactions, 0);
            this.Controls.SetChildIndex(this.radLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtSourceDepartment;
        private Telerik.WinControls.UI.RadGridView grdTransactions;
        private Telerik.WinControls.UI.RadTextBox txtStockName;
        private Telerik.WinControls.UI.RadTextBox txtOriginDocNo;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox txtOriginDate;
    }
}
