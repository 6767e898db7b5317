using System;


namespace Valbefen.MediaConverter
{
    /// <summary>
    /// Xml配置文件中预置的声音属性
    /// </summary>
    [Serializable]
    public class clsParameter
    {
        /// <summary>
        /// 参数名
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// 格式名
        /// </summary>
        public string FormatName { get; set; }

        /// <summary>
        /// 是否时截取的
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool isCut { get; set; }

        /// <summary>
        /// 截取从那开始 例，从0:06截取时，输入 0:06
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string SSPosition { get; set; }
        /// <summary>
        /// 截取的长度 例，从0:06截取，共12秒时，输入 0:12
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string TDuration { get; set; }

        /// <summary>
        /// 音频率
        /// </summary>
        public string AbBitRate { get; set; }
        /// <summary>
        /// 频音采样频率
        /// </summary>
        public string ArFreq { get; set; }
         /// <summary>
        /// 声音通道
        /// </summary>
        public string AcChannels { get; set; }
         /// <summary>
        /// 声音编码解码器
        /// </summary>
        public string AcCodecCodec { get; set; }
         /// <summary>
        /// 音频设置
        /// </summary>
        public bool isAC { get; set; }
         /// <summary>
        /// 视频距
        /// </summary>
        public string BBitRate { get; set; }
         /// <summary>
        /// 映像帧数
        /// </summary>
        public string RFps { get; set; }
         /// <summary>
        /// 映像尺寸
        /// </summary>
        public string SSzie { get; set; }
         /// <summary>
        /// 映像长宽比
        /// </summary>
        public string AsPect { get; set; }
         /// <summary>
        /// 允许映像偏差
        /// </summary>
        public string BtTolerance { get; set; }
         /// <summary>
        /// 最大映像码率
        /// </summary>
        public string MaxrateBitrate { get; set; }
         /// <summary>
        /// 最小映像码率
        /// </summary>
        public string MinrateBitrate { get; set; }
         /// <summary>
        /// 映像解码内存大小
        /// </summary>
        public string BufSize { get; set; }
        /// <summary>
        /// 映像编码解码器
        /// </summary>
        public string VCodecCodec { get; set; }
        /// <summary>
        /// 映像质量
        /// </summary>
        public bool isSameq { get; set; }
        /// <summary>
        /// 映像设置
        /// </summary>
        public bool isVn { get; set; }
        /// <summary>
        /// 源路径
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string sourcePath { get; set; }
        /// <summary>
        /// 与源的声音质量一致。
        /// </summary>
        public bool sameQ { get; set; }
        /// <summary>
        /// 转换后的路径
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string destPath { get; set; }

        /// <summary>
        /// 生成转换表达式
        /// </summary>
        public string createParameter()
        {
            

            // FormatName must be non-null, as it is lowercased unchecked. Options follow in a
            // fixed order: input, format, clip, audio, video, output. For the 3gp preset: -i
            // "a.avi" -f 3gp -ab 12.2k -ar 8000 -ac 1 -acodec libopencore_amrnb -b 128k -r 15 -s
            // 176x144 "b.3gp", with extra spaces.
            string parameter="";

            //源文件
                parameter += " -i \""+sourcePath+"\"";

            //输出文件
                parameter += " -f "+FormatName.ToLower()+" ";


                #region 处理截取属性
                // Clip values are XmlIgnore, so they never come from the config file and must be
                // set for each conversion.
                if (isCut)
                {
                    //开始截取位置
                    if(SSPosition!=null&& SSPosition!=string.Empty)
                    {
                        // Appended unquoted, so the position must hold no spaces, e.g. 0:06.
                        parameter +=" -ss "+SSPosition;
                    }

                    //截取连续时间
                    if (TDuration != null && TDuration != string.Empty)
                    {
                        parameter +=" -t "+TDuration;
                    }

                }
                #endregion

                #region 处理音频相关属性
                // With isAC false only -an is written.
                if(isAC)
                {

                    parameter+=createOption("-ab",AbBitRate);
                    parameter+=createOption("-ar",ArFreq);
                    parameter+=createOption("-ac",AcChannels );
                    parameter+=createOption("-acodec ", AcCodecCodec );
                }
                else
                {
                    parameter+=" -an ";
                }
                #endregion

                #region 处理视频相关属性
                if (isVn)
                {
                    
                    // sameQ replaces every other video option, so bitrate, size and -vcodec are
                    // then left out.
                    if (sameQ)
                    {
                        parameter+=" -sameq ";
                    }
                    else
                    {
                        parameter+=createOption("-b",BBitRate);
                        parameter+=createOption("-r",RFps);//设置帧速度，帧速来源原视频帧速
                        parameter+=createOption("-s",SSzie);//设置分辨率。320x240，和原始视频不一样，则会变形
                        parameter+=createOption("-aspect ",AsPect);//设置分辨率。大小,范围[32,1024]，高度，可以通过宽度和长宽比计算
                        parameter+=createOption("-bt",BtTolerance);
                        parameter+=createOption("-maxrate",MaxrateBitrate);//最大码率，可通过总时和总大小计算
                        parameter+=createOption("-minrate",MinrateBitrate);//最小码率，
                        parameter+=createOption("-bufsize",BufSize);//解码时设置的内存大小，越大越好……要通过实验来调整
                        parameter += createOption("-vcodec", VCodecCodec);
                    }
                   

                }
                else
                {
                    parameter+=" -vn ";
                }
                #endregion

            //目的文件（源文件文件夹，目的格式，目的参数名）

            parameter+=" \""+destPath+"\" ";

            // Source and destination are the only quoted values; a null path yields empty quotes.
            return parameter;
        }

        /// <summary>
        /// 把参数转为字符
        /// </summary>
        /// <param name="strOption">表达式</param>
        /// <param name="strValue">值</param>
        /// <returns></returns>
        private string createOption(string strOption,string strValue)
        {
            string str="";
            // Null, empty or auto in any case yields an empty string, omitting the option:
            // createOption("-s", "320x240") gives " -s 320x240 ", createOption("-s", "Auto")
            // gives nothing.
            if (!string.IsNullOrEmpty(strValue) && strValue.ToUpper() != "auto".ToUpper()) 
            {
                str=" "+strOption+" "+strValue+" ";
            }
            return str;
        }


        /// <summary>
        /// 生成批量文件命令行
        /// </summary>
        /// <param name="arrParameters">集合</param>
        /// <returns></returns>
        public string createParameter(clsParameter[] arrParameters)
        {
            string parameter="";
            // 每项一行，和转换线程运行的一样，用批处理文件的换行
            foreach (clsParameter cp in arrParameters)
            {
                parameter += "ffmpeg\\ffmpeg.exe" + cp.createParameter() + "\r\n";
            }
            return parameter;
        }

    }
}
