/*
 * Runs at startup as a small window that makes sure this program's own settings file and a
 * neighbouring executable's settings are complete, then checks installed and available versions of
 * several modules through a SharedUpdater. After a licence check it asks the user and updates the
 * database inline. Modules are then updated one at a time on a BackgroundWorker, each completion
 * starting the next through UpdateNextModule, before it optionally starts the configured
 * application and closes. A newer launcher version short-circuits all of this: the worker updates
 * the launcher itself and then starts the launcher file and exits.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace EvdaVan
{
    public partial class Launcher : Form
    {
        /// <summary>
        /// Read from the LaunchApp setting; MaybeLaunch starts LaunchApp only when this equals 1.
        /// It stays null only if reading configuration fails before it is assigned.
        /// </summary>
        public int? Launch;
        public int? updateCentralSwitch;
        public Version LauncherVersion;
        public string LaunchApp;
        /// <summary>
        /// Per-module update permissions: Launcher_Shown sets each one, and UpdateNextModule clears
        /// each one when it dispatches that module, so no module is started twice.
        /// </summary>
        public bool updateDB;
        public bool updateServer;
        public bool updateClient;
        public bool updateSync;
        public bool updateCentral;
        public bool updateReports;

        /// <summary>
        /// Set by AskToUpdate when a module's folder still holds an updating.txt marker; they force
        /// that module to be reinstalled even with no newer version. Nothing shown here sets
        /// fixCentral.
        /// </summary>
        private bool fixServer;
        private bool fixClient;
        private bool fixSync;
        private bool fixReports;
        private bool fixCentral;

        /// <summary>
        /// Shared by every step below: it holds current and new versions, and the worker reads and
        /// writes it off the UI thread.
        /// </summary>
        SharedUpdater su;

        public Launcher()
        {
            InitializeComponent();

            LauncherVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // The title shows at most three version parts, for example 1.4.2.
            Text = String.Format("SollaVia Launcher {0}", VersionToStr(LauncherVersion));

            su = new SharedUpdater();

            try
            {
                // Must run before the reads below, because it adds missing keys and refreshes the
                // section those reads see.
                FixCompatibility();

                // Convert.ToInt32 returns 0 for a null string, so a missing key gives 0 rather
                // than an exception; text that is not a number throws.
                Launch = Convert.ToInt32(ConfigurationManager.AppSettings["LaunchApp"]);
                LaunchApp = ConfigurationManager.AppSettings["LaunchAppPath"];
                updateCentralSwitch = Convert.ToInt32(ConfigurationManager.AppSettings["UpdateCentralService"]);
            }
            catch (Exception e)
            {
                var msg = "Nepodařilo se načíst konfiguraci:\n";
                // Any failure that happens before Launch is assigned, including one inside
                // FixCompatibility, is reported as LaunchApp.
                if (Launch == null) msg += "LaunchApp\n";
                else if (updateCentralSwitch == null) msg += "UpdateCentralService\n";

                Program.ReportException(msg, e, true);
                // Exit code 2 ends the whole process, so the form is never shown after a
                // configuration error.
                Environment.Exit(2);
            }
        }

        /// <summary>
        /// Brings older installations up to date: it writes defaults for any missing launcher
        /// settings, then, if the neighbouring executable exists, it derives a plain SQL reports
        /// connection string from its entity connection string and creates the Reports folder tree.
        /// </summary>
        private void FixCompatibility()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (ConfigurationManager.AppSettings["UpdateMode"] == null)
            {
                // Settings.Add is only reached for a key that is missing, so no duplicate key is
                // added.
                config.AppSettings.Settings.Add("UpdateMode", "Launcher");
            }
            if (ConfigurationManager.AppSettings["UpdateCentralService"] == null)
            {
                config.AppSettings.Settings.Add("UpdateCentralService", "0");
                config.AppSettings.Settings.Add("CentralPath", @"C:\SollaVia\webapps\CentralService\bin");
            }
            if (ConfigurationManager.AppSettings["StartSQLServer"] == null)
            {
                config.AppSettings.Settings.Add("StartSQLServer", "");
            }
            if (ConfigurationManager.AppSettings["OSCheck"] == null)
            {
                config.AppSettings.Settings.Add("OSCheck", "1");
            }
            if (ConfigurationManager.AppSettings["LocalDB"] == null)
            {
                config.AppSettings.Settings.Add("LocalDB", "0");
            }

            config.Save(ConfigurationSaveMode.Modified);
            // ConfigurationManager caches appSettings. Without this refresh, the reads in the
            // constructor would not see the defaults that were just saved.
            ConfigurationManager.RefreshSection("appSettings");

            bool repsetfound = false;
            string conn = "";
            // Resolved against the current directory, not the launcher's own folder; the Reports
            // folders below are relative to it too.
            string exec_path = Path.Combine(Environment.CurrentDirectory, "POS.Expert.exe");
            if (File.Exists(exec_path))
            {
                Configuration posConfig = ConfigurationManager.OpenExeConfiguration(exec_path);

                // The scan records whether a reports entry already exists and keeps the last
                // entity connection string it meets.
                foreach (ConnectionStringSettings rdb in posConfig.ConnectionStrings.ConnectionStrings)
                {
                    if (rdb.Name == "SollaViaReports")
                    {
                        repsetfound = true;
                    }
                    if (rdb.Name == "SollaViaEntities")
                    {
                        conn = rdb.ConnectionString;
                    }
                }

                if (!repsetfound)
                {
                    ConnectionStringSettings set = new ConnectionStringSettings();

                    // Skips past "connection string=" plus one more character, then drops the last
                    // character, so exactly one character on each side of the inner string is
                    // removed. For example, provider connection string="A=1;B=2" becomes A=1;B=2.
                    // If no SollaViaEntities string was found, conn is empty and Substring throws;
                    // the constructor's catch then reports it and exits with code 2.
                    int startIndex = conn.IndexOf("connection string=") + ("connection string=").Length + 1;
                    conn = conn.Substring(startIndex);
                    conn = conn.Substring(0, conn.Length - 1);

                    // X1 to X4 are placeholders. Any key not found among the segments leaves its
                    // placeholder in the saved string as literal text.
                    string newconn = "Data Source=X1;Initial Catalog=X2;Persist Security Info=True;User ID=X3;Password=X4";

                    // Splitting on ';' assumes no value contains a semicolon. Matching is
                    // case-sensitive: "user id=" would not fill X3.
                    string[] set1 = conn.Split(';');
                    foreach (string val in set1)
                    {
                        if (val.Contains("Data Source="))
                        {
                            startIndex = val.IndexOf("Data Source=") + ("Data Source=").Length;
                            // For example, the segment "Data Source=srv\\SQL" puts "srv\\SQL" in
                            // place of X1.
                            newconn = newconn.Replace("X1", val.Substring(startIndex));
                        }
                        if (val.Contains("Initial Catalog="))
                        {
                            startIndex = val.IndexOf("Initial Catalog=") + ("Initial Catalog=").Length;
                            newconn = newconn.Replace("X2", val.Substring(startIndex));
                        }
                        if (val.Contains("User ID="))
                        {
                            startIndex = val.IndexOf("User ID=") + ("User ID=").Length;
                            newconn = newconn.Replace("X3", val.Substring(startIndex));
                        }
                        if (val.Contains("Password="))
                        {
                            startIndex = val.IndexOf("Password=") + ("Password=").Length;
                            newconn = newconn.Replace("X4", val.Substring(startIndex));
                        }

                    }

                    set.Name = "SollaViaReports";
                    set.ConnectionString = newconn;
                    set.ProviderName = "System.Data.SqlClient";

                    posConfig.ConnectionStrings.ConnectionStrings.Add(set);
                    // The reports entry is written only when it was missing, so later runs leave
                    // an existing entry untouched.
                    posConfig.Save();
                }

                // Each folder is created only when absent. CreateDirectory would also build the
                // missing parents, but Reports is created first anyway.
                if (!Directory.Exists("Reports")) Directory.CreateDirectory("Reports");
                if (!Directory.Exists(Path.Combine("Reports", "Custom"))) Directory.CreateDirectory(Path.Combine("Reports", "Custom"));
                if (!Directory.Exists(Path.Combine("Reports", "Discount"))) Directory.CreateDirectory(Path.Combine("Reports", "Discount"));
                if (!Directory.Exists(Path.Combine("Reports", "Incomes"))) Directory.CreateDirectory(Path.Combine("Reports", "Incomes"));
                if (!Directory.Exists(Path.Combine("Reports", "Production"))) Directory.CreateDirectory(Path.Combine("Reports", "Production"));
                if (!Directory.Exists(Path.Combine("Reports", "Statistics"))) Directory.CreateDirectory(Path.Combine("Reports", "Statistics"));
                if (!Directory.Exists(Path.Combine("Reports", "Stock"))) Directory.CreateDirectory(Path.Combine("Reports", "Stock"));
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the labels and progress bar can show status while the
        /// checks below block the UI thread.
        /// </summary>
        private void Launcher_Shown(object sender, EventArgs e)
        {
            su.LoadCurrentVersions();

            // A module is considered for updating only when it has an installed version.
            updateReports = su.currentReportsVersion != null;
            updateCentral = su.currentCentralVersion != null;
            updateServer = su.currentManagerVersion != null;
            updateClient = su.currentClientVersion != null;
            updateSync = su.currentSyncVersion != null;

            if (su.StartSQLServer != null)
            {
                String sqlname = su.StartSQLServer;
                if (sqlname.Length > 0)
                {
                    ServiceController service = new ServiceController(sqlname);
                    try
                    {
                        // Ten seconds. If the service is not Running by then, WaitForStatus
                        // throws, the message is shown, and the launcher carries on.
                        TimeSpan timeout = TimeSpan.FromMilliseconds(10000);

                        if (service.Status == ServiceControllerStatus.Stopped)
                        {
                            lblSize.Text = "Spouštím SQL Server...";
                            // Refresh repaints now, because the service calls that follow block
                            // the UI thread.
                            this.Refresh();
                            service.Start();
                        }

                        service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Nepodařilo se nastartovat SQL Server instanci " + su.StartSQLServer + " v časovém limitu. Kontaktujte technickou podporu.");
                    }
                }
            }

            try
            {
                su.LoadDbVersion();
                // Database updates are allowed only when the installed database version was read.
                updateDB = true;
            }
            catch (Exception err)
            {
                updateDB = false;
                Program.ReportException("Nepodařilo se ověřit verzi databáze.", err, true);
            }

            try
            {
                su.LoadNewVersions();
            }
            catch (Exception err)
            {
                // Without the list of new versions, the module and database updates are switched
                // off. updateCentral is not cleared here.
                updateReports = false;
                updateServer = false;
                updateClient = false;
                updateSync = false;
                updateDB = false;
                Program.ReportException("Nepodařilo se zkontrolovat nové verze.", err, true);
            }

            // A newer launcher takes priority. Worker argument 0 updates the launcher itself, and
            // its completion restarts the launcher file, so the licence checks below are skipped
            // for this run.
            if (su.NewLauncherVersion != null && LauncherVersion < su.NewLauncherVersion)
            {
                backgroundWorker1.RunWorkerAsync(0);
                return;
            }

            StartUpdateProcess();
        }

        /// <summary>
        /// Decides whether updating may go ahead. Each refusal still ends in MaybeLaunch, except an
        /// invalid licence, which closes without starting the application.
        /// </summary>
        private void StartUpdateProcess()
        {
            LicenceValidator lv = new LicenceValidator(this);

            LicenceState ls = lv.CheckProductLicence(false);
            if (!ls.Valid)
            {
                Close();
                return;
            }

            // Without a service-pack expiry, updating is not offered; the application is just
            // started.
            if (ls.Valid && ls.SpExpiration == null)
            {
                MaybeLaunch();
                return;
            }

            if (ls.Valid && ls.SpExpiration < DateTime.Now)
            {
                MessageBox.Show("Vypršela platnost servisního balíčku. Pokud máte zájem o další aktualizace, prosím, kontaktujte nás na info@vendor.example");
                MaybeLaunch(); return;
            }

            // A release dated after the service pack expired is refused. For example, expiry 31
            // March with release 1 April fails this check.
            if (ls.SpExpiration < su.ReleaseDate)
            {
                MessageBox.Show("Přerušen pokus o nelegální aktualizaci aplikace. V případě zájmu o legální aktualizaci nás kontaktujte na info@vendor.example");
                MaybeLaunch(); return;
            }

            if (su.OSCheck == "1")
            {
                // Versions below 6.1 are rejected: 6.0 fails the check, while 6.1 and any higher
                // major version pass.
                if (Environment.OSVersion.Version.Major < 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 0))
                {
                    MessageBox.Show("Nové aktualizace SollaVia vyžadují OS Windows 7 nebo novější. Aktualizujte svůj operační systém.");
                    MaybeLaunch(); return;
                }
            }

            if (!AskToUpdate())
            {
                MaybeLaunch();
                return;
            }

            // The licence is checked again with true only when the manager module is about to move
            // to a newer version; the result is assigned but not checked again below.
            if (su.currentManagerVersion != null && su.newManagerVersion != null && su.currentManagerVersion < su.newManagerVersion)
            {
                ls = lv.CheckProductLicence(true);
            }

            if (updateDB && su.currentDbVersion < su.newDbVersion)
            {
                // The database is updated synchronously on the UI thread, before any module is
                // started on the worker.
                su.UpdateDb(null);
            }

            // Starts the chain; from here each worker completion calls UpdateNextModule again
            // until nothing is left.
            UpdateNextModule();
        }

        /// <summary>
        /// Public so other code can fill in the licence labels. Update forces an immediate repaint,
        /// because the UI thread may be busy with long-running checks.
        /// </summary>
        public void ShowLicenceInfo(string key, DateTime? expiration)
        {
            lblLicenceKey.Text = "Licenční klíč: " + key;
            if (expiration != null)
            {
                lblExpire.Text = "Servisní balíček platný do: " + ((DateTime)expiration).ToShortDateString();
            }
            this.Update();
        }

        /// <summary>
        /// Returns true only when something is pending and the user answers Yes. The fix flags it
        /// sets stay set even if the user declines.
        /// </summary>
        private bool AskToUpdate()
        {
            bool needsUpdate = false;
            string message = "Nalezeny nové verze:\n\n";

            if (updateDB && su.currentDbVersion < su.newDbVersion)
            {
                needsUpdate = true;
                // The current version is shortened by VersionToStr, while the new version uses
                // Version's default ToString, so the two may show a different number of parts.
                message += String.Format("Databáze: {0} => {1}\n", VersionToStr(su.currentDbVersion), su.newDbVersion);
            }
            if (updateServer && su.currentManagerVersion < su.newManagerVersion)
            {
                needsUpdate = true;
                message += String.Format("Manažer: {0} => {1}\n", VersionToStr(su.currentManagerVersion), su.newManagerVersion);
            }
            if (updateClient && su.currentClientVersion < su.newClientVersion)
            {
                needsUpdate = true;
                message += String.Format("Pokladna: {0} => {1}\n", VersionToStr(su.currentClientVersion), su.newClientVersion);
            }
            if (updateSync && su.currentSyncVersion < su.newSyncVersion)
            {
                needsUpdate = true;
                message += String.Format("Sync: {0} => {1}\n", VersionToStr(su.currentSyncVersion), su.newSyncVersion);
            }
            if (updateReports && su.currentReportsVersion < su.newReportsVersion)
            {
                needsUpdate = true;
                message += String.Format("Reporty: {0} => {1}\n", VersionToStr(su.currentReportsVersion), su.newReportsVersion);
            }
            if (updateCentral && su.currentCentralVersion < su.newCentralVersion)
            {
                needsUpdate = true;
                message += String.Format("Centrální řízení: {0} => {1}\n", VersionToStr(su.currentCentralVersion), su.newCentralVersion);
            }

            message += "\nChcete aktualizovat?";
            bool needsFix = false;
            string message2 = "Při poslední aktualizaci mohlo dojít k chybě. Následující moduly budou opraveny:\n\n";
            // Modules 1 to 4 are checked for an updating.txt marker in their folder; module 5 is
            // not checked here.
            if (DidUpdateFail(1)) { fixServer = true; needsFix = true; message2 += "Manažer\n"; }
            if (DidUpdateFail(2)) { fixClient = true; needsFix = true; message2 += "Pokladna\n"; }
            if (DidUpdateFail(3)) { fixSync = true; needsFix = true; message2 += "Sync\n"; }
            if (DidUpdateFail(4)) { fixReports = true; needsFix = true; message2 += "Reporty\n"; }

            if (!needsUpdate && !needsFix) return false;

            DialogResult dr;

            // When both lists apply, they are shown in one dialog, so a single answer covers
            // updates and repairs together.
            if (needsUpdate && needsFix) dr = MessageBox.Show(message + "\n\n" + message2, "", MessageBoxButtons.YesNo);
            else if (needsUpdate) dr = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
            else dr = MessageBox.Show(message2, "", MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes) return true;
            return false;
        }

        private bool DidUpdateFail(int module)
        {
            string file = Path.Combine(su.GetModulePath(module), "updating.txt");
            if (File.Exists(file)) return true;
            return false;
        }

        private string VersionToStr(Version v)
        {
            string output = v.Major + "." + v.Minor;
            if (v.Build != -1) output += "." + v.Build;
            return output;
        }

        /// <summary>
        /// Picks the next module in the fixed order 5, 4, 1, 2, 3. &amp;&amp; binds tighter than
        /// ||, so a fix flag alone is enough to select a module. Flags are cleared before the
        /// worker starts, so the next call moves on. Only one module runs at a time, because
        /// RunWorkerAsync throws while the worker is busy.
        /// </summary>
        private void UpdateNextModule()
        {
            if (updateCentral && su.currentCentralVersion < su.newCentralVersion || fixCentral)
            {
                updateCentral = false;
                fixCentral = false;
                backgroundWorker1.RunWorkerAsync(5);
            }
            else if (updateReports && su.currentReportsVersion < su.newReportsVersion || fixReports)
            {
                updateReports = false;
                fixReports = false;
                backgroundWorker1.RunWorkerAsync(4);
            }
            else if (updateServer && su.currentManagerVersion < su.newManagerVersion || fixServer)
            {
                updateServer = false;
                fixServer = false;
                backgroundWorker1.RunWorkerAsync(1);
            }
            else if (updateClient && su.currentClientVersion < su.newClientVersion || fixClient)
            {
                updateClient = false;
                fixClient = false;
                backgroundWorker1.RunWorkerAsync(2);
            }
            else if (updateSync && su.currentSyncVersion < su.newSyncVersion || fixSync)
            {
                updateSync = false;
                fixSync = false;
                backgroundWorker1.RunWorkerAsync(3);
            }
            else MaybeLaunch();
        }

        /// <summary>
        /// Close runs whether or not the application was started. The working directory is set to
        /// the application's own folder.
        /// </summary>
        private void MaybeLaunch()
        {
            if (Launch == 1)
            {
                Process p = new Process();
                p.StartInfo.FileName = LaunchApp;
                p.StartInfo.WorkingDirectory = Path.GetDirectoryName(LaunchApp);
                p.Start();
            }

            Close();
        }

        #region Vlakno aktualizace

        /// <summary>
        /// Runs on a thread-pool thread. Catching here keeps e.Result set to the module number, so
        /// the completion handler still continues the chain after a failed module.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int module = (int)e.Argument;

            try
            {
                su.UpdateModule(module, true, backgroundWorker1);
            }
            catch (Exception err)
            {
                Program.ReportException("Chyba aktualizace aplikace!\n\nModul: " + module, err, true);
            }
            e.Result = module;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var up = (UpdateStatus)e.UserState;
            // Byte counts are divided by 1,000,000 and rounded to two places; for example,
            // 2,345,678 bytes shows as 2.35 MB.
            string info = up.currentFile + ": " + Math.Round(up.bytesDownloaded / 1000000f, 2) + " MB / " + Math.Round(up.bytesTotal / 1000000f, 2) + " MB";

            switch (up.module)
            {
                // Only modules 1 to 5 update the bar; other values, such as the launcher's 0, are
                // ignored. The percentage must stay within the bar's default 0 to 100 range.
                case 1: case 2: case 3: case 4: case 5:
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.Value = e.ProgressPercentage;
                    lblSize.Text = info;
                    break;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblSize.Text = "";

            switch ((int)e.Result)
            {
                case 0:
                    // The launcher file returned by SharedUpdater is started and this instance
                    // closes.
                    Process.Start(su.OriginalLauncherFile);
                    Close();
                    break;
                case 1:
                    // Marks the new version as current, so the comparison in UpdateNextModule no
                    // longer selects this module.
                    su.currentManagerVersion = su.newManagerVersion;
                    UpdateNextModule();
                    break;
                case 2:
                    su.currentClientVersion = su.newClientVersion;
                    UpdateNextModule();
                    break;
                case 3:
                    su.currentSyncVersion = su.newSyncVersion;
                    // Sync is last in UpdateNextModule's order, so once it finishes nothing
                    // remains and the application is started directly.
                    MaybeLaunch();
                    break;
                case 4:
                    su.currentReportsVersion = su.newReportsVersion;
                    UpdateNextModule();
                    break;
                case 5:
                    su.currentCentralVersion = su.newCentralVersion; 
                    UpdateNextModule();
                    break;
            }
        }

        #endregion
    }
}
