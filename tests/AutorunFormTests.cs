/*
 * Tests drive the autorun window in-process, reading and setting its private fields and calling
 * its protected click handlers through reflection. Each test gets a fresh temporary directory that
 * is also the current directory. Fake discs, shell scripts standing in for the restart command and
 * for opened URLs, and their marker files all land there, and WaitFor polls for those files. The
 * constructor sets this up and Dispose undoes it. Parallel runs are disabled because the tests
 * change process-wide state: current directory, PATH and UI culture.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace autorun.Tests
{
    public class AutorunFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID gives every test its own
        /// directory.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "autorun-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured during field initialisation, before the constructor changes the current
        /// directory, so Dispose can restore it.
        /// </summary>
        private readonly string _startDirectory = Environment.CurrentDirectory;

        public AutorunFormTests()
        {
            Directory.CreateDirectory(_directory);
            Environment.CurrentDirectory = _directory;
            // Pins the UI culture to en-US, because the tests expect English texts on a freshly
            // opened window.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _startDirectory;
            // The current directory is restored first, so the process is not left inside the tree
            // this recursive delete removes.
            Directory.Delete(_directory, true);
        }

        [Fact]
        public void WindowOpensWithEnglishButtonsImagesAndTooltips()
        {
            using (var form = new autorunForm())
            {
                form.Show();
                AssertButtons(form, "Install", "Release notes", "Community", "Donate");
                Assert.NotNull(Get<PictureBox>(form, "logoMGA").Image);
                // The tooltip component is a private field, so it is read by reflection to look up
                // each flag's text.
                var tooltip = (ToolTip)typeof(autorunForm).GetField("gb_tooltip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Each entry is a two-letter code, a colon and the expected tooltip: "FR:Français"
                // gives the control name "flagFR" and the tooltip "Français".
                foreach (var flag in new[] { "GB:English", "FR:Français", "DE:Deutsch", "ES:Español", "IT:Italiano", "BR:Português (Brasil)", "RU:Русский", "CN:中文" })
                {
                    var picture = Get<PictureBox>(form, "flag" + flag.Substring(0, 2));
                    Assert.NotNull(picture.Image);
                    Assert.Equal(flag.Substring(3), tooltip.GetToolTip(picture));
                }
            }
        }

        [Fact]
        public void FlagsSwitchTheButtonTextsToTheirLanguage()
        {
            using (var form = new autorunForm())
            {
                form.Show();
                Click(Get<PictureBox>(form, "flagFR"));
                AssertButtons(form, "Installer", "Notes de version", "Communauté", "Faire un don");
                Click(Get<PictureBox>(form, "flagRU"));
                AssertButtons(form, "Установить", "Примечания к выпуску", "Сообщество", "Пожертвовать");
                Click(Get<PictureBox>(form, "flagGB"));
                AssertButtons(form, "Install", "Release notes", "Community", "Donate");
            }
        }

        [Fact]
        public void InstallButtonAsksAndRunsTheRestartCommandOnlyOnYes()
        {
            var log = Path.Combine(_directory, "shutdown.log");
            // The script appends its arguments to the log, so a run of the restart command leaves
            // a line such as "-r -t 0".
            WriteScript(Path.Combine(_directory, "ShutDown"), "echo \"$@\" >> '" + log + "'");
            var path = Environment.GetEnvironmentVariable("PATH");
            // Putting the test directory first, with the Unix ':' separator, makes this ShutDown
            // script win over any other on PATH.
            Environment.SetEnvironmentVariable("PATH", _directory + ":" + path);
            try
            {
                using (var form = new autorunForm())
                {
                    form.Show();
                    Click(Get<PictureBox>(form, "flagFR"));
                    // The caption shows the language active at the click, and answering No must
                    // leave no log behind.
                    Assert.Equal("Installer", Answer(form, DialogResult.No));
                    Assert.False(File.Exists(log));
                    Click(Get<PictureBox>(form, "flagGB"));
                    Assert.Equal("Install", Answer(form, DialogResult.Yes));
                    // The command runs as a separate process, so its log is polled for rather than
                    // read at once.
                    Assert.True(WaitFor(log));
                    Assert.Equal("-r -t 0", File.ReadAllText(log).Trim());
                }
            }
            finally
            {
                // PATH is process-wide, so it is restored even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void DiscLabelSetsProductArchitectureAndInstallButton()
        {
            // The cases cover a labelled CDFS disc, a label lacking the version, a non-CDFS format
            // and a label with another prefix.
            AssertDisc("Galvatix-9-a1-L-E-i", "CDFS", "Galvatix 9 Live", "32-bit", "Restart");
            AssertDisc("Galvatix-9-x", "CDFS", "Galvatix 9 Installer", "64-bit", "Install");
            AssertDisc("Galvatix", "CDFS", "Galvatix ? Installer", "x86", "Install");
            AssertDisc("Galvatix-9-x", "ext4", "Galvatix Linux", "x86", "Install");
            AssertDisc("Other-9-x", "CDFS", "Galvatix Linux", "x86", "Install");
        }

        [Fact]
        public void WebButtonsAndSiteLinkOpenTheirPages()
        {
            using (var form = ShowWithDisc("Galvatix-9-x", "CDFS"))
            {
                AssertOpens("https://wiki.galvatix.org/en/Galvatix_9_Release_Notes", Get<Button>(form, "notes_button"));
                Click(Get<PictureBox>(form, "flagFR"));
                AssertOpens("https://galvatix.org/fr/contribute", Get<Button>(form, "community_button"));
                AssertOpens("https://galvatix.org/fr/donate", Get<Button>(form, "donate_button"));
                // After each flag click, the site links carry that language's path segment, "fr"
                // or "zh-cn".
                AssertOpens("https://galvatix.org/fr", Get<LinkLabel>(form, "MDVlink"));
                Click(Get<PictureBox>(form, "flagCN"));
                AssertOpens("https://galvatix.org/zh-cn/contribute", Get<Button>(form, "community_button"));
                AssertOpens("https://galvatix.org/zh-cn/donate", Get<Button>(form, "donate_button"));
                AssertOpens("https://galvatix.org/zh-cn", Get<LinkLabel>(form, "MDVlink"));
            }
        }

        private void AssertDisc(string label, string format, string product, string arch, string install)
        {
            using (var form = ShowWithDisc(label, format))
            {
                Assert.Equal(product, Get<Label>(form, "product_label").Text);
                Assert.Equal(arch, Get<Label>(form, "arch_label").Text);
                Assert.Equal(install, Get<Button>(form, "install_button").Text);
            }
        }

        /// <summary>Shows the form with one disc, made as Mono makes a drive: ready while a directory of its label exists here.</summary>
        private static autorunForm ShowWithDisc(string label, string format)
        {
            Directory.CreateDirectory(label);
            // DriveInfo has no public constructor taking a name and a format, so the non-public
            // one is invoked with the label and format.
            var disc = (DriveInfo)Activator.CreateInstance(typeof(DriveInfo), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { label, format }, null);
            var form = new autorunForm();
            // The drive list is replaced after construction but before Show, and the test asserts
            // what the shown window displays for this single disc.
            typeof(autorunForm).GetField("allDrives", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { disc });
            form.Show();
            return form;
        }

        /// <summary>Mono runs a URL as a path relative to the current directory: a script there shows which URL was opened.</summary>
        private void AssertOpens(string url, Control control)
        {
            // A new subdirectory per call keeps an earlier "opened" marker from satisfying this
            // check and holds this URL's script.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(_directory, Guid.NewGuid().ToString("N"))).FullName;
            var opened = Path.GetFullPath("opened");
            WriteScript(Path.GetFullPath(url.Replace("//", "/")), "touch '" + opened + "'");
            Click(control);
            Assert.True(WaitFor(opened), url);
        }

        /// <summary>Clicks Install, answers the box that it shows and returns the box's caption.</summary>
        private static string Answer(Form form, DialogResult answer)
        {
            string caption = null;
            // A Forms timer ticks on the UI thread while the modal box runs its own message loop,
            // and PerformClick blocks until the box closes.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Any open form other than the main window is taken to be the box; until it
                    // appears, the tick does nothing.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                    if (box == null)
                        return;
                    // Stopped before answering so no later tick touches another form.
                    timer.Stop();
                    caption = box.Text;
                    // Setting DialogResult on a modal form closes it and makes that value the
                    // result of the call that showed it.
                    box.DialogResult = answer;
                };
                timer.Start();
                Get<Button>(form, "install_button").PerformClick();
            }
            return caption;
        }

        private static void WriteScript(string path, string command)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\n" + command + "\n");
            // Without the execute bit the script could not be run. Waiting ensures the mode is set
            // before the test triggers it.
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        private static bool WaitFor(string file)
        {
            // Polls at most 100 times, 100 ms apart: about ten seconds before giving up.
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Thread.Sleep(100);
            return File.Exists(file);
        }

        private static void AssertButtons(Form form, string install, string notes, string community, string donate)
        {
            Assert.Equal(install, Get<Button>(form, "install_button").Text);
            Assert.Equal(notes, Get<Button>(form, "notes_button").Text);
            Assert.Equal(community, Get<Button>(form, "community_button").Text);
            Assert.Equal(donate, Get<Button>(form, "donate_button").Text);
        }

        /// <summary>Clicks a control as the designer wires it: a button directly, a flag or the link through its protected handler.</summary>
        private static void Click(Control control)
        {
            if (control is Button button)
                button.PerformClick();
            else if (control is LinkLabel link)
                Invoke(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            else
                Invoke(control, "OnClick", EventArgs.Empty);
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            // The handlers are protected, hence the NonPublic lookup on the control's runtime
            // type.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. A missing name makes the indexing throw rather than
            // return null.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
