/*
 * Tests command building for the MRZ, debug and image menus, plus how the command window's list
 * boxes are filled. Each menu object builds its Command from a default prefix followed only by the
 * settings that differ from the defaults. The image menu's defaults depend on the target device,
 * so changing the target changes the command. The list-box fillers are private static methods on
 * FormOcrCommand and are reached through reflection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;
using Ixtetro.SDK.Scan;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class MrzImageDebugTests
    {
        [Fact]
        public void MrzCommandIsDefaultThenTheChangedSettings()
        {
            var mrz = new OcrMrz { InputDirection = InputDirectionType.BACKWARD, IsEnabledCheckValidity = false, OutputFormat = OcrMrz.OutputFormatType.CSV };

            // The expected order is default prefix, direction, validity and output format; the
            // settings are spelled out here as literals so a change in command text fails the
            // test.
            Assert.Equal("OCRMRZDFT" + "OCRMRZDRC1" + "OCRMRZVLDENA0" + "OCRMRZOPT1", mrz.Command);
            // A value of 2 maps to XML even when the fallback is ASIS; a value of 3 with CSV as
            // the fallback gives CSV.
            Assert.Equal(OcrMrz.OutputFormatType.XML, OcrMrz.ToOutputFormat(2, OcrMrz.OutputFormatType.ASIS));
            Assert.Equal(OcrMrz.OutputFormatType.CSV, OcrMrz.ToOutputFormat(3, OcrMrz.OutputFormatType.CSV));
        }

        [Fact]
        public void DebugCommandSendsHeaderBeforeXmlAndTheInformationQuery()
        {
            var debug = new OcrDebugMenu();
            // A new debug menu is disabled; turning on any of the three flags below makes
            // IsEnabled true.
            Assert.False(debug.IsEnabled);

            debug.IsEnabledHeader = true;
            debug.IsEnabledErrorInformation = true;
            debug.IsEnabledConfiguration = true;

            Assert.True(debug.IsEnabled);
            // The expected command is the default, then the decoder header command, then the
            // configuration enable; no separate part appears for error information.
            Assert.Equal(OcrDebugMenu.CommandDefault() + OcrDebugMenu.CommandDecoderHeader() + "OCRDBGCFGENA1", debug.Command);
        }

        [Fact]
        public void ImageCommandComparesHeightWithTheTargetDefault()
        {
            var image = OcrImageMenu.Make(DeviceInfo.MenuTargetType.ANDROID);
            image.RoiWidth = RectangleRegion.RoiSizeType.QUARTER_SIZE;
            image.IsEnabledAimerHit = true;

            // For ANDROID only the width and aimer parts appear; the height is left out because it
            // equals that target's default.
            Assert.Equal("OCRIMGDFT" + OcrImageMenu.CommandRoiWidth(RectangleRegion.RoiSizeType.QUARTER_SIZE) + "OCRIMGAIMHIT2", image.Command);

            image.SetMenuTarget(DeviceInfo.MenuTargetType.XENON1950);
            // The same settings under XENON1950 also send the vertical size, and the aimer part
            // changes from 2 to 1, because both are compared with the new target's defaults.
            Assert.Equal("OCRIMGDFT" + "OCRIMGROIHRZ2" + "OCRIMGROIVRT1" + "OCRIMGAIMHIT1", image.Command);
        }

        [Fact]
        public void CommandListsMarkTheTargetsHeightAndHideXmlFromOthers()
        {
            var image = new ListBox();
            var debug = new ListBox();
            // The argument arrays must match the private methods' parameter lists exactly, or
            // Invoke throws: the list box plus the target's default height, and the list box, a
            // text box and a flag.
            object[] imageArgs = { image, OcrImageMenu.RoiHeightDefaultt(DeviceInfo.MenuTargetType.ANDROID) };
            object[] debugArgs = { debug, new TextBox(), false };
            typeof(FormOcrCommand).GetMethod("SetListBoxImage", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, imageArgs);
            typeof(FormOcrCommand).GetMethod("SetListBoxDebug", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, debugArgs);

            // An item whose comment ends in "*" marks the value that is the target's default; for
            // ANDROID these are ROIHRZ0 and ROIVRT1.
            var marked = image.Items.Cast<FormOcrCommand.MenuItem>().Where(i => i.Comment.EndsWith("*")).Select(i => i.Command);
            Assert.Equal(new[] { "OCRIMGROIHRZ0", "OCRIMGROIVRT1" }, marked);
            var commands = debug.Items.Cast<FormOcrCommand.MenuItem>().Select(i => i.Command).ToList();
            Assert.Contains("OCRDBGCFGENA1", commands);
            // With the flag false, the XML decoder command is left out of the debug list while the
            // configuration command stays in.
            Assert.DoesNotContain(OcrDebugMenu.CommandDecoderXml(), commands);
        }
    }
}
