using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using JalbeTix.DotNet.OcrSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class DialogLayoutBTests
    {
        // Each dialog as its caller builds it, with the setting object the caller hands it.
        private static readonly Dictionary<string, Func<Form>> Dialogs = new Dictionary<string, Func<Form>>
        {
            { "MyNumber", () => new FormOptionMyNumber(true) { MyNumber = new OcrMyNumber() } },
            { "Mrz", () => new FormOptionMrz(true) { Mrz = new OcrMrz() } },
            { "Roi", () => Roi(new OcrImageMenu()) },
        };

        [Theory]
        [InlineData("MyNumber")]
        [InlineData("Mrz")]
        [InlineData("Roi")]
        public void DialogLoadsWithVisibleControlsSizedInside(string dialog)
        {
            using (Form form = Dialogs[dialog]())
            {
                form.Show();
                Application.DoEvents();
                AssertInside(form, dialog);
                form.Close();
            }
        }

        private static Form Roi(OcrImageMenu menu)
        {
            return new FormOptionRoi(menu.ImageRegion, true, DeviceInfo.MenuTargetType.XENON1950) { IsEnabledAimerHit = menu.IsEnabledAimerHit, ScanInRoi = menu.ScanInRoi, Aimer = menu.Aimer };
        }

        private static void AssertInside(Control parent, string path)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Visible)
                {
                    Assert.True(c.Width > 0 && c.Height > 0, path + "/" + c.Name + " has no size");
                    Assert.True(parent.ClientRectangle.Contains(c.Bounds), path + "/" + c.Name + " " + c.Bounds + " lies outside " + parent.ClientRectangle);
                    if (c is GroupBox)
                    {
                        AssertInside(c, path + "/" + c.Name);
                    }
                }
            }
        }
    }
}
