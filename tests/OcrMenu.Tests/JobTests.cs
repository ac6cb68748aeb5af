/*
 * These tests open the real screens and call their private handlers, methods and fields by
 * reflection. Drive plays the modal dialogs a handler opens: a timer runs inside the handler's
 * ShowDialog loop and acts on each dialog once it is the topmost form of the expected type. Each
 * test then reads the command text box and compares it with commands built directly from the
 * setting classes. Setting gives a settings screen reset to defaults. Ok, Key, Text, Get, Click
 * and Call wrap the reflection calls and button presses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;
using Ixtetro.SDK.Scan;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using JalbeTix.DotNet.OcrSimulator;
using Xunit;
using AllMenu = JalbeTix.DotNet.Ocr.OcrMenu;
using Step = System.Tuple<System.Type, System.Action<System.Windows.Forms.Form>>;

namespace OcrMenu.Tests
{
    /// <summary>
    /// One test a job of the screens, each driving the forms as the program opens them: the handler
    /// runs, and the modal dialogs it opens are played step by step.
    /// </summary>
    public class JobTests
    {
        const DeviceInfo.MenuTargetType Xenon1900 = DeviceInfo.MenuTargetType.XENON1900;
        const DeviceInfo.MenuTargetType Wedge = DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID;

        #region FormOcrCommand, FormVoucherFormat, FormBuiltinComand
        [Fact]
        public void VoucherFormatTypedWithTheButtonsIsAppended()
        {
            using (var form = new FormOcrCommand(false, true, true, RectangleRegion.RoiSizeType.QUARTER_SIZE, DeviceInfo.MenuTargetType.XENON1950))
            {
                form.Show();
                // The handler opens FormVoucherFormat modally, so Click returns only after the
                // step has pressed OK and the dialog has closed.
                Drive(() => Click(form, "mButtonVoucherInputFormat_Click"), On<FormVoucherFormat>(d =>
                {
                    Click(d, "mButtonDigit_Click");
                    Click(d, "mButtonHyphen_Click");
                    // The letter keypad sits in the second panel of the upper split container; Key
                    // finds its button by caption.
                    Key(Get<SplitContainer>(d, "mSplitContainerUpper").Panel2, "A");
                    Click(d, "mButtonAny_Click");
                    Click(d, "mButtonClear_Click"); // deletes the last entry
                    Click(d, "mButtonDigit_Click");
                    Ok(d);
                }));

                // Digit, hyphen, A and digit are left after the clear, giving "d-Ad", and its
                // set-format command follows the text already in the box.
                Assert.Equal("9900D0000" + OcrVoucher.CommandSetFormat(OcrFormat.ToHexString("d-Ad")), Text(form));
                Assert.Equal("d-Ad", Get<ListBox>(form, "mListBoxVoucherFormat").Items[0]);
            }
        }

        [Fact]
        public void ClearEmptiesTheCommandAndTheFormatLists()
        {
            using (var form = new FormOcrCommand(false, true, true, RectangleRegion.RoiSizeType.QUARTER_SIZE, DeviceInfo.MenuTargetType.XENON1950))
            {
                form.Show();
                Drive(() => Click(form, "mButtonRowsFormat_Click"), On<FormVoucherFormat>(d =>
                {
                    Click(d, "mButtonDigit_Click");
                    Click(d, "mButtonDigit_Click");
                    Ok(d);
                }));
                // Two digit presses make one format, so the rows list holds a single entry before
                // Clear.
                Assert.Single(Get<ListBox>(form, "mListBoxRowsFormat").Items);

                Click(form, "mButtonClear_Click");

                Assert.Equal(string.Empty, Text(form));
                Assert.Empty(Get<ListBox>(form, "mListBoxCommand").Items);
                Assert.Empty(Get<ListBox>(form, "mListBoxRowsFormat").Items);
            }
        }

        [Fact]
        public void BuiltinCommandsAreJoinedWithSemicolonsAndCleared()
        {
            using (var form = new FormBuiltinComand())
            {
                form.Show();
                var list = Get<ListBox>(form, "mListBoxPlugin");
                // Setting SelectedIndex does not raise MouseClick, so each item's handler is
                // called directly with a left click.
                for (int i = 0; i < 2; i++)
                {
                    list.SelectedIndex = i;
                    Click(form, "mListBoxPlugin_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                }

                // The two plugin commands are joined with a semicolon, in the order they were
                // clicked.
                Assert.Equal("PLGDCNDecodeConf;PLGDCNDecodeConfAfter", Text(form));
                Assert.StartsWith("[PLG]", (string)Get<ListBox>(form, "mListBoxCommand").Items[1]);
                Click(form, "mButtonClear_Click");
                Assert.Equal(string.Empty, Text(form));
                Assert.Empty(Get<ListBox>(form, "mListBoxCommand").Items);
            }
        }
        #endregion

        #region FormOcrSetting
        [Fact]
        public void AllDefaultResetsAChangedSetting()
        {
            using (var form = Setting(Xenon1900))
            {
                string defaults = Text(form);
                // Unchecking all-OCR and choosing the first category change the command away from
                // the defaults, which is what AllDefault must undo.
                Get<CheckBox>(form, "mCheckBoxAllOcr").Checked = false;
                Get<ListBox>(form, "mListBoxOcrCategory").SelectedIndex = 0;
                Assert.NotEqual(defaults, Text(form));

                Click(form, "mButtonAllDefault_Click");

                Assert.Equal(defaults, Text(form));
                form.Close();
            }
        }

        [Fact]
        public void RedundancyChosenInItsDialogReachesTheCommand()
        {
            using (var form = Setting(Xenon1900))
            {
                Drive(() => Click(form, "mButtonAllOption_Click"), On<FormOptionAll>(d =>
                {
                    Get<RadioButton>(d, "mRadioButtonRedundancySuccessive").Checked = true;
                    Get<NumericUpDown>(d, "mNumericUpDownRedundancyCount").Value = 4;
                    Ok(d);
                }));

                // Contains, since the text also holds the other commands of the screen; the
                // redundancy type is followed right away by its count.
                Assert.Contains(AllMenu.CommandRedundancy(RedundancyType.SUCCESSIVE) + AllMenu.CommandRedundancyCount(4), Text(form));
                form.Close();
            }
        }

        [Fact]
        public void SettingSavedToAFileComesBackWhenOpened()
        {
            // The temp file is deleted in finally, so a failed assertion does not leave it behind.
            string file = System.IO.Path.GetTempFileName();
            try
            {
                using (var form = Setting(Xenon1900))
                {
                    Get<CheckBox>(form, "mCheckBoxAllOcr").Checked = false;
                    string saved = Text(form);
                    // SaveSetting and LoadSetting are called directly with the path, so no file
                    // dialog is involved.
                    Call(form, "SaveSetting", file);
                    Click(form, "mButtonAllDefault_Click");
                    Assert.NotEqual(saved, Text(form));

                    Call(form, "LoadSetting", file);

                    Assert.Equal(saved, Text(form));
                    form.Close();
                }
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void FavouriteIsSavedLoadedAndDeletedThroughTheMenu()
        {
            // A random name keeps favourites left by earlier runs from clashing, so Single finds
            // exactly the one added here.
            string name = "test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = Setting(Xenon1900))
            {
                var menu = Get<ToolStripMenuItem>(form, "mToolStripMenuItemFavorite");
                Get<CheckBox>(form, "mCheckBoxAllOcr").Checked = false;
                string saved = Text(form);
                Drive(() => Click(form, "mToolStripMenuItemFavoriteNew_Click"), On<FormFavoriteAdd>(d =>
                {
                    Get<TextBox>(d, "mTextBoxFavoriteName").Text = name;
                    Ok(d);
                }));
                Click(form, "mButtonAllDefault_Click");
                Assert.NotEqual(saved, Text(form));

                // Clicking the favourite's menu entry loads it and must bring back the command
                // saved before the reset.
                menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == name).PerformClick();
                Assert.Equal(saved, Text(form));

                Drive(() => Click(form, "mToolStripMenuItemFavoriteEdit_Click"), On<FormFavoriteEdit>(d =>
                {
                    Get<ListBox>(d, "mListBoxFavoriteNames").SelectedItem = name;
                    Click(d, "mButtonDelete_Click");
                    Ok(d);
                }));
                // The deletion must reach both the menu and the manager behind it.
                Assert.DoesNotContain(name, menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.DoesNotContain(name, Get<OcrFavoritesManager>(form, "mOcrFavoritesManager").NameList);
                form.Close();
            }
        }

        [Fact]
        public void CharGroupAddedInTheDialogsReachesTheCommand()
        {
            using (var form = Setting(Xenon1900))
            {
                // The first and last steps both target FormOptionCharGrouping. Drive tells them
                // apart only by order: Add opens FormGroupFormat, and after its OK the grouping
                // dialog is topmost again for the final OK.
                Drive(() => Click(form, "mButtonCharGrouping_Click"),
                    On<FormOptionCharGrouping>(d => Get<Button>(d, "mButtonAdd").PerformClick()),
                    On<FormGroupFormat>(d =>
                    {
                        Get<TextBox>(d, "mTextBoxName").Text = "AB";
                        // The first two upper-case items are checked, which the expected group
                        // below gives as "A" and "B".
                        Get<CheckedListBox>(d, "mCheckedListBoxAlphabetUpper").SetItemChecked(0, true);
                        Get<CheckedListBox>(d, "mCheckedListBoxAlphabetUpper").SetItemChecked(1, true);
                        Ok(d);
                    }),
                    On<FormOptionCharGrouping>(Ok));

                var group = new OcrGroup();
                group.Add(new OcrGroup.GroupElement("AB", new[] { "A", "B" }));
                Assert.Contains(group.Command, Text(form));
                Assert.Single(Get<ListBox>(form, "mListBoxCharGrouping").Items);
                form.Close();
            }
        }

        [Fact]
        public void GenericOptionsWithAVariableLengthFormatReachTheCommand()
        {
            using (var form = Setting(Xenon1900))
            {
                Drive(() => Click(form, "mButtonOcrOption_Click"),
                    // Fixed length with no format is refused, and the dialog stays open to mend it.
                    On<FormOptionVoucher>(d =>
                    {
                        Get<RadioButton>(d, "mRadioButtonFixedLength").Checked = true;
                        Ok(d);
                    }),
                    On<FormOptionVoucher>(d =>
                    {
                        Get<RadioButton>(d, "mRadioButtonVariableLengthFormat").Checked = true;
                        Get<NumericUpDown>(d, "mNumericUpDownThreshold").Value = 3;
                        // Editing opens FormOptionVariableLength and its Add opens
                        // FormVariableLengthEdit. The OK steps that follow close the dialogs in
                        // reverse order of opening.
                        Get<Button>(d, "mButtonEditVariableLength").PerformClick();
                    }),
                    On<FormOptionVariableLength>(d => Get<Button>(d, "mButtonAdd").PerformClick()),
                    On<FormVariableLengthEdit>(d =>
                    {
                        Get<TextBox>(d, "mTextBoxName").Text = "VL";
                        Get<CheckedListBox>(d, "mCheckedListBoxDigit").SetItemChecked(0, true);
                        Ok(d);
                    }),
                    On<FormOptionVariableLength>(Ok),
                    On<FormOptionVoucher>(Ok));

                // The element is built with the values the edit dialog gives it: the name and
                // digit "0" set above, and the remaining arguments as the dialog left them.
                var element = new OcrVariableLength.Element("VL", new[] { "0" }, new string[0], 3, 50, true);
                Assert.Contains(OcrVoucher.CommandThreshold(3), Text(form));
                Assert.Contains(OcrVariableLength.CommandAdd(OcrVoucher.TagVariableLength(), new[] { element }), Text(form));
                form.Close();
            }
        }

        [Fact]
        public void RowsOptionChangedInItsDialogReachesTheCommand()
        {
            using (var form = Setting(Xenon1900))
            {
                // Off the company PC the list is Expiration, Generic, Multiple Rows, ...
                Get<ListBox>(form, "mListBoxOcrCategory").SelectedIndex = 2;
                Drive(() => Click(form, "mButtonOcrOption_Click"),
                    // Fixed length with no format is refused, and the dialog stays open to mend it.
                    On<FormOptionRows>(d =>
                    {
                        Get<RadioButton>(d, "mRadioButtonFixedLength").Checked = true;
                        Get<NumericUpDown>(d, "mNumericUpDownThreshold").Value = 2;
                        Ok(d);
                    }),
                    On<FormOptionRows>(d =>
                    {
                        Get<RadioButton>(d, "mRadioButtonVariableLength").Checked = true;
                        Ok(d);
                    }));

                // EndsWith, because the rows threshold is the last command the screen writes.
                Assert.EndsWith(OcrRows.CommandThreshold(2), Text(form));
                form.Close();
            }
        }

        [Fact]
        public void WedgeChoiceAndPrefixFromTheKeypadReachTheCommand()
        {
            // The wedge target is the one whose menu has the wedge and data format items used
            // here.
            using (var form = Setting(Wedge))
            {
                Drive(() => Click(form, "mToolStripMenuItemOptionOcrWedge_Click"), On<FormOptionWedge>(d =>
                {
                    Get<RadioButton>(d, "mRadioButtonOcrBarcodeReadBarcode").Checked = true;
                    Ok(d);
                }));
                Drive(() => Click(form, "mToolStripMenuItemOptionDataFormat_Click"),
                    On<FormOptionDataFormat>(d => Get<Button>(d, "mButtonPrefixEdit").PerformClick()),
                    On<FormDataFormatEdit>(d =>
                    {
                        // The two keypad presses make the prefix "#A" that the expected data
                        // format below uses.
                        Key(Get<SplitContainer>(d, "mSplitContainerMain").Panel2, "#");
                        Key(Get<SplitContainer>(d, "mSplitContainerMain").Panel2, "A");
                        Ok(d);
                    }),
                    On<FormOptionDataFormat>(Ok));

                string command = Text(form);
                Assert.Contains(new OcrWedge { OcrBarcodeRead = OcrBarcodeReadType.BARCODE }.Command, command);
                Assert.EndsWith(new OcrDataFormat { Prefix = "#A" }.Command, command);
                form.Close();
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The settings screen as the launcher opens it, reset to the defaults first, because the
        /// setting left in the data folder by an earlier run is loaded.
        /// </summary>
        static FormOcrSetting Setting(DeviceInfo.MenuTargetType target)
        {
            // RoiHeightDefaultt gives the ROI size for the target, so the screen is built as the
            // launcher builds it.
            var form = new FormOcrSetting(false, true, true, OcrImageMenu.RoiHeightDefaultt(target), target);
            form.Show();
            Click(form, "mButtonAllDefault_Click");
            return form;
        }

        /// <summary>
        /// On pairs the dialog type with an action that casts the form back to that type, so a step
        /// can use the dialog's own members.
        /// </summary>
        static Step On<T>(Action<T> act) where T : Form
        {
            return Tuple.Create(typeof(T), (Action<Form>)(f => act((T)f)));
        }

        /// <summary>
        /// Runs the action while a timer plays the steps: each waits until a form of its type has
        /// been the last one shown for three ticks (so that the modal loop of a dialog just closed
        /// has ended), then acts on it, posted, so that a dialog it opens runs outside the tick.
        /// Message boxes are closed; after 20 s every modal form is closed, so a step that never
        /// comes fails the test rather than hanging it.
        /// </summary>
        static void Drive(Action action, params Step[] steps)
        {
            // ticks counts consecutive ticks on which the last visible form has the head step's
            // type; any other tick resets it. Winforms timers tick on the UI thread, so these
            // ticks run only inside the modal loops that action starts. If action opens no dialog,
            // no step runs and the final Assert.Empty fails.
            var queue = new Queue<Step>(steps);
            DateTime end = DateTime.Now.AddSeconds(20);
            int ticks = 0;
            using (new DialogDriver())
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                    if (DateTime.Now > end)
                    {
                        // Past the deadline every modal form is closed on each tick, ending the
                        // ShowDialog loops so action returns and Assert.Empty reports the steps
                        // that never ran.
                        foreach (Form modal in shown.Where(f => f.Modal)) modal.Close();
                    }
                    else if (0 == queue.Count || 0 == shown.Length || shown.Last().GetType() != queue.Peek().Item1)
                    {
                        ticks = 0;
                    }
                    else if (3 == ++ticks)
                    {
                        ticks = 0;
                        Form form = shown.Last();
                        Action<Form> act = queue.Dequeue().Item2;
                        // The act is posted, so the tick handler returns before it runs; a modal
                        // dialog it opens then runs its own loop, in which later ticks keep
                        // driving.
                        form.BeginInvoke((MethodInvoker)(() => act(form)));
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(queue);
        }

        static void Ok(Form dialog)
        {
            // PerformClick runs the OK handler with the dialog's own checks, which may keep the
            // dialog open, as the refused fixed-length steps show.
            Get<Button>(dialog, "mButtonOk").PerformClick();
        }

        static void Key(Control keypad, string text)
        {
            // The first button whose caption equals text is pressed; First throws if the keypad
            // has none.
            keypad.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        static string Text(Form form)
        {
            return Get<TextBox>(form, "mTextBoxCommand").Text;
        }

        static T Get<T>(object owner, string field)
        {
            // Only fields declared on the runtime type are searched, since private fields of base
            // classes are not returned with these flags.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static void Click(object owner, string handler, object sender = null, EventArgs e = null)
        {
            // EventArgs.Empty is passed when no args are given, so handlers that read e still get
            // an object.
            Call(owner, handler, sender, e ?? EventArgs.Empty);
        }

        static void Call(object owner, string method, params object[] args)
        {
            // Exceptions thrown by the called method come back wrapped in
            // TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
        #endregion
    }
}
