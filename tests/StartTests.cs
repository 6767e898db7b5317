/*
 * Checks a new form in an empty working folder: the five built-in formats and presets in their
 * order, with 3gp and its preset selected. The box values are those of the 3gp preset, including
 * the audio codec that the Debian ffmpeg conversion test expects to fail.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    [TestFixture]
    public class StartTests : FormTestBase
    {
        [Test]
        public void StartListsFormatsAndLoadsThe3gpPreset()
        {
            NewForm();
            CollectionAssert.AreEqual(new[] { "3gp", "3g2", "mp3", "mp4", "flv" }, Get<ComboBox>("comboBoxAllFiletoFileFormat").Items);
            CollectionAssert.AreEqual(new[] { "3gp格式GSM手机", "3g2格式CDMA手机", "mp4", "flv格式,不推荐转换成这种格式，耗资源，但很多博客用的是这种。", "mp3格式" }, Get<ComboBox>("comboBoxUserSchemes").Items);
            Assert.AreEqual("3gp", Get<ComboBox>("comboBoxAllFiletoFileFormat").Text);
            Assert.AreEqual("3gp格式GSM手机", Get<ComboBox>("comboBoxUserSchemes").Text);
            Assert.AreEqual("176x144", Box("SSize").Text);
            Assert.AreEqual("12.2k", Box("AbBitrate").Text);
            Assert.AreEqual("8000", Box("ArFreq").Text);
            Assert.AreEqual("1", Box("AcChannels").Text);
            Assert.AreEqual("libopencore_amrnb", Box("AcodecCodec").Text);
            Assert.AreEqual("128k", Box("BBitrate").Text);
            Assert.AreEqual("15", Box("RFps").Text);
        }
    }
}
