/*
 * Drives Form1 through FormTestBase to check the ffmpeg arguments it builds and the conversions it
 * runs. Before each test the executable at stubs/ffmpeg.exe is linked into the working folder, and
 * a one-second clip is made with the system ffmpeg. Conversion tests click the form's buttons,
 * pump the message loop until a list row's progress cell shows success or failure, and then
 * inspect the output's streams with ffprobe. Run is the shared process helper, and it fails the
 * test on any non-zero exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    /// <summary>
    /// The commands the form builds, and conversions run by Debian's ffmpeg through the stand-in
    /// linked in the working folder as the README's start command does, on a one-second clip made by ffmpeg.
    /// </summary>
    [TestFixture]
    public class ConversionTests : FormTestBase
    {
        /// <summary>
        /// Path of the clip made in SetUpClip inside the per-test folder strDir; it is made again
        /// before every test.
        /// </summary>
        private string strClip;

        /// <summary>
        /// Runs a program without the shell and reads all of its standard output before waiting, so
        /// a process that fills the pipe cannot block WaitForExit; the exit-code assertion carries
        /// the command line as its message.
        /// </summary>
        private static string Run(string strFile, string strArguments)
        {
            Process p = new Process();
            p.StartInfo.FileName = strFile;
            p.StartInfo.Arguments = strArguments;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            string strOut = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.AreEqual(0, p.ExitCode, strFile + " " + strArguments);
            return strOut;
        }

        [SetUp]
        public void SetUpClip()
        {
            // Resolved from the test assembly's folder, not the working folder, which the base
            // class SetUp has already switched to strDir.
            string strStub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/ffmpeg.exe"));
            Directory.CreateDirectory("ffmpeg");
            // Two links are made because on Linux a backslash is an ordinary file-name character,
            // so "ffmpeg\ffmpeg.exe" is a different file from ffmpeg/ffmpeg.exe; the program finds
            // the executable under either spelling.
            Run("ln", "-s \"" + strStub + "\" ffmpeg/ffmpeg.exe");
            Run("ln", "-s \"" + strStub + "\" \"ffmpeg\\ffmpeg.exe\"");
            strClip = Path.Combine(strDir, "clip.avi");
            // lavfi test sources give 1 second of 160x120 video at 10 fps plus a sine tone,
            // encoded as mpeg4 and mp3, so the clip has one video and one audio stream.
            Run("ffmpeg", "-v error -f lavfi -i testsrc=d=1:s=160x120:r=10 -f lavfi -i sine=d=1 -c:v mpeg4 -c:a libmp3lame \"" + strClip + "\"");
        }

        private string Command()
        {
            // Calls Form1's createStrParameter for the clip, which gives the single-file arguments
            // built from the current control values.
            return (string)Call("createStrParameter", strClip);
        }

        private string AllFilesCommand()
        {
            // getUserSchems builds a clsParameter for the clip from the current controls; its
            // createParameter gives the all-files form of the arguments, which ends in the quoted
            // output path followed by a space.
            return ((clsParameter)Call("getUserSchems", strClip)).createParameter();
        }

        private static void Pump()
        {
            // Handles pending window messages, including calls the worker thread posts to the
            // form, then sleeps briefly so the wait loops do not spin.
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }

        /// <summary>
        /// Pumps the window until the row's progress shows an end, then until ffmpeg and the
        /// worker thread are done.
        /// </summary>
        private string WaitForRow(int intRow)
        {
            // All three loops share one 60-second deadline; after a timeout the method returns
            // whatever the cell shows, and the caller's assertion reports it.
            DateTime dtEnd = DateTime.Now.AddSeconds(60);
            while (Cell(intRow, "JinDu") != "已转换完成" && Cell(intRow, "JinDu") != "转换不成功" && DateTime.Now < dtEnd)
            {
                Pump();
            }
            // The progress text alone does not show that ffmpeg has exited, so this waits until no
            // process named ffmpeg remains, which also counts any other ffmpeg running on the
            // machine.
            while (Process.GetProcessesByName("ffmpeg").Length > 0 && DateTime.Now < dtEnd)
            {
                Pump();
            }
            // About half a second of further pumping lets the worker thread deliver its last
            // updates to the window.
            for (int i = 0; i < 25; i++)
            {
                Pump();
            }
            return Cell(intRow, "JinDu");
        }

        private string Streams(string strFile)
        {
            // Prints one codec_type per stream, for example "video" and "audio" on separate lines
            // for the clip's mp4 output.
            return Run("ffprobe", "-v error -show_entries stream=codec_type -of csv=p=0 \"" + strFile + "\"").Trim();
        }

        [Test]
        public void CommandLeavesOutAutoAndCutsOnlyWhileCutIsTicked()
        {
            NewForm();
            // auto in a codec or aspect box means that option is left out of the arguments
            // entirely.
            Box("VcodecCodec").Text = "auto";
            Box("Aspect").Text = "auto";
            Assert.AreEqual("auto", Box("VcodecCodec").Text);
            StringAssert.DoesNotContain("-vcodec", Command());
            StringAssert.DoesNotContain("auto", Command());
            // 176x144 is the size the 3gp preset loads at start; the two spaces after -s are part
            // of how the arguments are formatted.
            StringAssert.Contains(" -s  176x144", Command());

            Get<CheckBox>("chkCaiJian").Checked = true;
            // The position is typed with a full-width colon, yet the arguments show 0:01, so the
            // form turns it into an ASCII colon.
            Get<TextBox>("txtSSPosition").Text = "0：01";
            Get<TextBox>("txtTDuration").Text = "0:02";
            StringAssert.Contains("-ss   0:01", Command());
            StringAssert.Contains("-t   0:02", Command());
            Get<CheckBox>("chkCaiJian").Checked = false;
            // Unticking chkCaiJian removes both options; "-t " is matched with its trailing space
            // so that it only finds the option itself.
            StringAssert.DoesNotContain("-ss", Command());
            StringAssert.DoesNotContain("-t ", Command());
        }

        [Test]
        public void SwitchesDisableTheirBoxesAndGiveAnVnOrSameq()
        {
            NewForm();
            // chkAn disables the audio bitrate box and drops -ab in both the single-file and the
            // all-files arguments.
            Get<CheckBox>("chkAn").Checked = true;
            Assert.IsFalse(Box("AbBitrate").Enabled);
            StringAssert.Contains("-an", Command());
            StringAssert.DoesNotContain("-ab", Command());
            StringAssert.Contains("-an", AllFilesCommand());
            StringAssert.DoesNotContain("-ab", AllFilesCommand());
            Get<CheckBox>("chkAn").Checked = false;

            Get<CheckBox>("chkSameq").Checked = true;
            Assert.IsFalse(Box("BBitrate").Enabled);
            Assert.IsTrue(Box("VcodecCodec").Enabled);
            StringAssert.Contains("-sameq", Command());
            StringAssert.DoesNotContain("-b ", Command());
            StringAssert.Contains("-sameq", AllFilesCommand());

            // chkVn overrides chkSameq: it disables the video codec box and the sameq tick, and
            // the arguments lose -sameq and the size, while the 12.2k audio bitrate from the 3gp
            // preset stays.
            Get<CheckBox>("chkVn").Checked = true;
            Assert.IsFalse(Box("VcodecCodec").Enabled);
            Assert.IsFalse(Get<CheckBox>("chkSameq").Enabled);
            StringAssert.Contains("-vn", Command());
            StringAssert.DoesNotContain("-sameq", Command());
            StringAssert.Contains("-vn", AllFilesCommand());
            StringAssert.DoesNotContain("-s ", AllFilesCommand());
            StringAssert.Contains("-ab 12.2k", AllFilesCommand());
        }

        [Test]
        public void OutputGoesBesideTheSourceOrToTheChosenFolderUnderAFreeName()
        {
            NewForm();
            string strTaken = Path.Combine(strDir, "clip.3gp");
            // By default the output sits beside the source with the format's extension; when that
            // name is taken, -1 is added before the extension.
            StringAssert.EndsWith("\"" + strTaken + "\"", Command());
            File.WriteAllText(strTaken, "");
            try
            {
                StringAssert.EndsWith("\"" + Path.Combine(strDir, "clip-1.3gp") + "\"", Command());
                StringAssert.EndsWith("\"" + Path.Combine(strDir, "clip-1.3gp") + "\" ", AllFilesCommand());
            }
            finally
            {
                File.Delete(strTaken);
            }

            // Unticking chkSaveOldDir enables the folder box and its button, and the output then
            // goes into the typed folder under the source's base name.
            Get<CheckBox>("chkSaveOldDir").Checked = false;
            Assert.IsTrue(Get<TextBox>("txtDir").Enabled);
            Assert.IsTrue(Get<Button>("btnSelectDir").Enabled);
            Get<TextBox>("txtDir").Text = "/srv/out";
            StringAssert.EndsWith("\"/srv/out/clip.3gp\"", Command());
        }

        [Test]
        public void ConvertingTheSelectedFileMakesTheOutputOrShowsTheFailure()
        {
            NewForm();
            // Choosing the mp4 preset sets the format that the row's fmt cell shows once
            // conversion starts.
            Choose("comboBoxUserSchemes", "mp4");
            AddFiles(strClip);
            Get<ListView>("listView1").Items[0].Selected = true;
            Click("btnFileConvert");
            Assert.AreEqual("mp4", Cell(0, "fmt"));
            Assert.AreEqual("已转换完成", WaitForRow(0));
            Assert.AreEqual("video,audio", Streams(Path.Combine(strDir, "clip.mp4")).Replace("\n", ","));

            // Debian's ffmpeg has no AMR-NB encoder, which the 3gp preset picks.
            Choose("comboBoxUserSchemes", "3gp格式GSM手机");
            Click("btnFileConvert");
            // A failed ffmpeg run leaves 转换不成功 in the progress cell instead of 已转换完成.
            Assert.AreEqual("转换不成功", WaitForRow(0));
        }

        [Test]
        public void ConvertingAllFilesWithNoVideoGivesAudioOnly()
        {
            NewForm();
            Choose("comboBoxUserSchemes", "mp4");
            // chkVn is ticked after the preset is chosen, because choosing a preset resets the
            // switches.
            Get<CheckBox>("chkVn").Checked = true;
            AddFiles(strClip);
            // Converting all files needs no selected row.
            Click("btnAllFileConvert");
            Assert.AreEqual("已转换完成", WaitForRow(0));
            Assert.AreEqual("audio", Streams(Path.Combine(strDir, "clip.mp4")));
        }

        [Test]
        public void ConvertingTheUnconvertedQueuesOnlyRowsWithNoProgress()
        {
            NewForm();
            Choose("comboBoxUserSchemes", "mp4");
            AddFiles(strClip);
            Get<ListView>("listView1").Items[0].Selected = true;
            Click("btnFileConvert");
            Assert.AreEqual("已转换完成", WaitForRow(0));

            string strClip2 = Path.Combine(strDir, "clip2.avi");
            File.Copy(strClip, strClip2);
            AddFiles(strClip2);
            // Only rows whose progress cell is empty are queued: row 0 keeps its finished text
            // both at once and after row 1 ends, and only clip2.mp4 is newly made.
            Click("btnZhuanHuanSuoYouWeiWanCheng");
            Assert.AreEqual("已转换完成", Cell(0, "JinDu"));
            Assert.AreEqual("已转换完成", WaitForRow(1));
            Assert.AreEqual("已转换完成", Cell(0, "JinDu"));
            Assert.IsTrue(File.Exists(Path.Combine(strDir, "clip2.mp4")));
        }
    }
}
