using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.EntityClient;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Npgsql;

namespace EvdaVan
{
    /// <summary>
    /// Versions and updates of the suite's modules. Installed versions come from version.txt in each module's
    /// folder, the database version from the AppConfig row DbVersion in the database of POS.Expert.exe.config
    /// (SollaViaEntities). New versions come from the update source (appSetting UpdateSource: a folder, relative
    /// to the launcher's folder or absolute, or an http:// address): versions.json there names each module's
    /// version and files, and the files lie in a folder named after the module (Launcher, Manager, Client,
    /// Sync, Reports, Central; Db holds SQL scripts).
    /// </summary>
    public class SharedUpdater
    {
        private const string VERSION_FILE = "version.txt";
        private const string UPDATING_FILE = "updating.txt";
        private const string DB_VERSION_KEY = "DbVersion";

        // Indexed by the launcher's module numbers: 0 launcher, 1 manager, 2 client, 3 sync, 4 reports, 5 central.
        private static readonly string[] ModuleNames = { "Launcher", "Manager", "Client", "Sync", "Reports", "Central" };

        public Version currentManagerVersion;
        public Version currentClientVersion;
        public Version currentSyncVersion;
        public Version currentReportsVersion;
        public Version currentCentralVersion;
        public Version currentDbVersion;

        public Version NewLauncherVersion;
        public Version newManagerVersion;
        public Version newClientVersion;
        public Version newSyncVersion;
        public Version newReportsVersion;
        public Version newCentralVersion;
        public Version newDbVersion;
        public DateTime? ReleaseDate;

        public string StartSQLServer = ConfigurationManager.AppSettings["StartSQLServer"];
        public string OSCheck = ConfigurationManager.AppSettings["OSCheck"];
        public string OriginalLauncherFile = typeof(SharedUpdater).Assembly.Location;

        private Dictionary<string, ModuleFeed> feed;

        public void LoadCurrentVersions()
        {
            currentManagerVersion = InstalledVersion(1);
            currentClientVersion = InstalledVersion(2);
            currentSyncVersion = InstalledVersion(3);
            currentReportsVersion = InstalledVersion(4);
            currentCentralVersion = InstalledVersion(5);
        }

        /// <summary>
        /// Null when the module is not installed (no version.txt in its folder).
        /// </summary>
        private Version InstalledVersion(int module)
        {
            string file = Path.Combine(GetModulePath(module), VERSION_FILE);
            return File.Exists(file) ? new Version(File.ReadAllText(file).Trim()) : null;
        }

        /// <summary>
        /// The manager is the folder of LaunchAppPath, the reports its Reports folder; the till and the sync
        /// service sit beside the manager's folder; the central service is at CentralPath.
        /// </summary>
        public string GetModulePath(int module)
        {
            string manager = Path.GetDirectoryName(Path.GetFullPath(ConfigurationManager.AppSettings["LaunchAppPath"]));
            switch (module)
            {
                case 0: return Path.GetDirectoryName(OriginalLauncherFile);
                case 1: return manager;
                case 4: return Path.Combine(manager, "Reports");
                case 5: return ConfigurationManager.AppSettings["CentralPath"];
                default: return Path.Combine(Path.GetDirectoryName(manager), ModuleNames[module]);
            }
        }

        public void LoadDbVersion()
        {
            using (NpgsqlConnection conn = OpenDb())
            using (var cmd = new NpgsqlCommand("SELECT value FROM AppConfig WHERE itemKey = @key", conn))
            {
                cmd.Parameters.AddWithValue("key", DB_VERSION_KEY);
                object version = cmd.ExecuteScalar();
                if (version == null) throw new InvalidOperationException("V tabulce AppConfig chybí položka " + DB_VERSION_KEY + ".");
                currentDbVersion = new Version((string)version);
            }
        }

        private NpgsqlConnection OpenDb()
        {
            // The launcher's FixCompatibility reads the same file: POS.Expert.exe in the working directory.
            Configuration posConfig = ConfigurationManager.OpenExeConfiguration(Path.Combine(Environment.CurrentDirectory, "POS.Expert.exe"));
            ConnectionStringSettings entities = posConfig.ConnectionStrings.ConnectionStrings["SollaViaEntities"];
            if (entities == null) throw new ConfigurationErrorsException("V " + posConfig.FilePath + " chybí připojení SollaViaEntities.");

            var conn = new NpgsqlConnection(new EntityConnectionStringBuilder(entities.ConnectionString).ProviderConnectionString);
            conn.Open();
            return conn;
        }

        public void LoadNewVersions()
        {
            string json;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                json = client.DownloadString(new Uri(Source, "versions.json"));
            }
            UpdateManifest manifest = new JavaScriptSerializer().Deserialize<UpdateManifest>(json);

            feed = manifest.Modules ?? new Dictionary<string, ModuleFeed>();
            ReleaseDate = manifest.ReleaseDate;
            NewLauncherVersion = NewVersion(ModuleNames[0]);
            newManagerVersion = NewVersion(ModuleNames[1]);
            newClientVersion = NewVersion(ModuleNames[2]);
            newSyncVersion = NewVersion(ModuleNames[3]);
            newReportsVersion = NewVersion(ModuleNames[4]);
            newCentralVersion = NewVersion(ModuleNames[5]);
            newDbVersion = NewVersion("Db");
        }

        private Version NewVersion(string name)
        {
            ModuleFeed m;
            return feed.TryGetValue(name, out m) ? new Version(m.Version) : null;
        }

        private Uri Source
        {
            get
            {
                string source = ConfigurationManager.AppSettings["UpdateSource"];
                if (!source.EndsWith("/")) source += "/";
                string baseDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
                return new Uri(new Uri(baseDir), source);
            }
        }

        /// <summary>
        /// Runs the Db scripts of the update source in one transaction and stores the new version. Progress goes to
        /// the worker, if any, under module -1 (the launcher runs it on its own thread with none).
        /// </summary>
        public void UpdateDb(BackgroundWorker worker)
        {
            ModuleFeed db = feed["Db"];
            using (NpgsqlConnection conn = OpenDb())
            using (NpgsqlTransaction tr = conn.BeginTransaction())
            {
                foreach (string file in db.Files)
                {
                    string script = Encoding.UTF8.GetString(Download(new Uri(Source, "Db/" + file), worker, new UpdateStatus { module = -1, currentFile = file }));
                    new NpgsqlCommand(script, conn, tr).ExecuteNonQuery();
                }

                var cmd = new NpgsqlCommand("UPDATE AppConfig SET value = @value WHERE itemKey = @key", conn, tr);
                cmd.Parameters.AddWithValue("value", db.Version);
                cmd.Parameters.AddWithValue("key", DB_VERSION_KEY);
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            currentDbVersion = newDbVersion;
        }

        /// <summary>
        /// Downloads the module's files from the update source into its folder. updating.txt stays in the folder
        /// until every file is in place, so an interrupted update is repaired at the next start.
        /// </summary>
        public void UpdateModule(int module, bool reportProgress, BackgroundWorker worker)
        {
            ModuleFeed m = feed[ModuleNames[module]];
            string path = GetModulePath(module);
            string updating = Path.Combine(path, UPDATING_FILE);

            Directory.CreateDirectory(path);
            File.WriteAllText(updating, m.Version);

            for (int i = 0; i < m.Files.Length; i++)
            {
                var status = new UpdateStatus { module = module, currentFile = m.Files[i] };
                byte[] data = Download(new Uri(Source, ModuleNames[module] + "/" + m.Files[i]), reportProgress ? worker : null, status);

                // A new file replaces the old one under its name, so a running program keeps its old file.
                string target = Path.Combine(path, m.Files[i].Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.WriteAllBytes(target + ".new", data);
                if (File.Exists(target)) File.Delete(target);
                File.Move(target + ".new", target);
            }

            File.WriteAllText(Path.Combine(path, VERSION_FILE), m.Version);
            File.Delete(updating);
        }

        private static byte[] Download(Uri uri, BackgroundWorker worker, UpdateStatus status)
        {
            using (WebResponse response = WebRequest.Create(uri).GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (var data = new MemoryStream())
            {
                status.bytesTotal = response.ContentLength;
                byte[] buffer = new byte[65536];
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    data.Write(buffer, 0, read);
                    status.bytesDownloaded = data.Length;
                    if (worker != null && status.bytesTotal > 0)
                    {
                        worker.ReportProgress((int)(100 * status.bytesDownloaded / status.bytesTotal), status);
                    }
                }
                return data.ToArray();
            }
        }

        public void ChangeSetting(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public class UpdateManifest
        {
            public DateTime? ReleaseDate { get; set; }
            public Dictionary<string, ModuleFeed> Modules { get; set; }
        }

        public class ModuleFeed
        {
            public string Version { get; set; }
            public string[] Files { get; set; }
        }
    }
}
