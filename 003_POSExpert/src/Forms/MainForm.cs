/*
 * Hosts the application's modules in one main window. The constructor sets the Telerik
 * localization providers, builds a command bar with a shared Refresh button and a per-module
 * strip, and docks the module list, module panel, info panel and status strip. OnLoad configures
 * the container, requires a successful login and a readable licence, then fills the menu and shows
 * the default module. ShowModule creates each module type once, caches it in _modules and swaps it
 * in and out of the panels. Preferences are saved whenever a module is hidden and again when the
 * form closes, and closing proceeds only if every cached module agrees.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;
using POS.Expert.Controls;
using POS.Expert.Localization;
using POS.Expert.Modules;
using POS.Security;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Hlavni okno: prihlaseni, licence, menu modulu a hostitel vybraneho modulu.
    /// </summary>
    public class MainForm : RadForm
    {
        /// <summary>
        /// Raises ModuleSelected for menu picks and supplies DefaultModule once InitMenu has run.
        /// </summary>
        private readonly ModuleList moduleList = new ModuleList { Dock = DockStyle.Left, Width = 205 };
        private readonly RadCommandBar commandBar = new RadCommandBar { Dock = DockStyle.Top };
        private readonly CommandBarStripElement moduleStrip = new CommandBarStripElement();
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly Panel modulePanel = new Panel { Dock = DockStyle.Fill };
        private readonly Panel infoPanel = new Panel { Dock = DockStyle.Right, Width = 250, Visible = false };
        /// <summary>
        /// Holds one instance per module type. A module is created on its first show and reused
        /// until the form closes, even while hidden.
        /// </summary>
        private readonly Dictionary<Type, ModuleBase> _modules = new Dictionary<Type, ModuleBase>();
        /// <summary>
        /// The module currently in modulePanel. It is null before the first show and briefly while
        /// ShowModule switches modules.
        /// </summary>
        private ModuleBase _current;

        public MainForm()
        {
            RadGridLocalizationProvider.CurrentProvider = new POSGridLocalizationProvider();
            RadSchedulerLocalizationProvider.CurrentProvider = new POSSchedulerLocalizationProvider();
            SchedulerNavigatorLocalizationProvider.CurrentProvider = new POSSchedulerNavigatorLocalizationProvider();

            var mainStrip = new CommandBarStripElement();
            var cmdRefresh = new CommandBarButton { Name = "Refresh", Text = "Obnovit", ToolTipText = "Obnoví data modulu" };
            // Before any module is shown, Refresh does nothing.
            cmdRefresh.Click += (s, e) => { if (_current != null) _current.RefreshModule(); };
            mainStrip.Items.Add(cmdRefresh);
            var row = new CommandBarRowElement();
            row.Strips.AddRange(mainStrip, moduleStrip);
            commandBar.Rows.Add(row);

            // modulePanel is added first. WinForms docks children from the last one backwards, so
            // the Fill panel gets only the space the edge-docked controls leave.
            Controls.AddRange(new Control[] { modulePanel, infoPanel, moduleList, commandBar, statusStrip });
            Text = "POS Expert";
            Size = new Size(1024, 700);
            WindowState = FormWindowState.Maximized;
            moduleList.ModuleSelected += (s, module) => ShowModule(module);
        }

        /// <summary>
        /// Aktualne zobrazeny modul.
        /// </summary>
        public ModuleBase CurrentModule
        {
            get { return _current; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The container must be ready before AskLogIn, because LogIn resolves ISystemService
            // through ServiceLocator.
            Bootstrapper.ConfigureUnityContainer();
            if (!AskLogIn())
            {
                // Cancelling the login dialog ends the whole process.
                Environment.Exit(0);
                return;
            }
            try
            {
                // The licence is read for its side effect. Any exception it throws shows its
                // message and exits the process.
                var licence = ApplicationContext.Current.Licence;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
                return;
            }
            moduleList.InitMenu();
            // Falls back to a dashboard module when the list has no default.
            ShowModule(moduleList.DefaultModule ?? new ModuleRef(DashboardModule.CreateDefaultModule(), typeof(DashboardModule)));
        }

        /// <summary>
        /// Overi jmeno a heslo; pri uspechu je uzivatel prihlasen pro cely data layer.
        /// </summary>
        public bool LogIn(string loginName, string loginPassword)
        {
            // A new service instance is resolved for each attempt and disposed afterwards.
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
            {
                var user = sysService.Login(loginName, loginPassword);
                // A null user means the credentials were rejected. The context user is set only on
                // success.
                if (user == null)
                    return false;
                DataServiceContext.Current.User = user;
                return true;
            }
        }

        private bool AskLogIn()
        {
            using (var form = new RadForm { Text = "Přihlášení", ClientSize = new Size(300, 110), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen })
            {
                var txtName = new RadTextBox { Left = 100, Top = 10, Width = 190 };
                var txtPassword = new RadTextBox { Left = 100, Top = 40, Width = 190, PasswordChar = '*' };
                var cmdOK = new RadButton { Text = "Přihlásit", Left = 100, Top = 75, Width = 90 };
                var cmdCancel = new RadButton { Text = "Storno", Left = 200, Top = 75, Width = 90, DialogResult = DialogResult.Cancel };
                // A failed attempt keeps the dialog open for another try. Only a successful LogIn
                // closes it with OK.
                cmdOK.Click += (s, e) =>
                {
                    if (LogIn(txtName.Text, txtPassword.Text))
                        form.DialogResult = DialogResult.OK;
                    else
                        MessageBox.Show("Nesprávné jméno nebo heslo.", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                };
                form.Controls.AddRange(new Control[] { new RadLabel { Text = "Jméno:", Left = 10, Top = 12 }, txtName,
                    new RadLabel { Text = "Heslo:", Left = 10, Top = 42 }, txtPassword, cmdOK, cmdCancel });
                form.AcceptButton = cmdOK;
                form.CancelButton = cmdCancel;
                // True only after a successful login. Storno or closing the dialog yields false.
                return form.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Zobrazi modul: predchozi se smi zavrit (CanClose) a skryje se, novy se pri prvnim pouziti vytvori,
        /// nacte predvolby a inicializuje; pak dostane prazdny toolbar, OnShow a RefreshModule.
        /// </summary>
        public void ShowModule(ModuleRef moduleRef)
        {
            ModuleBase module;
            if (_current != null)
            {
                // Selecting the module already shown only refreshes it; it is not hidden and shown
                // again.
                if (_current.GetType() == moduleRef.ModuleType)
                {
                    _current.RefreshModule();
                    return;
                }
                // The current module can veto the switch, and then nothing changes.
                if (!_current.CanClose())
                    return;
                _current.OnHide();
                // Preferences are saved on every hide, not only when the application closes.
                SavePreferences(_current);
                modulePanel.Controls.Remove(_current);
                statusStrip.Items.Remove(_current.StatusInfo);
                infoPanel.Controls.Clear();
                infoPanel.Visible = false;
                _current = null;
            }
            if (!_modules.TryGetValue(moduleRef.ModuleType, out module))
            {
                try
                {
                    // Requires a parameterless constructor. A constructor exception arrives
                    // wrapped in TargetInvocationException, and its inner exception is passed on.
                    // At this point the previous module is already removed and _current is null.
                    module = (ModuleBase)Activator.CreateInstance(moduleRef.ModuleType);
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    Program.HandleException(ex.InnerException, "UI Policy");
                    return;
                }
                // Preferences are loaded only when the instance is first created and before Init.
                // Later shows reuse the instance as it is.
                using (var preference = new UserPreference())
                {
                    preference.OnLoadCustomUserPreferences += module.LoadCustomUserPreferences;
                    preference.LoadControlUserPreferences(module, null);
                }
                module.Init();
                module.Dock = DockStyle.Fill;
                _modules[moduleRef.ModuleType] = module;
            }
            _current = module;
            // The module strip is emptied and refilled by the incoming module on every show.
            moduleStrip.Items.Clear();
            module.InitToolbar(moduleStrip);
            modulePanel.Controls.Add(module);
            statusStrip.Items.Add(module.StatusInfo);
            // The right-hand info panel is shown only for modules that supply a control.
            if (module.InfoPanelControl != null)
            {
                module.InfoPanelControl.Dock = DockStyle.Fill;
                infoPanel.Controls.Add(module.InfoPanelControl);
                infoPanel.Visible = true;
            }
            Text = "POS Expert - " + moduleRef.Module.Name;
            // OnShow runs before RefreshModule, so data is reloaded each time a module is shown.
            module.OnShow();
            module.RefreshModule();
        }

        /// <summary>
        /// Attaches the module's custom save hook to a fresh UserPreference, which is disposed
        /// right after saving.
        /// </summary>
        private static void SavePreferences(ModuleBase module)
        {
            using (var preference = new UserPreference())
            {
                preference.OnSaveCustomUserPreferences += module.SaveCustomUserPreferences;
                preference.SaveControlUserPreferences(module, null);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The first pass only asks: any veto cancels the close before anything is saved or
            // disposed.
            foreach (var module in _modules.Values)
            {
                if (!module.CanClose())
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The second pass saves, closes and disposes every cached module, including ones that
            // are not currently shown.
            foreach (var module in _modules.Values)
            {
                SavePreferences(module);
                module.Close();
                module.Dispose();
            }
            _modules.Clear();
            _current = null;
            base.OnFormClosing(e);
        }
    }
}
