/*
 * Report browser limited to the /POSExpert/Stock folder, which is appended to the configured root
 * when ReportModule lists reports.
 */
namespace POS.Expert.Modules
{
	using System.Windows.Forms;
	using Telerik.WinControls.UI;
	using POS.DataService.Model;
	using POS.Expert.Localization;
	using CommonServiceLocator;
    using POS.DataService.Services;

    [POS.Security.Authorization("8EF412D7-938D-4AF5-A98B-A206807608AB")]
	public class ReportModule_Stock : ReportModule
	{
		protected override string GetReportPath()
		{
			return "/POSExpert/Stock";
		}
	}
}
