using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using JalbeTix.DotNet.OcrSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class DialogLayoutATests
    {
        // Each dialog as its caller builds it: the constructor, then the setting object it hands over.
        private static readonly Dictionary<string, Func<Form>> Dialogs = new Dictionary<string, Func<Form>>
        {
            { "Expiration", () => new FormOptionExpiration(true, DeviceInfo.MenuTargetType.XENON1950) { Expiration = new OcrExpiration() } },
            { "Debug", () => new FormOptionDebug(true, true) },
            { "Generic", () => new FormOptionGeneric(true) { Generic = new OcrGeneric() } },
            { "DataFormatEdit", () => new FormDataFormatEdit { Text = "Edit Prefix", DataFormatText = "AB", StringLengthMax = OcrDataFormat.AffixLengthMax } },
        };

        [Theory]
        [InlineData("Expiration")]
        [InlineData("Debug")]
        [InlineData("Generic")]
        [InlineData("DataFormatEdit")]
        public void DialogLoadsWithEveryShownControlSizedAndInside(string dialog)
        {
            using (Form form = Dialogs[dialog]())
            {
                form.Show();
                Application.DoEvents();
                AssertInside(form, dialog);
                form.Close();
            }
        }

        // Autosized captions may run past a group box of a code-laid-out dialog, so bounds are taken in the form's frame.
        private static void AssertInside(Control parent, string path)
        {
            Form form = parent.FindForm();
            foreach (Control c in parent.Controls)
            {
                if (c.Visible)
                {
                    Rectangle bounds = form.RectangleToClient(parent.RectangleToScreen(c.Bounds));
                    Assert.True(c.Width > 0 && c.Height > 0, path + "/" + c.Name + " has no size");
                    Assert.True(form.ClientRectangle.Contains(bounds), path + "/" + c.Name + " " + bounds + " lies outside " + form.ClientRectangle);
                    foreach (Control other in parent.Controls)
                    {
                        Assert.False(c != other && other.Visible && c.Bounds.IntersectsWith(other.Bounds), path + ": " + c.Name + " overlaps " + other.Name);
                    }
                    if (c is GroupBox || c is SplitContainer || c is SplitterPanel)
                    {
                        AssertInside(c, path + "/" + c.Name);
                    }
                }
            }
        }
    }
}
