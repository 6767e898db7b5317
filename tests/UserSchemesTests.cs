/*
 * Saves a custom mp4 preset from the form and checks that it is listed once and that loading it
 * restores its format, values and chkAn switch. It also checks that saving again under the same
 * name replaces it. Saving and deleting both persist through appConfig.xml across restarts.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    [TestFixture]
    public class UserSchemesTests : FormTestBase
    {
        /// <summary>
        /// The preset name is typed into the preset drop-down's text before saving; SSize keeps the
        /// 320x240 that choosing mp4 loads.
        /// </summary>
        private void SaveMp4As(string strName, string strVideoBitrate)
        {
            Choose("comboBoxAllFiletoFileFormat", "mp4");
            Box("AbBitrate").Text = "256k";
            Box("BBitrate").Text = strVideoBitrate;
            Get<CheckBox>("chkAn").Checked = true;
            Get<ComboBox>("comboBoxUserSchemes").Text = strName;
            Click("btnSaveUserSchemes");
        }

        private void AssertMyMp4Loads(string strVideoBitrate)
        {
            // Loading the 3gp preset first clears chkAn and the other values, so the checks below
            // prove they come from the saved preset and not from leftover control state.
            Choose("comboBoxUserSchemes", "3gp格式GSM手机");
            Assert.IsFalse(Get<CheckBox>("chkAn").Checked);
            Choose("comboBoxUserSchemes", "my mp4");
            Assert.AreEqual("mp4", Get<ComboBox>("comboBoxAllFiletoFileFormat").Text);
            Assert.AreEqual("256k", Box("AbBitrate").Text);
            Assert.AreEqual(strVideoBitrate, Box("BBitrate").Text);
            Assert.AreEqual("320x240", Box("SSize").Text);
            Assert.IsTrue(Get<CheckBox>("chkAn").Checked);
            Assert.IsFalse(Box("AbBitrate").Enabled);
        }

        [Test]
        public void SavedPresetIsListedOnceLoadsAgainAndIsReplacedByName()
        {
            NewForm();
            SaveMp4As("my mp4", "768k");
            AssertMyMp4Loads("768k");
            SaveMp4As("my mp4", "1024k");
            // Five built-in presets plus one, so saving under an existing name replaces that entry
            // rather than adding another.
            Assert.AreEqual(6, Get<ComboBox>("comboBoxUserSchemes").Items.Count);
            AssertMyMp4Loads("1024k");
        }

        [Test]
        public void SavedAndDeletedPresetsSurviveARestart()
        {
            NewForm();
            SaveMp4As("my mp4", "768k");
            Restart();
            AssertMyMp4Loads("768k");
            Click("btnDeleteUserSchemes");
            // Deleting also empties the preset drop-down's text.
            Assert.AreEqual("", Get<ComboBox>("comboBoxUserSchemes").Text);
            CollectionAssert.DoesNotContain(Get<ComboBox>("comboBoxUserSchemes").Items, "my mp4");
            Restart();
            Assert.AreEqual(5, Get<ComboBox>("comboBoxUserSchemes").Items.Count);
            CollectionAssert.DoesNotContain(Get<ComboBox>("comboBoxUserSchemes").Items, "my mp4");
        }
    }
}
