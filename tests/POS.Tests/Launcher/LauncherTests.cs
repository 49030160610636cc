/*
 * Runs the launcher's licence check, module update and app start in a scratch working directory,
 * launcher-test, which each test wipes and recreates. Licence dialogs are answered by Answer,
 * whose WinForms timer clicks the buttons of every newly visible form while the check runs.
 * Private members of the launcher and its SharedUpdater are reached by reflection. Dispose
 * restores the process's previous working directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EvdaVan;
using Xunit;

namespace POS.Tests.Launcher
{
    /// <summary>
    /// The launcher works in its working directory (licence.xml, module folders): here launcher-test/ beside the
    /// test assembly, which the test project's App.config points LaunchAppPath and UpdateSource at. The working
    /// directory is the process's, so these tests run apart from all others.
    /// </summary>
    [CollectionDefinition("Launcher", DisableParallelization = true)]
    public class LauncherCollection
    {
    }

    /// <summary>
    /// Member of the Launcher collection, whose DisableParallelization keeps other tests from
    /// running while the working directory is changed.
    /// </summary>
    [Collection("Launcher")]
    public class LauncherTests : IDisposable
    {
        private readonly string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launcher-test");
        private readonly string oldDirectory = Environment.CurrentDirectory;

        public LauncherTests()
        {
            // Deleting any earlier copy means each test starts with no licence, no modules and no
            // feed.
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(root);
            Environment.CurrentDirectory = root;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
        }

        [Fact]
        public void WithoutLicenceFileAKeyIsAskedForAndRefused()
        {
            // Answers: Yes to the first dialog, the key typed and confirmed in the second, No to
            // the third. Any extra dialog is answered No.
            LicenceState state = Answer(() => new LicenceValidator(null).CheckProductLicence(false), "Yes", "key:ABCDE-FGHIJ-KLMNO-PQRST", "No");

            Assert.False(state.Valid);
            Assert.Equal("Licenční soubor nenalezen.", state.Message);
        }

        [Fact]
        public void LicenceNotSignedWithTheVendorsKeyIsDeletedAndRefused()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Licence><MachineCode>12345678</MachineCode><ProductKey>K</ProductKey><Edition>1</Edition><Rental>0</Rental></Licence>");
            // A freshly generated 2048-bit RSA key gives a signature that verifies on its own but
            // is not the vendor's key.
            var signed = new SignedXml(doc) { SigningKey = new RSACryptoServiceProvider(2048) };
            // An empty URI references the whole document, and the enveloped transform leaves the
            // signature element out of what is signed.
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            doc.Save("licence.xml");

            LicenceState state = Answer(() => new LicenceValidator(null).CheckProductLicence(false), "No");

            Assert.False(state.Valid);
            Assert.Equal("Neplatný licenční soubor!", state.Message);
            // The refused licence file is removed, not just ignored.
            Assert.False(File.Exists("licence.xml"));
        }

        [Fact]
        public void UpdateInstallsTheNewerModuleOnly()
        {
            Write("Manager/POS.Expert.exe", "manager 1.0");
            Write("Manager/version.txt", "1.0");
            Write("Client/Client.exe", "client 1.0");
            Write("Client/version.txt", "1.0");
            // The feed offers Manager at its installed version 1.0 and Client at a newer 1.1.
            Write("feed/versions.json", "{\"ReleaseDate\":\"2026-12-01T00:00:00\",\"Modules\":{"
                + "\"Manager\":{\"Version\":\"1.0\",\"Files\":[\"POS.Expert.exe\"]},\"Client\":{\"Version\":\"1.1\",\"Files\":[\"Client.exe\"]}}}");
            // The feed's Manager file has different content, so the final assertion would catch it
            // if it were copied over despite the equal version.
            Write("feed/Manager/POS.Expert.exe", "manager from the feed");
            Write("feed/Client/Client.exe", "client 1.1");

            var launcher = new EvdaVan.Launcher();
            // The private su field is the launcher's SharedUpdater, which reads the installed and
            // the offered versions before any update.
            var su = (SharedUpdater)typeof(EvdaVan.Launcher).GetField("su", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(launcher);
            su.LoadCurrentVersions();
            su.LoadNewVersions();
            launcher.updateServer = launcher.updateClient = true;
            Call(launcher, "UpdateNextModule");
            // Pumps messages for up to 200 × 50 ms = 10 s, stopping early once the launcher has
            // disposed itself.
            for (int i = 0; i < 200 && !launcher.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }

            Assert.Equal("client 1.1", File.ReadAllText("Client/Client.exe"));
            Assert.Equal("1.1", File.ReadAllText("Client/version.txt"));
            // After a completed update, updating.txt no longer exists in the module folder.
            Assert.False(File.Exists("Client/updating.txt"));
            Assert.Equal("manager 1.0", File.ReadAllText("Manager/POS.Expert.exe"));
        }

        [Fact]
        public void LaunchStartsLaunchAppPathInItsFolder()
        {
            // The script writes its working directory into started.txt, a relative path, so the
            // file lands in app only if the script runs with app as its working directory.
            Write("app/start.sh", "#!/bin/sh\npwd > started.txt\n");
            Process.Start("chmod", "+x app/start.sh").WaitForExit();

            var launcher = new EvdaVan.Launcher { Launch = 1, LaunchApp = Path.Combine(root, "app", "start.sh") };
            Call(launcher, "MaybeLaunch");
            // Polls up to 100 × 50 ms = 5 s for the started process to write its file.
            for (int i = 0; i < 100 && !File.Exists("app/started.txt"); i++) Thread.Sleep(50);

            Assert.Equal(Path.Combine(root, "app"), File.ReadAllText("app/started.txt").Trim());
        }

        private static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        private static void Call(object target, string method)
        {
            // Looks up a private parameterless instance method and invokes it with no arguments.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }

        /// <summary>
        /// Answers the dialogs that run() opens, in turn: "Yes", "No" or "OK" click that button, "key:K" types K
        /// and clicks OK. A dialog beyond the answers given is answered No.
        /// </summary>
        private static T Answer<T>(Func<T> run, params string[] answers)
        {
            var queue = new Queue<string>(answers);
            var answered = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A WinForms timer ticks on the UI thread, so it also fires while run() is blocked
                // in a modal dialog's message loop.
                timer.Tick += (s, e) =>
                {
                    // HashSet.Add is false for a form that was already answered, so each form gets
                    // exactly one answer. ToList copies OpenForms, because clicking a button
                    // closes forms and changes that collection.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && answered.Add(f)).ToList())
                    {
                        string answer = queue.Count > 0 ? queue.Dequeue() : "No";
                        if (answer.StartsWith("key:"))
                        {
                            // The key goes into the form's first TextBox before OK is clicked.
                            form.Controls.OfType<TextBox>().First().Text = answer.Substring(4);
                            answer = "OK";
                        }
                        form.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                    }
                };
                timer.Start();
                T value = run();
                // An answer left in the queue means an expected dialog never appeared.
                Assert.Empty(queue);
                return value;
            }
        }
    }
}
