using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using autorun;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace autorun.Tests
{
    public class AutorunFormTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "autorun-" + Guid.NewGuid().ToString("N"));
        private readonly string _startDirectory = Environment.CurrentDirectory;

        public AutorunFormTests()
        {
            Directory.CreateDirectory(_directory);
            Environment.CurrentDirectory = _directory;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _startDirectory;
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
                var tooltip = (ToolTip)typeof(autorunForm).GetField("gb_tooltip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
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
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
