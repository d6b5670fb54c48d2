/*
 * Runs the disc's launcher window: when the form loads, it scans ready CDFS drives for a volume
 * label whose dash-separated first field is "Galvatix". It stores the version and product type in
 * fields and writes the product and architecture labels. UpdateUI fills the button captions from
 * the ResourceManager for the thread's current UI culture; the constructor, the Load handler and
 * every flag click call it, and each flag click first switches CurrentUICulture. The other
 * handlers open web pages built from the UI language or the stored version, and the install button
 * offers an immediate reboot.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace autorun
{
    public partial class autorunForm : Form
    {
        /// <summary>
        /// Snapshot taken once when the form is constructed, so a disc inserted after that is not
        /// examined by Form1_Load.
        /// </summary>
        DriveInfo[] allDrives = DriveInfo.GetDrives();

        /// <summary>
        /// Null until a matching disc is found; set to "?" when the label has no field after
        /// "Galvatix". The notes URL uses it as it stands.
        /// </summary>
        private string _version;
        private string _product;

        /// <summary>
        /// GetString calls below pass no culture, so they resolve against the thread's
        /// CurrentUICulture; the flag handlers rely on that to switch languages.
        /// </summary>
        private readonly ResourceManager m_ResourceManager =  new ResourceManager("autorun.autorun", Assembly.GetExecutingAssembly());
        private readonly CultureInfo m_EnglishCulture = new CultureInfo("en-US");
        private readonly CultureInfo m_FrenchCulture = new CultureInfo("fr-FR");
        private readonly CultureInfo m_GermanCulture = new CultureInfo("de-DE");
        private readonly CultureInfo m_SpanishCulture = new CultureInfo("es-ES");
        private readonly CultureInfo m_ItalianCulture = new CultureInfo("it-IT");
        private readonly CultureInfo m_BrazilianCulture = new CultureInfo("pt-BR");
        private readonly CultureInfo m_RussianCulture = new CultureInfo("ru-RU");
        private readonly CultureInfo m_ChineseCulture = new CultureInfo("zh-CN");

        /// <summary>
        /// UpdateUI runs here before Load, while _product is still null, so the install button
        /// first gets the install caption.
        /// </summary>
        public autorunForm()
        {
            InitializeComponent();
            UpdateUI();
        }

        /// <summary>
        /// Parses a volume label made of dash-separated fields. Example: "Galvatix-9-a1-L-E-i"
        /// gives version "9", skips "a1", marks Live, skips "L" and "E", and shows 32-bit.
        /// "Galvatix-9-x" gives Installer with 64-bit. If several discs match, the last one wins.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (DriveInfo d in allDrives)
            { 
                // IsReady is tested first because reading DriveFormat or VolumeLabel on a drive
                // that is not ready throws an IOException.
                if (d.IsReady && d.DriveFormat == "CDFS")
                {
                    string[] parts;
                    char ch;
                    parts = d.VolumeLabel.Split(new char[] { '-' });
                    // The match is exact and case-sensitive, so a label starting "galvatix" is
                    // ignored.
                    if (parts.Length != 0 && parts[0] == "Galvatix")
                    {
                        int field = 1;
                        if (field < parts.Length)
                            _version = parts[field];
                        else
                            _version = "?";
                        field++;
                        // The optional field is skipped only when its first character is 'a', 'b'
                        // or 'r'. For any other character, field stays where it is and that field
                        // is tested for 'L' next.
                        if (field < parts.Length && parts[field].Length > 0)
                        {
                            ch = parts[field][0];
                            if (ch == 'a' || ch == 'b' || ch == 'r')
                                field++;
                        }
                        // The double increment skips both the 'L' field and the one after it, so
                        // the architecture letter is read two fields later.
                        if (field < parts.Length && parts[field].Length > 0 && parts[field][0] == 'L')
                        {
                            _product = "Live";
                            field++;
                            field++;
                            product_label.Text = "Galvatix " + _version + " Live";
                        }
                        else
                        {
                            _product = "Installer";
                            product_label.Text = "Galvatix " + _version + " Installer";
                        }
                        // Only 'i' and 'x' change the text. Any other letter, or a missing field,
                        // leaves arch_label with the text it got from the designer resources.
                        if (field < parts.Length && parts[field].Length > 0)
                        {
                            ch = parts[field][0];
                            switch (ch)
                            {
                                case 'i':
                                    arch_label.Text = "32-bit";
                                    break;
                                case 'x':
                                    arch_label.Text = "64-bit";
                                    break;
                            }
                        }
                    }
                }
            }
            // Needed so the install button switches to the restart caption once a Live disc set
            // _product.
            UpdateUI();
        }

        private void MGAlink_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Keeps only the language part of the culture name, for example "fr-FR" gives "fr".
            // "zh-CN" becomes "zh-cn" in the URL, and the "pt" case leaves "pt" unchanged.
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Split(new char[] { '-' })[0];
            switch (lang)
            {
                case "pt":
                    lang = "pt";
                    break;
                case "zh":
                    lang = "zh-cn";
                    break;
            }
            Process.Start("https://galvatix.org/" + lang);
        }

        private void notes_button_Click(object sender, EventArgs e)
        {
            // The URL is always the English wiki page, whatever UI culture is selected.
            Process.Start("https://wiki.galvatix.org/en/Galvatix_" + _version + "_Release_Notes");
        }

        private void community_button_Click(object sender, EventArgs e)
        {
            // Same language extraction as the site link, with only Chinese remapped.
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Split(new char[] { '-' })[0];
            switch (lang)
            {
                case "zh":
                    lang = "zh-cn";
                    break;
            }
            Process.Start("https://galvatix.org/" + lang + "/contribute");
        }

        private void donate_button_Click(object sender, EventArgs e)
        {
            string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Split(new char[] { '-' })[0];
            switch (lang)
            {
                case "zh":
                    lang = "zh-cn";
                    break;
            }
            Process.Start("https://galvatix.org/" + lang + "/donate");
        }

        private void install_button_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Both texts come from the current UI culture; the dialog title reuses the install
            // button's caption.
            result = MessageBox.Show(m_ResourceManager.GetString("textWarningReboot"),
                                     m_ResourceManager.GetString("labelInstallButton"),
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Warning);
            // Only an explicit Yes runs shutdown with "-r -t 0", which restarts Windows with no
            // delay.
            if (result == DialogResult.Yes)
                Process.Start("ShutDown", "-r -t 0");
        }

        private void flagGB_Click(object sender, EventArgs e)
        {
            // Every flag handler follows this pattern: it sets the UI culture of the UI thread,
            // then UpdateUI re-fetches the button captions. Labels and tooltips applied by
            // InitializeComponent are not reloaded.
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_EnglishCulture;
            UpdateUI();
        }

        private void flagFR_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_FrenchCulture;
            UpdateUI();
        }

        private void flagDE_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_GermanCulture;
            UpdateUI();
        }

        private void flagES_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_SpanishCulture;
            UpdateUI();
        }

        private void flagIT_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_ItalianCulture;
            UpdateUI();
        }

        private void flagBR_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_BrazilianCulture;
            UpdateUI();
        }

        private void flagRU_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_RussianCulture;
            UpdateUI();
        }

        private void flagCN_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = m_ChineseCulture;
            UpdateUI();
        }

        private void UpdateUI()
        {

            // The Live product reuses this button for a restart caption, and every other state,
            // including no disc found, shows the install caption; the click handler is the same
            // either way.
            if (_product == "Live")
                install_button.Text = m_ResourceManager.GetString("labelRestartButton");
            else
                install_button.Text = m_ResourceManager.GetString("labelInstallButton");
            notes_button.Text = m_ResourceManager.GetString("labelNotesButton");
            community_button.Text = m_ResourceManager.GetString("labelCommunityButton");
            donate_button.Text = m_ResourceManager.GetString("labelDonateButton");
        }
    }
}
