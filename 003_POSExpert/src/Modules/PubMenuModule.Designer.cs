namespace POS.Expert.Modules
{
	partial class PubMenuModule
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
			Telerik.WinControls.UI.SchedulerDailyPrintStyle schedulerDailyPrintStyle1 = new Telerik.WinControls.UI.SchedulerDailyPrintStyle();
			this.schNavigator = new Telerik.WinControls.UI.RadSchedulerNavigator();
			this.schMenu = new Telerik.WinControls.UI.RadScheduler();
			((System.ComponentModel.ISupportInitialize)(this.schNavigator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.schMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// schNavigator
			// 
			this.schNavigator.AssociatedScheduler = this.schMenu;
			this.schNavigator.DateFormat = "yyyy/MM/dd";
			this.schNavigator.Dock = System.Windows.Forms.DockStyle.Top;
			this.schNavigator.Location = new System.Drawing.Point(0, 0);
			this.schNavigator.Name = "schNavigator";
			this.schNavigator.NavigationStepType = Telerik.WinControls.UI.NavigationStepTypes.Week;
			this.schNavigator.RootElement.StretchVertically = false;
			this.schNavigator.Size = new System.Drawing.Size(739, 77);
			this.schNavigator.TabIndex = 1;
			this.schNavigator.Text = "radSchedulerNavigator1";
			// 
			// schMenu
			// 
			this.schMenu.AccessibleInterval = new Telerik.WinControls.UI.DateTimeInterval(new System.DateTime(0L), new System.DateTime(0L));
			this.schMenu.ActiveViewType = Telerik.WinControls.UI.SchedulerViewType.Week;
			this.schMenu.AppointmentTitleFormat = null;
			this.schMenu.Culture = new System.Globalization.CultureInfo("cs-CZ");
			this.schMenu.DataSource = null;
			this.schMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.schMenu.GroupType = Telerik.WinControls.UI.GroupType.None;
			this.schMenu.HeaderFormat = "dd dddd";
			this.schMenu.Location = new System.Drawing.Point(0, 77);
			this.schMenu.Name = "schMenu";
			schedulerDailyPrintStyle1.AppointmentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			schedulerDailyPrintStyle1.DateEndRange = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
			schedulerDailyPrintStyle1.DateHeadingFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			schedulerDailyPrintStyle1.DateStartRange = new System.DateTime(2014, 2, 14, 0, 0, 0, 0);
			schedulerDailyPrintStyle1.PageHeadingFont = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold);
			this.schMenu.PrintStyle = schedulerDailyPrintStyle1;
			this.schMenu.Size = new System.Drawing.Size(739, 360);
			this.schMenu.TabIndex = 2;
			this.schMenu.Text = "radScheduler1";
			// 
			// PubMenuModule
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.schMenu);
			this.Controls.Add(this.schNavigator);
			this.Name = "PubMenuModule";
			this.Size = new System.Drawing.Size(739, 437);
			((System.ComponentModel.ISupportInitialize)(this.schNavigator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.schMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Telerik.WinControls.UI.RadSchedulerNavigator schNavigator;
		private Telerik.WinControls.UI.RadScheduler schMenu;
	}
}
