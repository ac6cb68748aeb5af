/*
 * Runs the main window. On load it fills a two-language selector and a four-entry device list, and
 * picks a language from the thread culture; the selector's change event then relabels the controls
 * through SetCulture. The two buttons map the chosen device index to a menu target and open a
 * modal command or settings dialog with that target's default ROI height and the internal-usage
 * flag. The Tool menu opens an information dialog, starts an executable found beside this module,
 * or opens a built-in command dialog. Starting the executable also closes this form. The device
 * list is owner-drawn, and its first two entries are bold.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalbeTix.DotNet.BarcodeSimulator;
using JalbeTix.DotNet.Ocr.Properties;
using System.Globalization;
using System.Threading;

namespace JalbeTix.DotNet.Ocr
{
    public partial class Form1 : Form
    {
        private static string FONT_TYPE = "MS UI Gothic";
        private static int FONT_SIZE = 10;
        /// <summary>
        /// Both fonts are shared by DrawItem and MeasureItem, so item heights and the drawn text
        /// stay consistent.
        /// </summary>
        private Font mFontRegular = new Font(FONT_TYPE, FONT_SIZE, FontStyle.Regular);
        private Font mFontBold = new Font(FONT_TYPE, FONT_SIZE, FontStyle.Bold);

        public Form1()
        {
            InitializeComponent();
            Icon = GenerateFormIcon("JalbeTix.DotNet.Ocr.OCR_menu_42.ico");
        }

        private System.Drawing.Icon GenerateFormIcon(string resourceFileName)
        {
            // The name must match the embedded resource name exactly, or no stream is found and
            // building the icon fails inside the constructor.
            var x = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFileName);
            return new System.Drawing.Icon(x);
        }

        // Change a language
        private void SetCulture(System.Globalization.CultureInfo culture)
        {
            try
            {
                // If assigning the culture throws, the message is shown and the method returns
                // early, so Resources.Culture and every label keep their previous language.
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Setting Resources.Culture makes the generated resource getters below return strings
            // for this culture rather than for the thread's.
            Resources.Culture = culture;

            mButtonCommand.Text = Resources.FormButtonCommandLabel;
            mButtonSetting.Text = Resources.FormButtonSettingLabel;

            mToolStripMenuItemTool.Text = Resources.FormToolStripMenuItemTool;
            mToolStripMenuItemAutoSelector.Text = Resources.FormToolStripMenuItemAutoSelector;
            mToolStripMenuItemObsoleteMenu.Text = Resources.FormToolStripMenuItemObsoleteMenu;
            mToolStripMenuItemBuiltinMenu.Text = Resources.FormToolStripMenuItemBuiltinMenu;

            this.Text = Resources.FormTitle;
            this.Refresh();
        }
        // Change a language
        private void ChangeLanguage(string lang)
        {
            foreach (Control c in this.Controls)
            {
                var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
                resources.ApplyResources(c, c.Name, new CultureInfo(lang));
            }
        }

        private void StartObsoleteOcrMenu()
        {
            // Cuts the module path at its last separator, e.g. C:\App\Menu.exe gives
            // C:\App\OcrMenu2.5.0\SoldeDor.exe.
            var path = GetType().Assembly.GetModules()[0].FullyQualifiedName;
            var value = Path.Combine(Path.Combine(path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar)), "OcrMenu2.5.0"), "SoldeDor.exe");
            // Any failure to start the process throws here, so callers catch it before reaching
            // their Close call.
            System.Diagnostics.Process.Start(value);
        }

        // 言語設定はこの判定で行う:Jaは日本語設定、それ以外は英語
        private bool IsEnglishCurrentUICulture
        {
            get
            {
                // String.Compare returns 0 only for an exact "ja" match, so every other language,
                // such as "de", counts as English.
                return 0 != String.Compare("ja", System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Add languages
            var languages = new CultureInfo[2];
            languages[0] = new CultureInfo("en");
            languages[1] = new CultureInfo("ja");
            // Assigning the data source and then SelectedIndex raises SelectedIndexChanged
            // whenever the selection changes, which runs SetCulture during load.
            mComboBoxCulture.DataSource = languages;
            mComboBoxCulture.DisplayMember = "DisplayName";

            // Set initial value using current culture
            var flagEn = "ja" != System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            mComboBoxCulture.SelectedIndex = flagEn ? 0 : 1;

            // Set flag of a tag of a check box watching a company mac address
            PcMacAdapter mcv = new PcMacAdapter();
            // The same result both checks the box and controls whether it is visible, so it is
            // never shown unchecked at startup.
            var en = mcv.IsMacAddressCompany();
            mCheckBoxInternalUsage.Checked = en;
            mCheckBoxInternalUsage.Visible = en;

            // The order of these entries must match the cases in MenuTarget and the indices in
            // IsEnabledHighLight.
            string[] menuItem = { "Xenon1950", "Android", "Xenon1900(Obsolete)", "OCR Wedge(Android)" };
            mComboBoxMenuTarget.DataSource = menuItem;
            mComboBoxMenuTarget.SelectedIndex = 0;
        }
        // メニュー対象
        private static DeviceInfo.MenuTargetType MenuTarget(int index)
        {
            // With no selection (index -1) or any index above 3, the method falls through to
            // XENON1900.
            switch (index)
            {
                case 0: return DeviceInfo.MenuTargetType.XENON1950;
                case 1: return DeviceInfo.MenuTargetType.ANDROID;
                case 2: return DeviceInfo.MenuTargetType.XENON1900;
                case 3: return DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID;
            }
            return DeviceInfo.MenuTargetType.XENON1900;
        }

        // ボタン：OCRコマンド
        private void mButtonCommand_Click(object sender, EventArgs e)
        {
            var target = MenuTarget(mComboBoxMenuTarget.SelectedIndex);
            var form = new FormOcrCommand(mCheckBoxInternalUsage.Checked, true, true, OcrImageMenu.RoiHeightDefaultt(target), target);
            // Each dialog gets its own copy of this form's icon.
            form.Icon = new Icon(Icon, Icon.Size);
            form.ShowDialog();
        }
        // ボタン：メニュー表示
        private void mButtonSetting_Click(object sender, EventArgs e)
        {
            var target = MenuTarget(mComboBoxMenuTarget.SelectedIndex);
            var form = new FormOcrSetting(mCheckBoxInternalUsage.Checked, true, true, OcrImageMenu.RoiHeightDefaultt(target), target);
            form.Icon = new Icon(Icon, Icon.Size);
            form.ShowDialog();
        }
        // コンボボックス：言語選択
        private void mComboBoxCulture_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCulture((CultureInfo)mComboBoxCulture.SelectedItem);
        }
        private void mToolStripMenuItemAutoSelector_Click(object sender, EventArgs e)
        {
            try
            {
                var info = new FormOcrInformation(IsEnglishCurrentUICulture);
                info.Icon = new Icon(Icon, Icon.Size);
                info.ShowDialog();
                // The external menu starts, and this form closes, only when the dialog was not
                // canceled and reported obsolete-menu mode.
                if (false == info.IsCanceled && info.IsObsoleteMenuMode)
                {
                    StartObsoleteOcrMenu();
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mToolStripMenuItemObsoleteMenu_Click(object sender, EventArgs e)
        {
            try
            {
                StartObsoleteOcrMenu();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mToolStripMenuItemBuiltinMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var info = new FormBuiltinComand();
                info.Icon = new Icon(Icon, Icon.Size);
                info.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // List box item
        private static bool IsEnabledHighLight(int index)
        {
            // These indices (Xenon1950, Android) are the ones drawn bold.
            var highlightedIndexes = new int[] { 0, 1 };
            for (int i = 0; i < highlightedIndexes.Length; i++)
            {
                if (index == highlightedIndexes[i])
                {
                    return true;
                }
            }
            return false;
        }

        private void mListBoxOcrCategory_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Reads the text from the sender's item list, so this handler fits any combo box whose
            // items are strings.
            string text = ((ComboBox)sender).Items[e.Index].ToString();
            Point point = new Point(e.Bounds.X, e.Bounds.Y);
            Graphics g = e.Graphics;
            Font font = e.Font;
            if (IsEnabledHighLight(e.Index))
            {
                font = mFontBold;
            }
            else
            {
                font = mFontRegular;
            }
            // The text is always drawn in black, whatever the selection state painted by
            // DrawBackground.
            TextRenderer.DrawText(g, text, font, point, Color.Black, TextFormatFlags.Default);
            e.DrawFocusRectangle();
        }

        private void mListBoxOcrCategory_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Rows are 120 percent of the font height; a font height of 15 gives (int)(15 * 120 /
            // 100F) = 18 pixels.
            int heightPercentage = 120;
            if (IsEnabledHighLight(e.Index))
            {
                e.ItemHeight = (int)(mFontBold.GetHeight() * heightPercentage / 100F);
            }
            else
            {
                e.ItemHeight = (int)(mFontRegular.GetHeight() * heightPercentage / 100F);
            }
        }
    }
}
