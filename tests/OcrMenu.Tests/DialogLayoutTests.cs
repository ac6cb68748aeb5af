/*
 * Each dialog in Dialogs is built as its caller builds it, shown, and given a pass of the message
 * queue so its layout runs. Its control tree is then walked. CheckChildren goes down through tab
 * pages, selecting each in turn so its controls are laid out, and through group boxes, panels and
 * split containers. For each visible control it asserts a non-zero size, bounds inside the form's
 * client area, text on captions, and no overlap with a sibling already checked. Each dictionary
 * key is its own theory case, so a bad dialog fails only its own case.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using JalbeTix.DotNet.OcrSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class DialogLayoutTests
    {
        /// <summary>
        /// Target and Roi are passed to every dialog below that takes a menu target or an ROI size,
        /// so all dialogs are laid out for a single configuration.
        /// </summary>
        private const DeviceInfo.MenuTargetType Target = DeviceInfo.MenuTargetType.XENON1950;
        private const RectangleRegion.RoiSizeType Roi = RectangleRegion.RoiSizeType.QUARTER_SIZE;

        // Every form that has a .resx, as its caller builds it: the constructor, then the setting
        // object it hands over.
        private static readonly Dictionary<string, Func<Form>> Dialogs = new Dictionary<string, Func<Form>>
        {
            { "Main", () => new Form1() },
            { "Command", () => new FormOcrCommand(true, false, true, Roi, Target) },
            { "Setting", () => new FormOcrSetting(true, false, true, Roi, Target) },
            { "AztecMenu", () => new FormAztecMenu("OCRALLDFT") },
            { "Builtin", () => new FormBuiltinComand() },
            { "Information", () => new FormOcrInformation(true) },
            { "All", () => new FormOptionAll() },
            { "FavoriteAdd", () => new FormFavoriteAdd(new[] { "Kept", "Scan" }) },
            { "FavoriteEdit", () => new FormFavoriteEdit(new[] { "Kept", "Scan" }) },
            { "Expiration", () => new FormOptionExpiration(true, Target) { Expiration = new OcrExpiration() } },
            { "Debug", () => new FormOptionDebug(true, true) },
            { "Generic", () => new FormOptionGeneric(true) { Generic = new OcrGeneric() } },
            { "DataFormatEdit", () => new FormDataFormatEdit { Text = "Edit Prefix", DataFormatText = "AB", StringLengthMax = OcrDataFormat.AffixLengthMax } },
            { "Barcode", () => new FormOptionBarcode(true) { Barcode = new OcrBarcode() } },
            { "CharGrouping", () => new FormOptionCharGrouping(true) { Group = new OcrGroup(), VoucherFormat = new string[0], RowsFormat = new string[0] } },
            { "GroupFormat", () => new FormGroupFormat { EnabledChars = new string[0], GroupName = "New char group 0" } },
            { "VariableLength", () => new FormOptionVariableLength("VLF", true) { VariableLengthFormat = new OcrVariableLength() } },
            { "VariableLengthEdit", () => new FormVariableLengthEdit { VariableLengthElement = new OcrVariableLength.Element("New variable length format 0", new string[0], new string[0], 3, 50, true) } },
            { "GenericFormat", () => new FormGenericFormat(true, false) },
            { "RowsFormat", () => new FormVoucherFormat(true, false, false, DecoderType.OCR_ROWS) { Group = new OcrGroup() } },
            { "Voucher", () => new FormOptionVoucher(true, false, Target) { Voucher = new OcrVoucher(), Group = new OcrGroup() } },
            { "Rows", () => new FormOptionRows(true, false, Target) { Rows = new OcrRows(), Group = new OcrGroup() } },
            { "Wedge", () => new FormOptionWedge(true) { Wedge = new OcrWedge() } },
            { "DataFormat", () => new FormOptionDataFormat(true) { DataFormat = new OcrDataFormat() } },
            { "MyNumber", () => new FormOptionMyNumber(true) { MyNumber = new OcrMyNumber() } },
            { "Mrz", () => new FormOptionMrz(true) { Mrz = new OcrMrz() } },
            { "Roi", () => RoiDialog(new OcrImageMenu()) },
        };

        /// <summary>
        /// Yields one one-element argument array per dictionary key, which is the shape MemberData
        /// needs, so each dialog runs and reports as a separate case under its key.
        /// </summary>
        public static IEnumerable<object[]> Names
        {
            get { return Dialogs.Keys.Select(name => new object[] { name }); }
        }

        [Theory]
        [MemberData(nameof(Names))]
        public void DialogLoadsWithEveryControlSizedInsideAndApart(string dialog)
        {
            // The form is built inside using, so it is disposed even when an assertion in
            // CheckChildren throws.
            using (Form form = Dialogs[dialog]())
            {
                // Show creates the window handle and runs Load, and DoEvents lets the pending
                // layout messages run, so the bounds read afterwards are final.
                form.Show();
                Application.DoEvents();
                CheckChildren(form, dialog);
                // Disposing closes the window without FormClosing, where the format editors
                // validate the (empty) format and would wait on a message box.
            }
        }

        private static Form RoiDialog(OcrImageMenu menu)
        {
            // Copies the aimer and scan-in-ROI choices from a default image menu into the dialog,
            // in the same way as the image region passed to the constructor.
            return new FormOptionRoi(menu.ImageRegion, true, Target) { IsEnabledAimerHit = menu.IsEnabledAimerHit, ScanInRoi = menu.ScanInRoi, Aimer = menu.Aimer };
        }

        /// <summary>
        /// path starts as the dialog key and gets each container's Name appended after a "/", so a
        /// failed assertion names the exact control it stopped at.
        /// </summary>
        private static void CheckChildren(Control parent, string path)
        {
            // Tab pages are handled apart from other containers: each page's caption is checked,
            // and the page is selected and the queue pumped before its children are walked, so
            // hidden pages get laid out too; the pages themselves get no bounds check.
            if (parent is TabControl)
            {
                TabControl tabs = (TabControl)parent;
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    Assert.False(string.IsNullOrEmpty(tabs.TabPages[i].Text), path + "/" + tabs.TabPages[i].Name + " has no text");
                    tabs.SelectedIndex = i;
                    Application.DoEvents();
                    CheckChildren(tabs.TabPages[i], path + "/" + tabs.TabPages[i].Name);
                }
                return;
            }
            // Autosized captions may run past a group box of a code-laid-out dialog, so bounds are
            // taken in the form's frame.
            Form form = parent.FindForm();
            List<Control> shown = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                // Hidden controls are skipped, so a control that the dialog shows only in some
                // other mode goes unchecked.
                if (!child.Visible)
                {
                    continue;
                }
                string name = path + "/" + child.Name;
                Assert.True(child.Width > 0 && child.Height > 0, name + " has no size");
                // The child's bounds are in its parent's client coordinates; going out to screen
                // and back into the form puts controls of any depth in the same frame as
                // form.ClientRectangle.
                Rectangle bounds = form.RectangleToClient(parent.RectangleToScreen(child.Bounds));
                Assert.True(form.ClientRectangle.Contains(bounds), name + " " + bounds + " lies outside " + form.ClientRectangle);
                // ButtonBase also covers check boxes and radio buttons; text boxes and lists may
                // be empty.
                Assert.False((child is ButtonBase || child is Label || child is GroupBox) && string.IsNullOrEmpty(child.Text), name + " has no text");
                // Overlap is compared in the parent's coordinates and only among siblings already
                // seen, so each pair is tested once and controls in different containers are never
                // compared.
                foreach (Control other in shown)
                {
                    Assert.False(child.Bounds.IntersectsWith(other.Bounds), name + " overlaps " + other.Name);
                }
                shown.Add(child);
                // Only these container types are descended into, so the children of any other
                // control are not checked.
                if (child is GroupBox || child is TabControl || child is SplitContainer || child is SplitterPanel || child is Panel)
                {
                    CheckChildren(child, name);
                }
            }
        }
    }
}
