/*
 * Exercises MainForm as the program's shell: logging in against the seeded user and hosting
 * modules through ShowModule. Each test constructor runs Bootstrapper.ConfigureUnityContainer, so
 * the services the form and the tests resolve through ServiceLocator come from that registration.
 * ProbeModule stands in for a real module and records the order in which the host calls it, so the
 * host's switching order can be asserted without any UI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Security;
using Xunit;

namespace POS.Tests.Expert
{
    /// <summary>
    /// Test classes in the "Expert" collection run one after another, never in parallel. They share
    /// DataServiceContext.Current, the service locator and the seeded database.
    /// </summary>
    [CollectionDefinition("Expert", DisableParallelization = true)]
    public class ExpertCollection
    {
    }

    /// <summary>
    /// The program behind its licence: MainForm's login and module host, with the services Bootstrapper registers.
    /// </summary>
    [Collection("Expert")]
    public class MainFormTests
    {
        /// <summary>
        /// Runs before every test, so each test starts with the container configured, whichever
        /// test ran before it.
        /// </summary>
        public MainFormTests()
        {
            Bootstrapper.ConfigureUnityContainer();
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheSeededUser()
        {
            using (var form = new MainForm())
            {
                // Clears any user left by an earlier test, so the next assert shows that a refused
                // login leaves User unset rather than merely unchanged.
                DataServiceContext.Current.User = null;
                Assert.False(form.LogIn("admin", "spatne"));
                Assert.Null(DataServiceContext.Current.User);
                Assert.True(form.LogIn("admin", "admin"));
                Assert.Equal("admin", DataServiceContext.Current.User.LoginName);
            }
        }

        [Fact]
        public void HostListsTheCustomersAndAsksTheShownModuleBeforeSwitching()
        {
            // The short random suffix keeps this customer unique, so the grid assertion cannot
            // match a row left by another run.
            string name = "Zákazník " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
                accService.SaveContact(new Contact { CompanyName = name, Category = (int)ContactCategory.Customer });

            using (var form = new MainForm())
            {
                Assert.True(form.LogIn("admin", "admin"));
                // The probe is shown first so that switching away from it later shows what the
                // host calls on the outgoing module.
                form.ShowModule(new ModuleRef(new Module { Name = "Sonda" }, typeof(ProbeModule)));
                var probe = (ProbeModule)form.CurrentModule;
                // On show, the host calls Init, InitToolbar, OnShow and RefreshModule, in that
                // order.
                Assert.Equal(new[] { "Init", "InitToolbar", "OnShow", "RefreshModule" }, probe.Calls);

                form.ShowModule(new ModuleRef(new Module { Name = "Odběratelé" }, typeof(CustomerModule)));

                // The first four entries are the show calls. Switching then asks CanClose before
                // OnHide. The probe's CanClose returns true, so the switch goes ahead.
                Assert.Equal(new[] { "CanClose", "OnHide" }, probe.Calls.Skip(4));
                Assert.IsType<CustomerModule>(form.CurrentModule);
                Assert.Contains(form.CurrentModule.ExcelExportGrid.Rows, r => ((Contact)r.DataBoundItem).CompanyName == name);
            }
        }
    }

    /// <summary>A module that records what the host calls on it.</summary>
    public class ProbeModule : ModuleBase
    {
        /// <summary>
        /// Appended to in call order by every override, and read by the tests as the host's call
        /// sequence.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        public override bool Init()
        {
            Calls.Add("Init");
            return true;
        }

        public override void InitToolbar(Telerik.WinControls.UI.CommandBarStripElement toolBar)
        {
            Calls.Add("InitToolbar");
        }

        public override void OnShow()
        {
            Calls.Add("OnShow");
        }

        public override void RefreshModule()
        {
            Calls.Add("RefreshModule");
        }

        public override bool CanClose()
        {
            Calls.Add("CanClose");
            return true;
        }

        public override void OnHide()
        {
            Calls.Add("OnHide");
        }
    }
}
