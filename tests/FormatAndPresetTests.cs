/*
 * Checks how the format and preset drop-downs drive each other and the labelled boxes. Choosing a
 * format fills the value lists and loads a preset for it, and a format with empty lists leaves the
 * pick-only boxes blank. Choosing a preset sets its format, values and switches. appConfig.xml,
 * written on close, reloads without duplicates, while an unparsable file gives the built-in
 * settings.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    [TestFixture]
    public class FormatAndPresetTests : FormTestBase
    {
        [Test]
        public void ChoosingAFormatFillsItsListsOnceAndLoadsItsFirstPreset()
        {
            NewForm();
            Choose("comboBoxAllFiletoFileFormat", "mp4");
            // The lists must match in both content and order, so a fill that appended to earlier
            // items would fail here.
            CollectionAssert.AreEqual(new[] { "128k", "192k", "256k", "512k", "768k", "1024k" }, Box("BBitrate").Items);
            CollectionAssert.AreEqual(new[] { "128x96", "176x144", "320x240" }, Box("SSize").Items);
            // SSize only allows picking from its list, while BBitrate also accepts typed values.
            Assert.AreEqual(ComboBoxStyle.DropDownList, Box("SSize").DropDownStyle);
            Assert.AreEqual(ComboBoxStyle.DropDown, Box("BBitrate").DropDownStyle);
            Assert.AreEqual("mp4", Get<ComboBox>("comboBoxUserSchemes").Text);
            Assert.AreEqual("320x240", Box("SSize").Text);
            Assert.AreEqual("512k", Box("BBitrate").Text);
            Assert.AreEqual("libxvid", Box("VcodecCodec").Text);
        }

        [Test]
        public void AFormatWithEmptyListsLeavesThePickOnlyBoxesEmpty()
        {
            NewForm();
            Choose("comboBoxAllFiletoFileFormat", "mp3");
            Assert.AreEqual(0, Box("SSize").Items.Count);
            // Both read "" because UserControlComboBox.Text returns empty for a pick-only box that
            // has no selection.
            Assert.AreEqual("", Box("SSize").Text);
            Assert.AreEqual("", Box("RFps").Text);
            Assert.AreEqual("mp3格式", Get<ComboBox>("comboBoxUserSchemes").Text);
            Assert.AreEqual("libmp3lame", Box("AcodecCodec").Text);
        }

        [Test]
        public void ChoosingAPresetLoadsItsFormatValuesAndSwitches()
        {
            NewForm();
            // chkVn is ticked first, so the checks below show that the preset clears it and
            // enables the video bitrate box again.
            Get<CheckBox>("chkVn").Checked = true;
            Choose("comboBoxUserSchemes", "flv格式,不推荐转换成这种格式，耗资源，但很多博客用的是这种。");
            Assert.AreEqual("flv", Get<ComboBox>("comboBoxAllFiletoFileFormat").Text);
            Assert.AreEqual("22050", Box("ArFreq").Text);
            Assert.AreEqual("flv", Box("VcodecCodec").Text);
            Assert.IsFalse(Get<CheckBox>("chkVn").Checked);
            Assert.IsTrue(Box("BBitrate").Enabled);
        }

        [Test]
        public void SettingsAreWrittenAndReadBackOnceAfterEachRestart()
        {
            NewForm();
            // The first restart writes appConfig.xml, and the second reads it and writes it again,
            // so entries duplicated on reading would show in the counts below.
            Restart();
            Restart();
            Assert.IsTrue(File.Exists(Path.Combine(strDir, "appConfig.xml")));
            CollectionAssert.AreEqual(new[] { "3gp", "3g2", "mp3", "mp4", "flv" }, Get<ComboBox>("comboBoxAllFiletoFileFormat").Items);
            Assert.AreEqual(5, Get<ComboBox>("comboBoxUserSchemes").Items.Count);
            CollectionAssert.AllItemsAreUnique(Get<ComboBox>("comboBoxUserSchemes").Items);
            Choose("comboBoxAllFiletoFileFormat", "mp4");
            Assert.AreEqual(6, Box("BBitrate").Items.Count);
        }

        [Test]
        public void AnUnreadableSettingsFileFallsBackToTheBuiltIns()
        {
            // Malformed XML; the form must still start with the five built-in formats and the 3gp
            // preset's size.
            File.WriteAllText(Path.Combine(strDir, "appConfig.xml"), "<clsXmlAppConfig><broken");
            NewForm();
            Assert.AreEqual(5, Get<ComboBox>("comboBoxAllFiletoFileFormat").Items.Count);
            Assert.AreEqual("176x144", Box("SSize").Text);
        }
    }
}
