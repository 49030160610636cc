/*
 * Report browser limited to the /POSExpert/Discount folder, which is appended to the configured
 * root when ReportModule lists reports.
 */
using System.Windows.Forms;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("E9B6FE8C-44E1-46AC-8F9E-79D06CC79C74")]
    public class ReportModule_Discount : ReportModule
	{
		protected override string GetReportPath()
		{
			return "/POSExpert/Discount";
		}
	}
}
