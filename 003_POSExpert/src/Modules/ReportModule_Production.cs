/*
 * Report browser limited to the /POSExpert/Production folder, which is appended to the configured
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
    [POS.Security.Authorization("60E589F0-E49E-4233-B296-2854507B512A")]
    public class ReportModule_Production : ReportModule
	{
		protected override string GetReportPath()
		{
			return "/POSExpert/Production";
		}
	}
}
