/*
 * Report browser limited to the /POSExpert/Incomes folder, which is appended to the configured
 * root when reports are listed.
 */
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    [POS.Security.Authorization("E9A95AAB-61F9-4519-83A7-83C969590562")]
    public class ReportModule_Incomes : ReportModule
	{
		protected override string GetReportPath()
		{
			return "/POSExpert/Incomes";
		}
	}
}
