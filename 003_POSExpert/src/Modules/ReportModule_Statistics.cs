/*
 * Report browser limited to the /POSExpert/Statistics folder, which is appended to the configured
 * root when ReportModule lists its reports.
 */
using System.Windows.Forms;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;
using Microsoft.Reporting.WinForms;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("188208C9-0D59-40AC-8067-B680AE77C9C9")]
	public class ReportModule_Statistics : ReportModule
	{
		protected override string GetReportPath()
		{
			return "/POSExpert/Statistics";
		}
	}
}
