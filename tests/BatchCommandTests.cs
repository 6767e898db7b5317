/*
 * Checks that clsParameter.createParameter, given an array of parameter objects, builds one line
 * per object: "ffmpeg\ffmpeg.exe", that object's own single-file arguments, then CRLF, in array
 * order.
 */
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    [TestFixture]
    public class BatchCommandTests
    {
        [Test]
        public void EachItemGivesOneCommandLineAsTheWorkerRunsIt()
        {
            clsXmlAppConfig config = new clsXmlAppConfig();
            config.init();
            clsParameter cpMp4 = (clsParameter)config.arrlistParameters[2];
            clsParameter cpMp3 = (clsParameter)config.arrlistParameters[4];
            cpMp4.sourcePath = "/media/a.avi";
            cpMp4.destPath = "/media/a.mp4";
            cpMp3.sourcePath = "/media/b.wav";
            cpMp3.destPath = "/media/b.mp3";

            string strLines = cpMp4.createParameter(new clsParameter[] { cpMp4, cpMp3 });
            Assert.AreEqual("ffmpeg\\ffmpeg.exe" + cpMp4.createParameter() + "\r\n" + "ffmpeg\\ffmpeg.exe" + cpMp3.createParameter() + "\r\n", strLines);
            StringAssert.Contains("-i \"/media/a.avi\" -f mp4", strLines);
            StringAssert.Contains("\"/media/b.mp3\"", strLines);
            // An empty array yields an empty string, not a lone line ending or the program path.
            Assert.AreEqual("", cpMp4.createParameter(new clsParameter[] { }));
        }
    }
}
