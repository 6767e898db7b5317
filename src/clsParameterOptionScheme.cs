/*
 * Holds, for one output format, the values offered for each conversion option and whether that
 * option may be edited. It is stored through the XML configuration in clsXmlAppConfig. It has one
 * clsParameterOptionSchemeItem for each of the 13 string options of clsParameter, though several
 * names differ slightly. XmlSerializer needs an implicit parameterless constructor and public
 * read-write properties, and the class has both. The Serializable attribute only concerns runtime
 * serialization, not the XML format.
 */
using System;

namespace Valbefen.MediaConverter
{
    /// <summary>
    /// 参数选项列表对象
    /// </summary>
    [Serializable]
    public class clsParameterOptionScheme
    {
        /// <summary>
        /// Starts as empty rather than null, so a scheme read from XML without a FormatName element
        /// still returns a non-null string.
        /// </summary>
        private string _strFormatName = string.Empty;
        /// <summary>
        ///格式名
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public string FormatName
        {
            get
            {
                return _strFormatName;
            }
            set
            {
                _strFormatName = value;
            }
        }

        /// <summary>
        /// Like every option field below, this starts null. init in clsXmlAppConfig assigns all
        /// thirteen, but a scheme loaded from XML stays null for any element the file lacks, since
        /// XmlSerializer then never calls the setter.
        /// </summary>
        private clsParameterOptionSchemeItem _AbBitrate;
        /// <summary>
        /// 音频率
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem AbBitrate
        {
            get { return _AbBitrate; }
            set { _AbBitrate = value; }
        }

        /// <summary>
        /// ArFreq lacks the XmlElement attribute. As a public read-write property, XmlSerializer
        /// still writes it as an element named after the property, like the others.
        /// </summary>
        private clsParameterOptionSchemeItem _ArFreq;
        /// <summary>
        /// 音频采样频率
        /// </summary>
        public clsParameterOptionSchemeItem ArFreq
        {
            get { return _ArFreq; }
            set { _ArFreq = value; }
        }

        private clsParameterOptionSchemeItem _AcChannels;
        /// <summary>
        /// 音视频通道数
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem AcChannels
        {
            get { return _AcChannels; }
            set { _AcChannels = value; }
        }

        private clsParameterOptionSchemeItem _AcodecCodec;
        /// <summary>
        /// 音频编码解码器
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem AcodecCodec
        {
            get { return _AcodecCodec; }
            set { _AcodecCodec = value; }
        }

        private clsParameterOptionSchemeItem _BBitrate;
        /// <summary>
        /// 视频率
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem BBitrate
        {
            get { return _BBitrate; }
            set { _BBitrate = value; }
        }

        private clsParameterOptionSchemeItem _RFps;
        /// <summary>
        /// 视频帧数
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem RFps
        {
            get { return _RFps; }
            set { _RFps = value; }
        }

        private clsParameterOptionSchemeItem _SSize;
        /// <summary>
        /// 视频尺寸
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem SSize
        {
            get { return _SSize; }
            set { _SSize = value; }
        }

        /// <summary>
        /// Element names come from property names, so AspectAspect, MinrateBitreate and BufsizeSize
        /// are the names used in the saved XML. Renaming a property changes the format, and
        /// existing files would no longer fill that property on load.
        /// </summary>
        private clsParameterOptionSchemeItem _AspectAspect;
        /// <summary>
        /// 视频长宽比
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem AspectAspect
        {
            get { return _AspectAspect; }
            set { _AspectAspect = value; }
        }

        private clsParameterOptionSchemeItem _BtTolerance;
        /// <summary>
        /// 允许视频偏差
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem BtTolerance
        {
            get { return _BtTolerance; }
            set { _BtTolerance = value; }
        }

        private clsParameterOptionSchemeItem _MaxrateBitrate;
        /// <summary>
        /// 最大视频码率
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem MaxrateBitrate
        {
            get { return _MaxrateBitrate; }
            set { _MaxrateBitrate = value; }
        }

        private clsParameterOptionSchemeItem _MinrateBitreate;
        /// <summary>
        /// 最小视频码率
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem MinrateBitreate
        {
            get { return _MinrateBitreate; }
            set { _MinrateBitreate = value; }
        }

        private clsParameterOptionSchemeItem _BufsizeSize;
        /// <summary>
        /// 解码内存大小
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem BufsizeSize
        {
            get { return _BufsizeSize; }
            set { _BufsizeSize = value; }
        }

        /// <summary>
        /// Codec values can hold extra flags after the codec name, as in the libx264 entries that
        /// init stores here.
        /// </summary>
        private clsParameterOptionSchemeItem _VcodecCodec;
        /// <summary>
        /// 视频编码解码器
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public clsParameterOptionSchemeItem VcodecCodec
        {
            get { return _VcodecCodec; }
            set { _VcodecCodec = value; }
        }



    }
}
