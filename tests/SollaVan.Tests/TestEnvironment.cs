/*
 * Provides the shared fixture and the UI helpers for the app tests. xUnit builds the fixture once
 * for the "app" collection. It walks up from the test binaries to the folder holding
 * stubs/server.py, makes a temp folder for this process, points XDG_CONFIG_HOME at it, and writes
 * the server's data file from sample-data.json. It then starts the python server and waits until
 * it logs "listening". Tests change the data with SetData, reset the program's static settings
 * with UseSettings, and count logged pushes with Pushes. Ui runs all window code on one STA thread
 * and closes message boxes from a timer while the code under test blocks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SollaVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SollaVan.Tests
{
    /// <summary>
    /// ICollectionFixture makes xUnit build one TestEnvironment for every class marked
    /// [Collection("app")], and dispose it after the last one.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<TestEnvironment> { }

    /// <summary>
    /// Starts the stand-in from stubs/ on a copy of its sample data, and points the settings
    /// (XDG_CONFIG_HOME under Mono) at a folder of the tests' own.
    /// </summary>
    public class TestEnvironment : IDisposable
    {
        public const string TibberKey = "sample-tibber-api-key";
        public const string Home1 = "a1b2c3d4-0000-4000-8000-000000000001";
        public const string Home2 = "a1b2c3d4-0000-4000-8000-000000000002";

        /// <summary>
        /// The process id in the folder name keeps test runs that happen at the same time apart.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "SollaVan.Tests." + Process.GetCurrentProcess().Id);
        public static readonly string SettingsFile = Path.Combine(Folder, "SollaVan", "settings.json");
        private static readonly string DataFile = Path.Combine(Folder, "data.json");
        /// <summary>
        /// root is static so the static SetData can use it. It is set only in the constructor, so
        /// SetData and UseSettings need the fixture to exist first.
        /// </summary>
        private static string root;
        private readonly Process stub;
        /// <summary>
        /// The output handlers run on other threads, so every read and write of log holds its lock.
        /// </summary>
        private readonly List<string> log = new List<string>();

        public TestEnvironment()
        {
            root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "server.py")))
            {
                // TrimEnd drops the trailing '/' so that GetDirectoryName goes up one folder, for
                // example "/repo/tests/bin/Debug/" becomes "/repo/tests/bin".
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            // The registry key that Windows always has
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
            // UpdateTests compares the downloaded installer byte for byte with this copy.
            File.Copy(Path.Combine(root, "stubs", "installer-placeholder.msi"), Path.Combine(Folder, "installer-placeholder.msi"), true);
            // The data file must exist before the server starts, because its path is passed to the
            // server as an argument.
            SetData(data => { });

            // -u turns off python's output buffering, so "listening" and request lines reach the
            // log as they happen.
            stub = Process.Start(new ProcessStartInfo("python3", "-u \"" + Path.Combine(root, "stubs", "server.py") + "\" \"" + DataFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            stub.OutputDataReceived += (s, e) => { lock (log) log.Add(e.Data); };
            stub.ErrorDataReceived += (s, e) => { lock (log) log.Add(e.Data); };
            stub.BeginOutputReadLine();
            stub.BeginErrorReadLine();
            // The server gets up to 10 seconds to report that it is listening, or the whole
            // collection fails here.
            Assert.True(SpinWait.SpinUntil(() => { lock (log) return log.Any(l => l != null && l.Contains("listening")); }, 10000), "the stand-in did not start");
        }

        /// <summary>Writes the stand-in's data: the sample data, changed by edit.</summary>
        public static void SetData(Action<JObject> edit)
        {
            // Each call starts again from the sample file, so edits from earlier calls do not pile
            // up.
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(root, "stubs", "sample-data.json")));
            edit(data);
            File.WriteAllText(DataFile, data.ToString());
        }

        /// <summary>The push notifications that the stand-in has logged.</summary>
        public int Pushes()
        {
            // A marker request is logged after all that came before it
            string marker = Guid.NewGuid().ToString();
            // An HTTP error reply is ignored, because only the marker's line in the log matters.
            try { new WebClient().DownloadString("http://localhost:8765/" + marker); } catch (WebException) { }
            Assert.True(SpinWait.SpinUntil(() => { lock (log) return log.Any(l => l != null && l.Contains(marker)); }, 5000));
            // The count covers the fixture's whole life, so callers compare it with a baseline.
            lock (log) return log.Count(l => l != null && l.StartsWith("push notification"));
        }

        /// <summary>Program.Settings loaded from a settings file made by Settings.CreateDefault, as after the first-time setup.</summary>
        public static void UseSettings(string home = Home1)
        {
            SetData(data => { });
            // The old file is removed so the settings written next start fresh for each test.
            File.Delete(SettingsFile);
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            Program.settingsfile = SettingsFile;
            Program.missionAbort = false;
            // The license key is a new GUID on every call, which the server does not know.
            // StartTests relies on this refusal.
            Program.Settings = new Settings { m_AuthKey = TibberKey, m_LicenseKey = Guid.NewGuid().ToString(), m_SelectedHome = home };
            Program.Settings.CreateDefault();
        }

        public void Dispose()
        {
            // The server is stopped before the folder with its data file is removed.
            stub.Kill();
            Directory.Delete(Folder, true);
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Reflection reaches the message box form's private msgbox_text field, and the ?. operator
        /// gives null if that nested type is not in the Forms assembly.
        /// </summary>
        private static readonly FieldInfo messageText = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")?.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        // Mono's Windows Forms serve one UI thread in a process, so every test's windows live on this one
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The loop runs queued actions one at a time, in the order they were added.
            // IsBackground lets the process exit even though the loop never ends.
            var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the body on the UI thread, as the program does.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // The exception is kept and done is set in finally, so the caller never waits
                // forever on a body that throws.
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
            {
                // The error is thrown again on the test's thread, with the original as the inner
                // exception, so xUnit reports it against the test.
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Does act while a timer closes each message box, and hands each other open window to
        /// onWindow until it returns true. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Handle(Action act, Func<Form, bool> onWindow = null)
        {
            var messages = new List<string>();
            var handled = new HashSet<Form>();
            // A Forms timer ticks on the UI thread only while messages are pumped, that is, during
            // the modal loops that act enters. It ticks every 100 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since closing a form changes OpenForms during the loop.
                // Forms already handled are skipped.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !handled.Contains(f)).ToList())
                {
                    // The message box form's type is private, so it is matched by name.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)messageText.GetValue(form));
                        handled.Add(form);
                        form.Close();
                    }
                    else if (onWindow != null && onWindow(form))
                    {
                        // A false return leaves the form to be offered again on the next tick,
                        // which UpdateTests uses to wait for an enabled button.
                        handled.Add(form);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing in finally stops the timer even if act throws, so it cannot fire
                // during later tests on the same thread.
                timer.Dispose();
            }
            return messages;
        }

        public static void PumpUntil(Func<bool> condition)
        {
            // The caller is already on the UI thread, so DoEvents lets queued messages and
            // completion events run. The final assert fails the test if the 15 seconds pass first.
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        public static T Find<T>(this Control parent, string name) where T : Control
        {
            // The search covers all descendants, and Single throws when no control or more than
            // one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void ClickButton(this Control parent, string name)
        {
            parent.Find<Button>(name).PerformClick();
        }
    }
}
