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
                Assert.Equal("Install", Get<Button>(form, "install_button").Text);
                Assert.Equal("Release notes", Get<Button>(form, "notes_button").Text);
                Assert.Equal("Community", Get<Button>(form, "community_button").Text);
                Assert.Equal("Donate", Get<Button>(form, "donate_button").Text);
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

        private static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
