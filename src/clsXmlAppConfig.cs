/*
 * Holds the data of the XML application configuration: a list of per-format option schemes and a
 * list of ready-made conversion presets. XmlSerializer writes both as arrays, and the XmlArrayItem
 * attributes set the item types. The constructor leaves both lists empty, so loading fills them
 * only from the file. init appends five built-in schemes (3gp, 3g2, mp3, mp4, flv) and five
 * presets (3gp, 3g2, mp4, flv, mp3). It only adds and never clears, so calling it on a filled
 * object, or twice, gives duplicate entries. clsParameter.createParameter turns each preset into
 * an ffmpeg argument string.
 */
using System;
using System.Collections;

namespace Valbefen.MediaConverter
{
    /// <summary>
    /// Xml应用程序配置文件对象
    /// </summary>
    [Serializable]
    public class clsXmlAppConfig
    {

        /// <summary>
        /// ArrayList is untyped, so XmlArrayItem tells XmlSerializer the element type. An item of
        /// any other type in this list makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlArray]
        [System.Xml.Serialization.XmlArrayItem(Type = typeof(clsParameterOptionScheme))]
        public ArrayList arrlistParameterOptionSchemes = new ArrayList();
        /// <summary>
        /// Only clsParameter items can be stored here. Their XmlIgnore members (isCut, SSPosition,
        /// TDuration, sourcePath, destPath) are not saved, so a loaded preset has them unset.
        /// </summary>
        [System.Xml.Serialization.XmlArray]
        [System.Xml.Serialization.XmlArrayItem(Type = typeof(clsParameter))]
        public ArrayList arrlistParameters = new ArrayList();

        /// <summary>
        /// 初始化
        /// </summary>
        public clsXmlAppConfig()
        {
            // Starts empty, as XmlSerializer creates it while loading; init() adds the built-ins.
        }

        /// <summary>
        /// 初始化配置文件
        /// </summary>
        public void init()
        {

            //初始化所有参数表
            #region 参数方案
            {
                #region 3gp格式
                //初始化conf文件中同时拥有3gp和mp4的参数方案
                clsParameterOptionScheme item = new clsParameterOptionScheme();
                // Lowercase, like every format name here; createParameter lowercases FormatName
                // again when it writes -f.
                item.FormatName = "3gp";

                //设置gsm格式参数选项
                item.SSize = new clsParameterOptionSchemeItem(new string[] { "128x96", "176x144", "320x240", "704x576", "1408x1152" }, false);
                item.AcChannels = new clsParameterOptionSchemeItem(new string[] { "1" }, true);/*单声道*/
                item.AcodecCodec = new clsParameterOptionSchemeItem(new string[] { "libopencore_amrnb", "aac -strict experimental" }, false);
                item.ArFreq = new clsParameterOptionSchemeItem(new string[] { "8000" }, false);
                // The eight bitrates are the AMR-NB modes, and 8000 Hz is that codec's sample
                // rate, matching libopencore_amrnb above.
                item.AbBitrate = new clsParameterOptionSchemeItem(new string[] { "12.2k", "10.2k", "7.95k", "7.4k", "6.7k", "5.9k", "5.15k", "4.75k" }, false);
                item.BBitrate = new clsParameterOptionSchemeItem(new string[] { "128k" }, true);
                item.RFps = new clsParameterOptionSchemeItem(new string[] { "9", "10", "12", "15", "18" }, true);
                // The auto entry works because createOption drops any value equal to auto in any
                // letter case, so choosing it writes no -aspect option.
                item.AspectAspect = new clsParameterOptionSchemeItem(new string[] { "auto", "4:3", "16:9", "1.3333:1.7777" }, false);
                // An empty list offers no values, and if the option is left empty, createOption
                // omits it from the command.
                item.BtTolerance = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MaxrateBitrate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MinrateBitreate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.BufsizeSize = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.VcodecCodec = new clsParameterOptionSchemeItem(new string[] { "auto", "h263" }, false);

                arrlistParameterOptionSchemes.Add(item);

                #endregion

                #region 3g2格式
                // The variable is reused only after Add has stored the previous reference, so each
                // scheme in the list is a separate object.
                item = new clsParameterOptionScheme();

                // 3g2 repeats the 3gp lists except VcodecCodec, which adds a libx264 entry with
                // extra encoder flags. A change to one of these schemes does not carry over to the
                // other.
                item.FormatName = "3g2";
                item.SSize = new clsParameterOptionSchemeItem(new string[] { "128x96", "176x144", "320x240", "704x576", "1408x1152" }, false);
                item.AcChannels = new clsParameterOptionSchemeItem(new string[] { "1" }, true);/*单声道*/
                item.AcodecCodec = new clsParameterOptionSchemeItem(new string[] { "libopencore_amrnb", "aac -strict experimental" }, false);
                item.ArFreq = new clsParameterOptionSchemeItem(new string[] { "8000" }, false);
                item.AbBitrate = new clsParameterOptionSchemeItem(new string[] { "12.2k", "10.2k", "7.95k", "7.4k", "6.7k", "5.9k", "5.15k", "4.75k" }, false);
                item.BBitrate = new clsParameterOptionSchemeItem(new string[] { "128k" }, true);
                item.RFps = new clsParameterOptionSchemeItem(new string[] { "9", "10", "12", "15", "18" }, true);
                item.AspectAspect = new clsParameterOptionSchemeItem(new string[] { "auto", "4:3", "16:9", "1.3333:1.7777" }, false);
                item.BtTolerance = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MaxrateBitrate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MinrateBitreate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.BufsizeSize = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.VcodecCodec = new clsParameterOptionSchemeItem(new string[] { "auto", "h263", "libx264 -qmin 10 -qmax 51 -qdiff 4 -me_range 16 -keyint_min 25 -qcomp 0.6" }, false);

                arrlistParameterOptionSchemes.Add(item);
                #endregion

                #region mp3格式
                item = new clsParameterOptionScheme();

                item.FormatName = "mp3";

                // mp3 is audio-only: SSize and every video list are empty and marked not editable.
                item.SSize = new clsParameterOptionSchemeItem(new string[]{},false);
                item.AcChannels = new clsParameterOptionSchemeItem(new string[] { "1" }, true);/*单声道*/
                item.AcodecCodec = new clsParameterOptionSchemeItem(new string[] { "libmp3lame"}, false);
                item.ArFreq = new clsParameterOptionSchemeItem(new string[] { "11025","22050","44100"}, false);
                item.AbBitrate = new clsParameterOptionSchemeItem(new string[] {"128k","192k","256k","320k"}, true);
                item.BBitrate = new clsParameterOptionSchemeItem(new string[] {}, false);
                item.RFps = new clsParameterOptionSchemeItem(new string[] {}, false);
                item.AspectAspect = new clsParameterOptionSchemeItem(new string[]{}, false);
                item.BtTolerance = new clsParameterOptionSchemeItem(new string[]{}, false);
                item.MaxrateBitrate = new clsParameterOptionSchemeItem(new string[]{}, false);
                item.MinrateBitreate = new clsParameterOptionSchemeItem(new string[]{}, false);
                item.BufsizeSize = new clsParameterOptionSchemeItem(new string[]{}, false);
                item.VcodecCodec = new clsParameterOptionSchemeItem(new string[]{}, false);

                arrlistParameterOptionSchemes.Add(item);
                #endregion

                #region mp4格式
                item = new clsParameterOptionScheme();

                item.FormatName = "mp4";
                item.SSize = new clsParameterOptionSchemeItem(new string[] { "128x96", "176x144", "320x240" }, false);
                item.AcChannels = new clsParameterOptionSchemeItem(new string[] { "1","2"}, true);
                item.AcodecCodec = new clsParameterOptionSchemeItem(new string[] { "libmp3lame", "libopencore_amrnb", "aac -strict experimental" }, false);
                item.ArFreq = new clsParameterOptionSchemeItem(new string[] { "11025", "22050", "44100" }, false);
                item.AbBitrate = new clsParameterOptionSchemeItem(new string[] { "96k","128k", "192k", "256k", "320k" }, true);
                item.BBitrate = new clsParameterOptionSchemeItem(new string[] {"128k", "192k","256k","512k","768k","1024k"}, true);
                item.RFps = new clsParameterOptionSchemeItem(new string[] {"9","10","12","15","18" }, false);
                item.AspectAspect = new clsParameterOptionSchemeItem(new string[] { "auto", "4:3", "16:9", "1.3333:1.7777" }, false);
                item.BtTolerance = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MaxrateBitrate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MinrateBitreate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.BufsizeSize = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.VcodecCodec = new clsParameterOptionSchemeItem(new string[] { "auto", "libxvid", "libx264 -qmin 10 -qmax 51 -qdiff 4 -me_range 16 -keyint_min 25 -qcomp 0.6" }, true);

                                
                arrlistParameterOptionSchemes.Add(item);
                #endregion

                #region flv格式
                item = new clsParameterOptionScheme();

                item.FormatName = "flv";
                item.SSize = new clsParameterOptionSchemeItem(new string[] { "128x96", "176x144", "320x240" }, false);
                item.AcChannels = new clsParameterOptionSchemeItem(new string[] { "1","2"}, true);
                // flv offers no values for audio codec, audio bitrate, video bitrate or video
                // codec. The flv preset below still sets libmp3lame, 128k, 512k and flv for these.
                item.AcodecCodec = new clsParameterOptionSchemeItem(new string[] {}, false);
                item.ArFreq = new clsParameterOptionSchemeItem(new string[] {  "11025", "22050", "44100" }, false);
                item.AbBitrate = new clsParameterOptionSchemeItem(new string[] {}, true);
                item.BBitrate = new clsParameterOptionSchemeItem(new string[] {}, true);
                item.RFps = new clsParameterOptionSchemeItem(new string[] {"9", "10", "12", "15", "18" }, false);
                item.AspectAspect = new clsParameterOptionSchemeItem(new string[] { "auto", "4:3", "16:9", "1.3333:1.7777" }, false);
                item.BtTolerance = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MaxrateBitrate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.MinrateBitreate = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.BufsizeSize = new clsParameterOptionSchemeItem(new string[] { }, true);
                item.VcodecCodec = new clsParameterOptionSchemeItem(new string[] {}, true);

                

                // The order of Add calls is the list order, and so the order saved in the XML:
                // 3gp, 3g2, mp3, mp4, flv.
                arrlistParameterOptionSchemes.Add(item);
                #endregion
            }
            #endregion

            //初始化所有预转换对象参数
            #region 参数

            #region 3gp
            clsParameter paraitem = new clsParameter();
            // Traced through createParameter with source S, destination D and no cut, this preset
            // gives: -i "S" -f 3gp, then -ab 12.2k -ar 8000 -ac 1 -acodec libopencore_amrnb, then
            // -b 128k -r 15 -s 176x144, then "D". The null fields such as VCodecCodec, BtTolerance
            // and BufSize add nothing.
            paraitem.FormatName = "3gp";
            // ParameterName is saved to XML but not used by createParameter.
            paraitem.ParameterName = "3gp格式GSM手机";
            paraitem.SSzie = "176x144";
            paraitem.AcChannels = "1";
            paraitem.AcCodecCodec = "libopencore_amrnb";
            paraitem.ArFreq = "8000";
            paraitem.AbBitRate = "12.2k";
            paraitem.BBitRate = "128k";
            paraitem.RFps = "15";

            // isVn true makes createParameter write the video options; false would write -vn.
            paraitem.isAC = true;
            paraitem.isVn=true;
            arrlistParameters.Add(paraitem);
            #endregion

            #region 3g2
            // This sets the same values as the 3gp preset, so the command it produces differs only
            // in the -f value.
            paraitem = new clsParameter();
            paraitem.FormatName = "3g2";
            paraitem.ParameterName = "3g2格式CDMA手机";
            paraitem.SSzie = "176x144";
            paraitem.AcChannels = "1";
            paraitem.AcCodecCodec = "libopencore_amrnb";
            paraitem.ArFreq = "8000";
            paraitem.AbBitRate = "12.2k";
            paraitem.BBitRate = "128k";
            paraitem.RFps = "15";
            paraitem.isAC = true;
            paraitem.isVn = true;
            arrlistParameters.Add(paraitem);
            #endregion

            #region mp4
            //这个是一般的手机支持最好的格式了
            paraitem = new clsParameter();
            paraitem.FormatName = "mp4";
            paraitem.ParameterName = "mp4";
            paraitem.SSzie = "320x240";
            paraitem.AcChannels = "2";
            // createOption writes the value as it is, so the extra flags pass through: the call
            // gives " -acodec  aac -strict experimental ", with a double space because the option
            // name already ends in a space.
            paraitem.AcCodecCodec = "aac -strict experimental";
            paraitem.ArFreq = "44100";
            paraitem.AbBitRate = "128k";
            paraitem.BBitRate = "512k";
            paraitem.RFps = "24";
            // This is the only preset besides flv that sets VCodecCodec, so -vcodec libxvid
            // appears. The 3gp and 3g2 commands carry no -vcodec.
            paraitem.VCodecCodec = "libxvid";
            paraitem.isAC = true;
            paraitem.isVn = true;
            arrlistParameters.Add(paraitem);
            #endregion

            #region flv
            paraitem = new clsParameter();
            paraitem.FormatName = "flv";
            paraitem.ParameterName = "flv格式,不推荐转换成这种格式，耗资源，但很多博客用的是这种。";

            paraitem.SSzie = "320x240";
            paraitem.AcChannels = "2";
            paraitem.AcCodecCodec = "libmp3lame";
            paraitem.ArFreq = "22050";
            paraitem.AbBitRate = "128k";
            paraitem.BBitRate = "512k";
            paraitem.RFps = "24";
            // Here flv is the codec value, so the command holds both -f flv and -vcodec flv.
            paraitem.VCodecCodec = "flv";
            paraitem.isAC = true;
            paraitem.isVn = true;
            arrlistParameters.Add(paraitem);
            #endregion

            #region mp3
            paraitem = new clsParameter();
            paraitem.FormatName = "mp3";
            paraitem.ParameterName = "mp3格式";
            paraitem.AcChannels = "2";
            paraitem.AcCodecCodec = "libmp3lame";
            paraitem.ArFreq = "22050";
            paraitem.AbBitRate = "128k";

            paraitem.isAC = true;
            // With isVn true, no -vn is written. sameQ is false and every video field is null, so
            // each createOption returns empty and the command has no video options at all: -i "S"
            // -f mp3 -ab 128k -ar 22050 -ac 2 -acodec libmp3lame "D".
            paraitem.isVn = true;
            arrlistParameters.Add(paraitem);
            #endregion

            #endregion



        }

    }
}
