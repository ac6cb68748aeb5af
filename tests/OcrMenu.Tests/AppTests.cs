/*
 * Drives FormOcrCommand and FormOcrSetting through their controls, found by name, to check that
 * picked menu entries or option changes become the command text, and that the setting screen
 * restores its state when opened again. Private handlers are reached by reflection, so renaming a
 * control or handler makes these tests fail at lookup rather than at compile time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class AppTests
    {
        [Fact]
        public void PickingTwoEntriesBuildsTheCommandAndSendsItToTheDecoder()
        {
            // The test expects the decoder stub to append each command it receives, one a line, to
            // the file named by this variable; the finally block clears it so other tests don't
            // log here.
            var log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("OCR_DECODER_STUB_LOG", log);
            try
            {
                using (var form = new FormOcrCommand(false, true, true, RectangleRegion.RoiSizeType.QUARTER_SIZE, DeviceInfo.MenuTargetType.XENON1950))
                {
                    form.Show();
                    var list = (ListBox)Find(form, "mListBoxOcr");
                    // Entries 0 and 3 are picked, so two commands must show up in the command list
                    // below.
                    Pick(form, list, 0);
                    Pick(form, list, 3);

                    var picked = ((FormOcrCommand.MenuItem)list.Items[0]).Command + ((FormOcrCommand.MenuItem)list.Items[3]).Command;
                    // The text box holds the fixed prefix followed by both picked commands, in the
                    // order they were picked.
                    Assert.Equal("9900D0000" + picked, Find(form, "mTextBoxCommand").Text);
                    Assert.Equal(2, ((ListBox)Find(form, "mListBoxCommand")).Items.Count);
                    var sent = File.ReadAllLines(log);
                    // Only the last logged line is checked, so output that the stub logs earlier
                    // does not matter.
                    Assert.Equal(picked, sent[sent.Length - 1]);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("OCR_DECODER_STUB_LOG", null);
                File.Delete(log);
            }
        }

        [Fact]
        public void SettingScreenBuildsTheCommandAndKeepsTheSettingAcrossReopening()
        {
            bool enabled;
            using (var form = OpenSetting())
            {
                var category = (ListBox)Find(form, "mListBoxOcrCategory");
                category.SelectedIndex = 0;
                var allOcr = (CheckBox)Find(form, "mCheckBoxAllOcr");
                var before = Find(form, "mTextBoxCommand").Text;
                // Toggling rather than setting a value makes the test work whichever state the
                // saved setting left the box in.
                allOcr.Checked = !allOcr.Checked;
                enabled = allOcr.Checked;

                Assert.NotEqual(before, Find(form, "mTextBoxCommand").Text);
                Assert.Equal(!enabled, Find(form, "mTextBoxCommand").Text.Contains(JalbeTix.DotNet.Ocr.OcrMenu.CommandEnableAll(false)));
                form.Close();
            }
            // A new form instance must show the same check state and category, so the setting
            // outlives the first form.
            using (var form = OpenSetting())
            {
                Assert.Equal(enabled, ((CheckBox)Find(form, "mCheckBoxAllOcr")).Checked);
                Assert.Equal(0, ((ListBox)Find(form, "mListBoxOcrCategory")).SelectedIndex);
                form.Close();
            }
        }

        private static FormOcrSetting OpenSetting()
        {
            var form = new FormOcrSetting(false, false, true, RectangleRegion.RoiSizeType.QUARTER_SIZE, DeviceInfo.MenuTargetType.XENON1900);
            form.Show();
            // Lets the messages queued by Show be handled before the test reads the controls.
            Application.DoEvents();
            return form;
        }

        private static void Pick(Form form, ListBox list, int index)
        {
            list.SelectedIndex = index;
            // A plain selection change does not run the click handler, so it is invoked directly
            // with a left click at (1, 1).
            form.GetType().GetMethod("mListBoxAll_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        private static Control Find(Control parent, string name)
        {
            // Searches all nested controls; a name that is not found throws at the index.
            return parent.Controls.Find(name, true)[0];
        }
    }
}
