/*
 * Drives a desktop front end for ffmpeg. It loads format option lists and named presets from a
 * settings object, lets the user pick files and options, turns those options into ffmpeg argument
 * strings, and runs them on worker threads while showing progress in the file list. Settings are
 * read in the constructor and written back when the form closes. A preset is applied by first
 * filling each option box's list from the preset's format and then setting the box texts. Each
 * convert button appends ConvertData jobs to the shared queue alDuiLie and starts a worker; the
 * worker pops jobs and posts progress only through Invoke, so the queue and the ListView are
 * touched only on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using Valbefen.MyDataStructure;

namespace Valbefen.MediaConverter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts empty; the constructor fills it from appConfig.xml, or with the built-ins when
        /// there is no such file or it cannot be read.
        /// </summary>
        private clsXmlAppConfig currentclsXmlAppConfig = new clsXmlAppConfig();
        //装载XML的变量
        private System.Xml.XmlDocument configxml;

       

        //每次记录的是第几个文件
        int intTag;

        //转换队列
        System.Collections.ArrayList alDuiLie;
        
        //每次转换的数据结构
        struct ConvertData
        {
            /// <summary>
            /// Tag string of the ListView row this job belongs to. mySetJinDu finds the row by it,
            /// and an empty value is the "queue empty" signal FFmpegThread stops on.
            /// </summary>
            public string strListViewItemTag;
            /// <summary>
            /// Full argument string handed to ffmpeg. Jobs built by createStrParameter end with the
            /// quoted output path, which is the form isInDuiLie searches for.
            /// </summary>
            public string strParameter;
            public ConvertData(string strtag, string strp)
            {
                strListViewItemTag = strtag;
                strParameter = strp;
            }
        }
        /// <summary>
        /// Loads or creates the settings, fills both drop-downs from them, then applies a fixed
        /// default preset by name.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            alDuiLie = new System.Collections.ArrayList();
            // Row tags start at 1 and only grow, so no row ever gets an empty tag and the
            // empty-tag sentinel from mygetNextConvertData stays distinct from real jobs.
            intTag = 1;
            //读XML
            if (System.IO.File.Exists("appConfig.xml") == true)
            {

                // Relative path, resolved against the working directory; Form1_FormClosed writes
                // back to the same path, saved presets included.
                this.currentclsXmlAppConfig = ClsXmlSerialization.Load<clsXmlAppConfig>("appConfig.xml");
                if (this.currentclsXmlAppConfig == null)
                {
                    this.currentclsXmlAppConfig = new clsXmlAppConfig();
                    this.currentclsXmlAppConfig.init();
                }

            }
            else
            {
                this.currentclsXmlAppConfig.init();
            }
            //读格式
            foreach (clsParameterOptionScheme cpos in this.currentclsXmlAppConfig.arrlistParameterOptionSchemes)
            {
                // Format names fill the target-format list in config order; loadFormatParameter
                // later matches the same names against FormatName.
                this.comboBoxAllFiletoFileFormat.Items.Add(cpos.FormatName);
            }
            //读方案名称
            foreach (clsParameter cp in this.currentclsXmlAppConfig.arrlistParameters)
            {
                // Preset names fill the preset list; loadUsersSchemes(string) matches on exactly
                // these names.
                this.comboBoxUserSchemes.Items.Add(cp.ParameterName);
            }

            //加载“3gp格式GSM手机”
            loadUsersSchemes("3gp格式GSM手机");
            // The preset box shows this name even if no stored preset has it; in that case the
            // call above changed nothing on the form.
            this.comboBoxUserSchemes.Text = "3gp格式GSM手机";
          
        }

        
         #region I/O
            /// <summary>
            /// 根据格式装载格式选项方案
            /// </summary>
            /// <param name="strFileFormat"></param>
            /// <returns></returns>
            public Boolean loadparameterOptionSchemes(string strFileFormat)
            {

                //如果未加载XML
                if (configxml == null) return false;
                // Only the first parameterOptionSchemes element is searched, and every OptionItem
                // in it whose fmt text equals the requested format is processed, not just the
                // first.
                XmlNodeList parameterOptionSchemes = configxml.GetElementsByTagName("parameterOptionSchemes");
                XmlElement xmlElementparameterOptionSchemes = (XmlElement)parameterOptionSchemes[0];
                foreach(XmlElement xmlElementParameterOptionScheme in xmlElementparameterOptionSchemes.GetElementsByTagName("OptionItem"))
                {
                    //当格式是要找的格式时
                    if (xmlElementParameterOptionScheme.GetElementsByTagName("fmt")[0].InnerText == strFileFormat)
                    {
                            // Dispatch keys must match the ParameterName text exactly, spelling
                            // included; the min-rate key is written "-minrate bitreate" both here
                            // and in the other switches.
                            foreach (XmlElement xmlElementParameter in xmlElementParameterOptionScheme.GetElementsByTagName("Parameter"))
                            {
                                //分发选项
                                switch (xmlElementParameter.GetElementsByTagName("ParameterName")[0].InnerText)
                                {
                                    case "-s size":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxSSize);
                                        break;
                                    case "-ac channels":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxAcChannels);
                                        break;
                                    case "-acodec codec":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxAcodecCodec);
                                        break;
                                    case "-ar freq":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxArFreq);
                                        break;
                                    case "-ab bitrate":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxAbBitrate);
                                        break;
                                    case "-b bitrate":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxBBitrate);
                                        break;
                                    case "-r fps":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxRFps);
                                        break;
                                    case "-aspect aspect":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxAspect);
                                        break;
                                    case "-bt tolerance":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxBtTolerance);
                                        break;
                                    case "-maxrate bitrate":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxMaxrateBitrate);
                                        break;
                                    case "-minrate bitreate":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxMinrateBitreate);
                                        break;
                                    case "-bufsize size":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxBufsizeSize);
                                        break;
                                    case "-vcodec codec":
                                        loadParameterTouserControlComboBox(xmlElementParameter, userControlComboBoxVcodecCodec);
                                        break;
                                    default:
                                        break;
                                }
                            }
                    }
                }

                // All shown callers ignore the result; it is false here as well as on the
                // null-document path.
                return false;
            }
            /// <summary>
            /// 根据解析出来的XML元素来初始化选项
            /// </summary>
            /// <param name="cposi"></param>
            /// <param name="myUserControlComboBox"></param>
            private void loadParameterTouserControlComboBox(clsParameterOptionSchemeItem cposi, UserControlComboBox myUserControlComboBox)
            {
                // The box's old list is cleared first. A null or empty value array adds nothing,
                // but the drop-down style below is still set.
                myUserControlComboBox.clearComboData();
                if (cposi.ParameterValue != null)
                {
                    if (cposi.ParameterValue.Length > 0)
                    {
                        foreach (string strOptionValue in cposi.ParameterValue)
                        {
                            myUserControlComboBox.Items.Add(strOptionValue);
                        }
                    }
                }
                // isEdit true gives an editable box where a typed value not in the list can be
                // entered; false gives DropDownList, which limits the user to the listed values.
                if (cposi.isEdit == true)
                {
                    myUserControlComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    myUserControlComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            private void loadParameterTouserControlComboBox(XmlElement myxmlElementParameter, UserControlComboBox myUserControlComboBox)
            {
            }

            /// <summary>
            /// 根据用户方案第一次循环查找，第二次才按照格式查找
            /// </summary>
            /// <param name="strUserSchemes"></param>
            /// <returns></returns>
            public Boolean loadUsersSchemes(string strUserSchemes, string strfmt)
            {
                //第一次循环查找的时候
                XmlElement SelectXmlElementUsersSchemes = null;
                // A non-empty preset name takes priority; the format is used only when the name is
                // empty, and both empty returns false without touching the form.
                if (strUserSchemes != "")
                {
                    // UserSchemeName elements are searched anywhere in the document; the first one
                    // with matching text is taken and its parent element is treated as the preset.
                    foreach (XmlElement xmlElementUserSchemeName in configxml.GetElementsByTagName("UserSchemeName"))
                    {
                        //循环查看
                        if (xmlElementUserSchemeName.InnerText == strUserSchemes)
                        {
                            SelectXmlElementUsersSchemes = (XmlElement)xmlElementUserSchemeName.ParentNode;
                            break;
                        }

                    }

                }
                else if (strfmt != "")
                {
                    //第二次循环查找的时候
                    XmlNodeList xml_UserSchemes = configxml.GetElementsByTagName("UserSchemes");
                    // Format lookup is limited to the first UserSchemes element, so fmt elements
                    // under the option schemes are not matched here; the first preset with that
                    // format wins.
                    XmlElement xmlelement_UserSchemes = (XmlElement)xml_UserSchemes[0];
                    foreach (XmlElement xmlElementfmt in xmlelement_UserSchemes.GetElementsByTagName("fmt"))
                    {
                        //循环查看
                        if (xmlElementfmt.InnerText == strfmt)
                        {
                            SelectXmlElementUsersSchemes = (XmlElement)xmlElementfmt.ParentNode;
                            break;
                        }
                    }
                }
                else
                {
                    return false;
                }
                //如果选项不存在
                if (SelectXmlElementUsersSchemes == null)
                {
                    // Not found leaves the form as it was, because clearParameter only runs after
                    // this check.
                    return false;
                }
                //如果有选择
                clearParameter();
                // clearParameter has already run at this point, so a preset without fmt returns
                // false with the form emptied.
                if (SelectXmlElementUsersSchemes.GetElementsByTagName("fmt").Count == 0)
                {
                    return false;
                }
                else
                {
                    string str_strfmt = SelectXmlElementUsersSchemes.GetElementsByTagName("fmt")[0].InnerText;
                    // Option lists are loaded before any box text is set, so the preset's values
                    // are placed into boxes that already hold that format's choices.
                    loadparameterOptionSchemes(str_strfmt);
                    
                    // Both boxes are set from the preset itself, so when it was found by format
                    // the preset box shows its name as well.
                    this.comboBoxAllFiletoFileFormat.Text = SelectXmlElementUsersSchemes.GetElementsByTagName("fmt")[0].InnerText;
                    this.comboBoxUserSchemes.Text = SelectXmlElementUsersSchemes.GetElementsByTagName("UserSchemeName")[0].InnerText;
                    // Each Parameter takes its value from the first ParameterValue child; names
                    // missing from the switch are skipped.
                    foreach (XmlElement xmlElementParameter in SelectXmlElementUsersSchemes.GetElementsByTagName("Parameter"))
                    {
                        //分发选项
                        switch (xmlElementParameter.GetElementsByTagName("ParameterName")[0].InnerText)
                        {
                            case "-s size":
                                this.userControlComboBoxSSize.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-ac channels":
                                this.userControlComboBoxAcChannels.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-acodec codec":
                                this.userControlComboBoxAcodecCodec.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-ar freq":
                                this.userControlComboBoxArFreq.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-ab bitrate":
                                this.userControlComboBoxAbBitrate.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-b bitrate":
                                this.userControlComboBoxBBitrate.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-r fps":
                                this.userControlComboBoxRFps.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-aspect aspect":
                                this.userControlComboBoxAspect.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-bt tolerance":
                                this.userControlComboBoxBtTolerance.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-maxrate bitrate":
                                this.userControlComboBoxMaxrateBitrate.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-minrate bitreate":
                                this.userControlComboBoxMinrateBitreate.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-bufsize size":
                                this.userControlComboBoxBufsizeSize.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            case "-vcodec codec":
                                this.userControlComboBoxVcodecCodec.Text = xmlElementParameter.GetElementsByTagName("ParameterValue")[0].InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                    return true;
                }
            }
            /// <summary>
            /// 保存方案
            /// </summary>
            /// <param name="strUserSchemes">方案名字</param>
            /// <returns></returns>
            public Boolean saveUsersSchemes(string strUserSchemes)
            {
                // 方案不保存路径，getUserSchems要的文件路径用方案名字代替
                clsParameter cpNew = getUserSchems(strUserSchemes);
                // getUserSchems does not set ParameterName, so the preset name is assigned here
                // before storing.
                cpNew.ParameterName = strUserSchemes;
                //替换同名的方案
                for (int i = 0; i < this.currentclsXmlAppConfig.arrlistParameters.Count; i++)
                {
                    // Name match is exact and case-sensitive; only the first match is replaced, so
                    // repeated saves under one name keep a single stored entry.
                    if (((clsParameter)this.currentclsXmlAppConfig.arrlistParameters[i]).ParameterName == strUserSchemes)
                    {
                        this.currentclsXmlAppConfig.arrlistParameters[i] = cpNew;
                        return true;
                    }
                }
                // A new name is appended at the end, so stored presets keep their creation order
                // in the saved file and the drop-down.
                this.currentclsXmlAppConfig.arrlistParameters.Add(cpNew);
                return true;
            }
            /// <summary>
            /// 删除方案
            /// </summary>
            /// <param name="strUserSchemes">方案名字</param>
            /// <returns>有没有这个方案</returns>
            public Boolean deleteUsersSchemes(string strUserSchemes)
            {
                // Returning right after Remove matters: continuing the foreach over the modified
                // ArrayList would throw InvalidOperationException. Only the first preset with the
                // name is removed.
                foreach (clsParameter cp in this.currentclsXmlAppConfig.arrlistParameters)
                {
                    if (cp.ParameterName == strUserSchemes)
                    {
                        this.currentclsXmlAppConfig.arrlistParameters.Remove(cp);
                        return true;
                    }
                }
                return false;
            }
        #endregion
        
        #region 页面事件
            private void button1_Click(object sender, EventArgs e)
            {

            }
            //当裁剪状态改变时
            private void chkCaiJian_CheckedChanged(object sender, EventArgs e)
            {
                // Only ReadOnly changes here; createStrParameter reads it, and getUserSchems's
                // times count only through isCut.
                if (this.chkCaiJian.Checked)
                {
                    // createStrParameter checks these ReadOnly flags, so ticking the box is what
                    // puts -t and -ss into commands built from the form.
                    this.txtSSPosition.ReadOnly = false;
                    this.txtTDuration.ReadOnly = false;
                }
                else
                {
                    this.txtTDuration.ReadOnly = true;
                    this.txtSSPosition.ReadOnly = true;
                }
            }
            //当正式最终要转换的格式发生改变时。
            private void comboBoxAllFiletoFileFormat_SelectionChangeCommitted(object sender, EventArgs e)
            {
               
            }
            //清空参数
            private void clearParameter()
            {
                // Blanks the times and every option box, empties the boxes' lists, and unticks the
                // four check boxes. Each box that was ticked fires its handler, which re-enables
                // the combo boxes it had disabled and makes the time boxes read-only again.
                this.txtSSPosition.Text = "";
                this.txtTDuration.Text = "";

                this.userControlComboBoxAbBitrate.clearComboData();
                this.userControlComboBoxAcChannels.clearComboData();
                this.userControlComboBoxAcodecCodec.clearComboData();
                this.userControlComboBoxArFreq.clearComboData();
                this.userControlComboBoxAspect.clearComboData();
                this.userControlComboBoxBBitrate.clearComboData();
                this.userControlComboBoxBtTolerance.clearComboData();
                this.userControlComboBoxBufsizeSize.clearComboData();
                this.userControlComboBoxMaxrateBitrate.clearComboData();
                this.userControlComboBoxMinrateBitreate.clearComboData();
                this.userControlComboBoxRFps.clearComboData();
                this.userControlComboBoxSSize.clearComboData();
                this.userControlComboBoxVcodecCodec.clearComboData();

                this.userControlComboBoxAbBitrate.Text = "";
                this.userControlComboBoxAcChannels.Text = "";
                this.userControlComboBoxAcodecCodec.Text = "";
                this.userControlComboBoxArFreq.Text = "";
                this.userControlComboBoxAspect.Text = "";
                this.userControlComboBoxBBitrate.Text = "";
                this.userControlComboBoxBtTolerance.Text = "";
                this.userControlComboBoxBufsizeSize.Text = "";
                this.userControlComboBoxMaxrateBitrate.Text = "";
                this.userControlComboBoxMinrateBitreate.Text = "";
                this.userControlComboBoxRFps.Text = "";
                this.userControlComboBoxSSize.Text = "";
                this.userControlComboBoxVcodecCodec.Text = "";

                // Setting Checked to false raises CheckedChanged only when the box was ticked, so
                // only the handlers of boxes that actually change run.
                this.chkCaiJian.Checked = false;
                this.chkAn.Checked = false;
                this.chkSameq.Checked = false;
                this.chkVn.Checked = false;
            }
            //装载xml的格式，好发生改变时。
            private void comboBoxAllFiletoFileFormat_TextUpdate(object sender, EventArgs e)
            {
                //如果是已经有的选项的话
                if (this.comboBoxAllFiletoFileFormat.Items.Contains(this.comboBoxAllFiletoFileFormat.Text))
                {
                    //清空参数
                    clearParameter();

                    //加载参数
                    loadparameterOptionSchemes(comboBoxAllFiletoFileFormat.Text);

                    // Reached only when the typed text equals a listed format; the preset box is
                    // blanked and then refilled from the first stored preset with that format, if
                    // there is one.
                    this.comboBoxUserSchemes.Text = "";
                    //加载格式对应的参数
                    loadUsersSchemes("", this.comboBoxAllFiletoFileFormat.Text);
                    //多出来？
                    comboBoxAllFiletoFileFormat.Text = comboBoxAllFiletoFileFormat.Text;
                }
            }

            /// <summary>
            /// Same reload as the TextUpdate handler, but without first checking that the text is a
            /// listed format.
            /// </summary>
            private void comboBoxAllFiletoFileFormat_SelectedIndexChanged(object sender, EventArgs e)
            {
                //清空参数
                clearParameter();

                //加载参数
                loadparameterOptionSchemes(comboBoxAllFiletoFileFormat.Text);

                this.comboBoxUserSchemes.Text = "";
                //加载格式对应的参数
                loadUsersSchemes("",this.comboBoxAllFiletoFileFormat.Text);
            }
            //当装载方案按钮按下的时候
            private void btnLoadUserSchemes_Click(object sender, EventArgs e)
            {
                //加载方案
                 loadUsersSchemes(this.comboBoxUserSchemes.Text, "");
            }
            //当保存方案按下时
            private void btnSaveUserSchemes_Click(object sender, EventArgs e)
            {
                //保存
                saveUsersSchemes(this.comboBoxUserSchemes.Text);
                // The name is added to the drop-down only once, while saveUsersSchemes replaces
                // the stored entry of the same name, so list and settings stay one-to-one.
                if (this.comboBoxUserSchemes.Items.Contains(this.comboBoxUserSchemes.Text) == false)
                {
                    this.comboBoxUserSchemes.Items.Add(this.comboBoxUserSchemes.Text);
                }

                
                
            }
            //当删除方案时
            private void btnDeleteUserSchemes_Click(object sender, EventArgs e)
            {
                //删除
                deleteUsersSchemes(this.comboBoxUserSchemes.Text);
                // The name is taken out of the drop-down whether or not deleteUsersSchemes found a
                // stored preset with it.
                this.comboBoxUserSchemes.Items.Remove(this.comboBoxUserSchemes.Text);
                this.comboBoxUserSchemes.Text = "";
            }
            //当Add按钮按下时
            private void btnAddFile_Click(object sender, EventArgs e)
            {
                this.openFileDialog1.ShowDialog();
                // Each chosen path becomes one row; several can come back at once because the
                // dialog is set to multi-select.
                foreach (string str in this.openFileDialog1.FileNames)
                {
                    // A new ListViewItem already owns one sub-item for its own empty Text, shown
                    // in the 1-pixel first column, so the six added sub-items line up with the
                    // path, original format, target format, start, duration and progress columns.
                    ListViewItem tempListViewItem = new ListViewItem();

                    ListViewItem.ListViewSubItem lsiFilePath = new ListViewItem.ListViewSubItem();
                    // Cells are named so later code reaches them through SubItems.IndexOfKey
                    // rather than by fixed position.
                    lsiFilePath.Name = "filePath";
                    lsiFilePath.Text = str;
                    tempListViewItem.SubItems.Add(lsiFilePath);

                    ListViewItem.ListViewSubItem lsiOldFileFormat = new ListViewItem.ListViewSubItem();
                    lsiOldFileFormat.Name = "OldFileFormat";
                    // Path.GetExtension keeps the dot: "clip.avi" gives ".avi", and a name without
                    // an extension gives an empty cell.
                    lsiOldFileFormat.Text = Path.GetExtension(str);
                    tempListViewItem.SubItems.Add(lsiOldFileFormat);

                    ListViewItem.ListViewSubItem lsifmt = new ListViewItem.ListViewSubItem();
                    lsifmt.Name = "fmt";
                    tempListViewItem.SubItems.Add(lsifmt);

                    ListViewItem.ListViewSubItem lsiKaiShiShiJian = new ListViewItem.ListViewSubItem();
                    lsiKaiShiShiJian.Name = "KaiShiShiJian";
                    tempListViewItem.SubItems.Add(lsiKaiShiShiJian);

                    ListViewItem.ListViewSubItem lsiJieShuShiJian = new ListViewItem.ListViewSubItem();
                    lsiJieShuShiJian.Name = "JieShuShiJian";
                    tempListViewItem.SubItems.Add(lsiJieShuShiJian);

                    ListViewItem.ListViewSubItem lsiJinDu = new ListViewItem.ListViewSubItem();
                    lsiJinDu.Name = "JinDu";
                    tempListViewItem.SubItems.Add(lsiJinDu);

                    //索引序号
                    tempListViewItem.Tag = intTag.ToString();
                    // intTag is never lowered or reused, so a tag stays unique even after rows are
                    // deleted; mySetJinDu relies on that to reach the right row.
                    intTag++;
                    
                    

                    this.listView1.Items.Add(tempListViewItem);
                }
            }

            //调度外部程序
            public void ConvertVideo(string strCmd, string strParameter)
            {
                // Runs a program to completion with no window and stderr redirected; the output is
                // read line by line and discarded.
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = strCmd;
                p.StartInfo.Arguments = strParameter;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                //启动进程开始转换
                p.Start();
                //读取转换输出
                StreamReader sReader = p.StandardError;
                //逐行读取转换输出
                while (!sReader.EndOfStream)
                {
                    // Draining stderr before WaitForExit keeps the child from blocking on a full
                    // pipe, which would leave both processes waiting on each other.
                    sReader.ReadLine();
                }
                //等待转换结束
                p.WaitForExit();
                //关闭进程
                p.Close();
                p.Dispose();
            }

            private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // Hands a mail link to the shell, which opens the system's mail handler for it.
                System.Diagnostics.Process.Start("mailto:author@mail.example");
            }
            //配合FFmpeg好用，不用改
            private string createStrParameter(string strFilePath)
            {
                // Builds one ffmpeg argument string from the current form state for one input
                // file. With format "3gp", the audio bitrate box at "12200", every other box empty
                // or auto, all check boxes off, the source folder kept and input C:\v\a.avi, the
                // result is ` -i "C:\v\a.avi" -f 3gp  -ab  12200 "C:\v\a.3gp"`.
                string strResult = "";//返回的结果

                //以下是源文件

                strResult += " -i " + "\""+strFilePath+ "\"";

                //以下是输入参数
                //裁剪视频加音频的选项

                string strtemp = "";//暂时存放
                // -t and -ss are placed after -i, so ffmpeg applies them to the output. The times
                // are used only while chkCaiJian leaves their boxes editable.
                if ((txtTDuration.ReadOnly == false) && (txtTDuration.Text!=""))
                {
                    // Full-width colons become ASCII and all spaces are removed, so " 11：22：33"
                    // becomes "11:22:33"; a plain seconds value such as "90" passes unchanged.
                    strtemp = txtTDuration.Text.Replace("：", ":").Replace(" ", "");
                    strResult += "  -t   " + strtemp;
                }
                if ((txtSSPosition.ReadOnly == false) && (txtSSPosition.Text != ""))
                {
                    strtemp = txtSSPosition.Text.Replace("：", ":").Replace(" ", "");
                    strResult += "  -ss   " + strtemp;
                }
                // The format text is used twice: here as the -f value and later as the output
                // file's extension.
                strResult += " -f " +comboBoxAllFiletoFileFormat.Text;
                //如果了记录音频
                if (chkAn.Checked == false)
                {
                    // Only flowLayoutPanel1 is scanned; it holds the four audio boxes and chkAn,
                    // and the type test skips the check box.
                    foreach (Control myControl in flowLayoutPanel1.Controls)
                    {
                        //找到选项里的控件
                        if ((myControl is UserControlComboBox) && (myControl.Enabled == true))
                        {
                            // Empty text and "auto" both leave the option to ffmpeg's default. The
                            // flag itself comes from the control's Tag, for example " -ab ".
                            if ((myControl.Text != "") && (myControl.Text != "auto"))
                            {
                                // With 8000 in the sample-rate box, whose Tag is " -ar ", this
                                // appends "  -ar  8000"; the doubled spaces disappear when the
                                // command line is split into arguments.
                                strResult = strResult + " " + myControl.Tag + " " + myControl.Text;
                            }
                        }
                    }
                }
                else
                {
                    // With audio off, every audio box is ignored and only -an is emitted.
                    strResult = strResult + " -an ";
                }
                //如果没有看视频
                if (chkVn.Checked == false)
                {
                    // flowLayoutPanel2 holds the eight rate and size boxes. chkSameq disables them
                    // and disabled boxes are skipped here, so with -sameq their values are left
                    // out while the codec can still go in.
                    foreach (Control myControl in flowLayoutPanel2.Controls)
                    {
                        //找到选项里的控件
                        if ((myControl is UserControlComboBox) && (myControl.Enabled == true))
                        {
                            if ((myControl.Text != "") && (myControl.Text != "auto"))
                            {
                                // Tags in this panel differ in spacing, for example " -b " versus
                                // "-bt"; the spaces added on both sides keep flag and value apart
                                // either way.
                                strResult = strResult + " " + myControl.Tag + " " + myControl.Text;
                            }
                        }
                    }
                    //加上vcodec!
                    if ((userControlComboBoxVcodecCodec.Enabled == true) && (userControlComboBoxVcodecCodec.Text != "")&& (userControlComboBoxVcodecCodec.Text != "auto"))
                    {
                        // The codec box sits in flowLayoutPanel3, outside the loop above, so it is
                        // appended on its own under the same empty and auto rules.
                        strResult = strResult + " " + userControlComboBoxVcodecCodec.Tag + " " + userControlComboBoxVcodecCodec.Text;
                    }
                    //加上sameq！
                    if (chkSameq.Checked == true)
                    {
                        strResult = strResult + " -sameq ";
                    }
                }
                else
                {
                    // With video off, only -vn is added; the video boxes, the codec and -sameq are
                    // all left out.
                    strResult = strResult + " -vn ";
                }
                //最后生成文件名
                string strDestinationDirName="";
                if(chkSaveOldDir.Checked==true)
                {
                    // GetDirectoryName drops the file name; for a file at a drive root it returns
                    // the root with its separator, such as "C:\".
                    strDestinationDirName=Path.GetDirectoryName(strFilePath);
                }else{
                    strDestinationDirName=txtDir.Text;
                }
                // The separator is added unconditionally; at a drive root this gives "C:\\", which
                // the Replace at the end collapses back to one backslash.
                strDestinationDirName+=Path.DirectorySeparatorChar;
                string strFileName = Path.GetFileNameWithoutExtension(strFilePath);
                // Example: C:\v\a.avi with format mp4 first tries C:\v\a.mp4.
                string strFileCompletedName = strDestinationDirName + strFileName + "." + comboBoxAllFiletoFileFormat.Text;
                int intFilecount=1;
                // Suffixes are tried from 1 upward: with "a.3gp" and "a-1.3gp" present, the output
                // is "a-2.3gp". The check runs when the command is built, not when the conversion
                // starts, so names already waiting in the queue count as taken too.
                while ((System.IO.File.Exists(strFileCompletedName)==true) || (isInDuiLie(strFileCompletedName)==true))
                {
                    // Each retry uses the current counter and then increments it, so the names
                    // tried are a-1, a-2 and so on until one is neither on disk nor in the queue.
                    strFileCompletedName = strDestinationDirName + strFileName + "-" + intFilecount.ToString() + "." + comboBoxAllFiletoFileFormat.Text;
                    intFilecount++;
                }
                
                // Quoting keeps a path with spaces as a single ffmpeg argument, and isInDuiLie
                // matches this exact quoted form.
                strResult = strResult + " \"" + strFileCompletedName+"\"";
                //改正一个BUG
                strResult=strResult.Replace("\\\\","\\");
                return strResult;
            }
        //删除文件时
            private void btnDeleteFile_Click(object sender, EventArgs e)
            {
                // Removing a row does not drop a queued job for it; that job still runs, and its
                // progress updates find no matching row and change nothing.
                if (this.listView1.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem myLvi in this.listView1.SelectedItems)
                    {
                        this.listView1.Items.Remove(myLvi);
                    }
                }
            }
            //不记录音频选项的时候
            private void chkAn_CheckedChanged(object sender, EventArgs e)
            {
                // Ticking disables every audio combo box, so createStrParameter's Enabled test
                // would skip them too; unticking re-enables all four.
                if (chkAn.Checked == true)
                {
                    //将组控件里面的组件全部禁用
                    foreach (Control myControl in this.flowLayoutPanel1.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = false;
                        }
                    }
                }
                else
                {
                    foreach (Control myControl in this.flowLayoutPanel1.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = true;
                        }
                    }
                }
            }
            //视频禁用
            private void chkVn_CheckedChanged(object sender, EventArgs e)
            {
                // Turning video off disables the rate and size boxes, the codec box and the sameq
                // check box; turning it back on re-enables all of them.
                if (chkVn.Checked == true)
                {
                    //将组控件里面的组件全部禁用
                    foreach (Control myControl in this.flowLayoutPanel2.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = false;
                        }
                    }
                    this.userControlComboBoxVcodecCodec.Enabled = false;
                    this.chkSameq.Enabled = false;
                }
                else
                {
                    foreach (Control myControl in this.flowLayoutPanel2.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = true;
                        }
                    }
                    this.userControlComboBoxVcodecCodec.Enabled = true;
                    this.chkSameq.Enabled = true;
                }
            }
            //当CheckBox使用源作为视频质量发生改变
            private void chkSameq_CheckedChanged(object sender, EventArgs e)
            {
                // Ticking disables only the flowLayoutPanel2 boxes; the codec box in the other
                // panel stays usable.
                if (chkSameq.Checked == true)
                {
                    //将组控件里面的组件全部禁用
                    foreach (Control myControl in this.flowLayoutPanel2.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = false;
                        }
                    }
                }
                else
                {
                    foreach (Control myControl in this.flowLayoutPanel2.Controls)
                    {
                        if ((myControl is UserControlComboBox))
                        {
                            myControl.Enabled = true;
                        }
                    }
                }
            }
            //外部程序调度转换单个文件
            private void btnFileConvert_Click(object sender, EventArgs e)
            {
                //将生成的命令字符串放入队列
                foreach (ListViewItem selectedListViewItem in listView1.SelectedItems)
                {
                    // Each selected row is queued with a command built now from
                    // createStrParameter, so later changes to the form do not alter jobs already
                    // in the queue. With no rows selected, nothing is queued and the worker
                    // started below ends at once.
                    ConvertData myConvertData = new ConvertData(selectedListViewItem.Tag.ToString(), createStrParameter(selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("filePath")].Text));
                    alDuiLie.Add(myConvertData);
                    // The row cells record the settings used for this job. The progress cell gets
                    // a non-empty status, which keeps btnZhuanHuanSuoYouWeiWanCheng_Click from
                    // queuing the row again.
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("fmt")].Text = this.comboBoxAllFiletoFileFormat.Text;
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("KaiShiShiJian")].Text = this.txtSSPosition.Text;
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JieShuShiJian")].Text = this.txtTDuration.Text;
                    //初始化已转换时间
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JinDu")].Text = "初始化转换";
                }
                // A new worker starts on every click, even if another is still draining the queue;
                // the workers then take turns pulling jobs, and two ffmpeg processes can run at
                // the same time.
                Thread myThread = new Thread(FFmpegThread);
                myThread.Start();
            }
            //保存到原先目录选项改变时
            private void chkSaveOldDir_CheckedChanged(object sender, EventArgs e)
            {
                // Unticked means output goes to txtDir, so the folder box and its browse button
                // are enabled only in that state.
                if (chkSaveOldDir.Checked == false)
                {
                    this.txtDir.Enabled = true;
                    this.btnSelectDir.Enabled = true;
                }
                else
                {
                    this.txtDir.Enabled = false;
                    this.btnSelectDir.Enabled = false;
                }
            }

            private void btnSelectDir_Click(object sender, EventArgs e)
            {
                folderBrowserDialog1.ShowDialog();
                // The folder copied here is what createStrParameter and getUserSchems read as the
                // output folder when the keep-folder box is unticked.
                txtDir.Text = folderBrowserDialog1.SelectedPath;
            }

            /// <summary>
            /// Same reload as the TextUpdate handler, started from a button instead of typing.
            /// </summary>
            private void btnJiaZaiCanShu_Click(object sender, EventArgs e)
            {
                //如果是已经有的选项的话
                if (this.comboBoxAllFiletoFileFormat.Items.Contains(this.comboBoxAllFiletoFileFormat.Text))
                {
                    //清空参数
                    clearParameter();

                    //加载参数
                    loadparameterOptionSchemes(comboBoxAllFiletoFileFormat.Text);

                    this.comboBoxUserSchemes.Text = "";
                    //加载格式对应的参数
                    loadUsersSchemes("", this.comboBoxAllFiletoFileFormat.Text);
                    //多出来？
                    comboBoxAllFiletoFileFormat.Text = comboBoxAllFiletoFileFormat.Text;
                }
            }

            private void btnAllFileConvert_Click(object sender, EventArgs e)
            {
                //将生成的命令字符串放入队列
                foreach (ListViewItem selectedListViewItem in listView1.Items)
                {
                    // Unlike the other two convert buttons, this one builds the command through
                    // getUserSchems and clsParameter.createParameter, and it queues every row,
                    // finished ones included. The existence check in getUserSchems gives their new
                    // outputs numbered names.
                    ConvertData myConvertData = new ConvertData(selectedListViewItem.Tag.ToString(), getUserSchems(selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("filePath")].Text).createParameter());
                    alDuiLie.Add(myConvertData);
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("fmt")].Text = this.comboBoxAllFiletoFileFormat.Text;
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("KaiShiShiJian")].Text = this.txtSSPosition.Text;
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JieShuShiJian")].Text = this.txtTDuration.Text;
                    //初始化已转换时间
                    selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JinDu")].Text = "初始化转换";
                }
                Thread myThread = new Thread(FFmpegThread);
                myThread.Start();
            }
        #endregion
            delegate ListView.ListViewItemCollection getListViewItemCollection();
            
            //转换数据
            //得到listView1的数据
            delegate ConvertData getNextConvertData();
            /// <summary>
            /// Signature of mySetJinDu, so the worker can pass a row tag and a status text through
            /// Invoke.
            /// </summary>
            delegate void setJinDu(string strTag, string strJinDu);
            /// <summary>
            /// Worker loop: pops one job at a time through Invoke, runs ffmpeg on it, turns its
            /// stderr lines into progress text for the job's row, and returns when the queue is
            /// empty.
            /// </summary>
            private void FFmpegThread()
            {
                while (true)
                {

                    // Invoke runs mygetNextConvertData on the UI thread and blocks until it
                    // returns, so the pop never overlaps with button handlers that add to
                    // alDuiLie.
                    ConvertData myConvertData = (ConvertData)this.Invoke(new getNextConvertData(mygetNextConvertData));
                    //如果没数据，退出线程
                    if (myConvertData.strListViewItemTag == "")
                    {
                        // An empty tag means the queue was empty, so the thread ends; the next
                        // convert click starts a fresh worker.
                        return;
                    }
                    //有数据就转换
                    Process FFmpegProcess = new Process();
                    // Relative path to the ffmpeg executable. Redirecting stderr needs
                    // UseShellExecute to be false, and stderr is where the progress lines read
                    // below come from.
                    FFmpegProcess.StartInfo.FileName = "ffmpeg\\ffmpeg.exe";
                    FFmpegProcess.StartInfo.Arguments = myConvertData.strParameter;
                    FFmpegProcess.StartInfo.UseShellExecute = false;
                    FFmpegProcess.StartInfo.RedirectStandardError = true;
                    FFmpegProcess.StartInfo.CreateNoWindow = true;
                    //启动进程开始转换
                    FFmpegProcess.Start();
                    //读取转换输出
                    StreamReader myStreamReader = FFmpegProcess.StandardError;
                    //逐行分析转换输出
                    Regex time = new Regex(@"time=(?<time>[\d\.]*)");

                    bool isSuccess = false;
                    while (!myStreamReader.EndOfStream)
                    {
                        // For a line containing "time=12.34", the progress cell shows "12.34" with
                        // the seconds suffix; the pattern keeps only the digits and dots that
                        // follow "time=".
                        string strOut = myStreamReader.ReadLine();
                        //如果正在输出转换的时间
                        if (time.IsMatch(strOut))
                        {
                            Match m = time.Match(strOut);
                            string strTime=m.Groups["time"].Value + "秒";
                            // A value containing this run of zeros shows a fixed waiting text in
                            // place of the time.
                            if (strTime.Contains("000000000.00") == true)
                            {
                                this.Invoke(new setJinDu(mySetJinDu), myConvertData.strListViewItemTag, "搜索时间中");
                            }
                            else
                            {
                                this.Invoke(new setJinDu(mySetJinDu), myConvertData.strListViewItemTag, strTime);
                            }
                        }
                        else if (strOut.Contains("global headers"))
                        {
                            //表示转换成功了
                            isSuccess = true;
                            // Success depends only on seeing a line containing this text. The row
                            // is marked done at that moment, and the loop keeps reading until the
                            // stream ends.
                            this.Invoke(new setJinDu(mySetJinDu), myConvertData.strListViewItemTag, "已转换完成");
                        }

                    }
                    // When the stream ends without that line, the row is marked as failed; the
                    // process exit code is not consulted.
                    if (isSuccess == false)
                    {
                        //表示转换不成功
                        this.Invoke(new setJinDu(mySetJinDu), myConvertData.strListViewItemTag, "转换不成功");
                    }
                    // The reader and process are released for each job before the loop pops the
                    // next one.
                    myStreamReader.Close();
                    FFmpegProcess.Close();
                    FFmpegProcess.Dispose();           
                }
                
            }
            /// <summary>
            /// 队列中是否已有命令输出到这个文件
            /// </summary>
            private bool isInDuiLie(string strFileCompletedName)
            {
                // Only waiting jobs are scanned; a job already popped by a worker is no longer in
                // the list, so from then on only File.Exists can catch its output name.
                foreach (ConvertData myConvertData in alDuiLie)
                {
                    // Matches the quoted output path as a substring of each waiting command.
                    if (myConvertData.strParameter.Contains("\"" + strFileCompletedName + "\""))
                    {
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// 从队列中弹出一个对象
            /// </summary>
            /// <returns></returns>
            private ConvertData mygetNextConvertData()
            {
                // The default result has an empty tag and parameter, which is the signal
                // FFmpegThread stops on.
                ConvertData myConvertData = new ConvertData("","");
                if (alDuiLie.Count > 0)
                {
                    myConvertData = (ConvertData)alDuiLie[0];
                    // ArrayList.Remove drops the first element equal to this struct value; since
                    // it was just read from index 0, that element is the front entry.
                    alDuiLie.Remove(myConvertData);
                }
                return myConvertData;
            }
            /// <summary>
            /// 专门用于在线程中设置进度文本的函数
            /// </summary>
            /// <param name="strTag"></param>
            /// <param name="strJinDu"></param>
            private void mySetJinDu(string strTag,string strJinDu)
            {
                // Reached through Invoke from the worker. Only the first row whose Tag matches is
                // updated, and nothing happens if that row has been deleted.
                foreach (ListViewItem lvitem in this.listView1.Items)
                {
                    if (lvitem.Tag.ToString() == strTag)
                    {
                        lvitem.SubItems[lvitem.SubItems.IndexOfKey("JinDu")].Text = strJinDu;
                        break;
                    }
                }
            }

            /// <summary>
            /// Applies every stored preset whose name equals str. loadFormatParameter first fills
            /// the option lists for the preset's format, then each box's text and the three check
            /// boxes are set from the preset; with duplicate names the last one wins.
            /// </summary>
            private void loadUsersSchemes(string str)
            {
                foreach (clsParameter cp in this.currentclsXmlAppConfig.arrlistParameters)
                {
                    if (cp.ParameterName == str)
                    {
                        loadFormatParameter(cp.FormatName);
                        this.comboBoxAllFiletoFileFormat.Text = cp.FormatName;

                        userControlComboBoxSSize.Text = cp.SSzie;
                        userControlComboBoxAcChannels.Text = cp.AcChannels;
                        userControlComboBoxAcodecCodec.Text = cp.AcCodecCodec;
                        userControlComboBoxArFreq.Text = cp.ArFreq;
                        userControlComboBoxAbBitrate.Text = cp.AbBitRate;
                        userControlComboBoxBBitrate.Text = cp.BBitRate;
                        userControlComboBoxRFps.Text = cp.RFps;
                        userControlComboBoxAspect.Text = cp.AsPect;
                        userControlComboBoxBtTolerance.Text = cp.BtTolerance;
                        userControlComboBoxMaxrateBitrate.Text = cp.MaxrateBitrate;
                        userControlComboBoxMinrateBitreate.Text = cp.MinrateBitrate;
                        userControlComboBoxBufsizeSize.Text = cp.BufSize;
                        userControlComboBoxVcodecCodec.Text = cp.VCodecCodec;
                        // isAC and isVn hold "on" flags, so they are inverted into the "no audio"
                        // and "no video" boxes. Setting Checked fires those boxes' handlers, which
                        // enable or disable the matching combo boxes.
                        this.chkAn.Checked = !(cp.isAC);
                        this.chkVn.Checked = !(cp.isVn);
                        // chkSameq is set after chkVn, so when sameQ is true the rate and size
                        // boxes end up disabled.
                        this.chkSameq.Checked = cp.sameQ;
                    }
                }
            }
            /// <summary>
            /// Uses the first option scheme with this format name to fill all thirteen boxes' lists
            /// and edit modes; an unknown format changes nothing.
            /// </summary>
            private void loadFormatParameter(string strFormatName)
            {
                foreach (clsParameterOptionScheme cpos in this.currentclsXmlAppConfig.arrlistParameterOptionSchemes)
                {
                    if (cpos.FormatName == strFormatName)
                    {
                        loadParameterTouserControlComboBox(cpos.SSize, userControlComboBoxSSize);
                        loadParameterTouserControlComboBox(cpos.AcChannels, userControlComboBoxAcChannels);
                        loadParameterTouserControlComboBox(cpos.AcodecCodec, userControlComboBoxAcodecCodec);
                        loadParameterTouserControlComboBox(cpos.ArFreq, userControlComboBoxArFreq);
                        loadParameterTouserControlComboBox(cpos.AbBitrate, userControlComboBoxAbBitrate);
                        loadParameterTouserControlComboBox(cpos.BBitrate, userControlComboBoxBBitrate);
                        loadParameterTouserControlComboBox(cpos.RFps, userControlComboBoxRFps);
                        loadParameterTouserControlComboBox(cpos.AspectAspect, userControlComboBoxAspect);
                        loadParameterTouserControlComboBox(cpos.BtTolerance, userControlComboBoxBtTolerance);
                        loadParameterTouserControlComboBox(cpos.MaxrateBitrate, userControlComboBoxMaxrateBitrate);
                        loadParameterTouserControlComboBox(cpos.MinrateBitreate, userControlComboBoxMinrateBitreate);
                        loadParameterTouserControlComboBox(cpos.BufsizeSize, userControlComboBoxBufsizeSize);
                        loadParameterTouserControlComboBox(cpos.VcodecCodec, userControlComboBoxVcodecCodec);
                        break;
                    }
                }
            }

            /// <summary>
            /// Takes a snapshot of the form as a clsParameter: box texts, the three audio and video
            /// flags, the source path, a destination path chosen the same way createStrParameter
            /// chooses one, and the cut settings.
            /// </summary>
            private clsParameter getUserSchems(string strFilePath)
            {
                clsParameter cp = new clsParameter();
                cp.FormatName = this.comboBoxAllFiletoFileFormat.Text;

                cp.SSzie = userControlComboBoxSSize.Text;
                cp.AcChannels = userControlComboBoxAcChannels.Text;
                cp.AcCodecCodec = userControlComboBoxAcodecCodec.Text;
                cp.ArFreq = userControlComboBoxArFreq.Text;
                cp.AbBitRate = userControlComboBoxAbBitrate.Text;
                cp.BBitRate = userControlComboBoxBBitrate.Text;
                cp.RFps = userControlComboBoxRFps.Text;
                cp.AsPect = userControlComboBoxAspect.Text;
                cp.BtTolerance =userControlComboBoxBtTolerance.Text;
                cp.MaxrateBitrate = userControlComboBoxMaxrateBitrate.Text;
                cp.MinrateBitrate = userControlComboBoxMinrateBitreate.Text;
                cp.BufSize = userControlComboBoxBufsizeSize.Text;
                cp.VCodecCodec = userControlComboBoxVcodecCodec.Text;
                cp.isAC =!(this.chkAn.Checked);
                cp.isVn = !(this.chkVn.Checked);
                cp.sameQ = this.chkSameq.Checked;

                cp.sourcePath = strFilePath;
                string strDestinationDirName = "";
                if (chkSaveOldDir.Checked == true)
                {
                    strDestinationDirName = Path.GetDirectoryName(strFilePath);
                }
                else
                {
                    strDestinationDirName = txtDir.Text;
                }
                strDestinationDirName += Path.DirectorySeparatorChar;
                string strFileName = Path.GetFileNameWithoutExtension(strFilePath);
                string strFileCompletedName = strDestinationDirName + strFileName + "." + comboBoxAllFiletoFileFormat.Text;
                int intFilecount = 1;
                // Same numbering as createStrParameter: with "a.mp4" already on disk, destPath
                // becomes "a-1.mp4".
                while ((System.IO.File.Exists(strFileCompletedName) == true) || (isInDuiLie(strFileCompletedName) == true))
                {
                    strFileCompletedName = strDestinationDirName + strFileName + "-" + intFilecount.ToString() + "." + comboBoxAllFiletoFileFormat.Text;
                    intFilecount++;
                }
                cp.destPath=strFileCompletedName;

                cp.isCut = this.chkCaiJian.Checked;
                if ((txtTDuration.Enabled == true) && (txtTDuration.Text != ""))
                {
                    cp.TDuration = txtTDuration.Text.Replace("：", ":").Replace(" ", "");
                     
                }
                if ((txtSSPosition.Enabled == true) && (txtSSPosition.Text != ""))
                {
                    cp.SSPosition= txtSSPosition.Text.Replace("：", ":").Replace(" ", "");
      
                }
  
                return cp;
            }

            /// <summary>
            /// Clearing first unticks cutting and empties the time boxes; loadUsersSchemes itself
            /// never sets those fields.
            /// </summary>
            private void comboBoxUserSchemes_SelectionChangeCommitted(object sender, EventArgs e)
            {
                //清空参数
                clearParameter();

                //加载方案的参数
                this.loadUsersSchemes(this.comboBoxUserSchemes.SelectedItem.ToString());
            }

            private void btnZhuanHuanSuoYouWeiWanCheng_Click(object sender, EventArgs e)
            {
                //将生成的命令字符串放入队列
                foreach (ListViewItem selectedListViewItem in listView1.Items)
                {
                    // Only rows whose progress cell is still empty are queued, meaning rows that
                    // were never queued; finished and failed rows keep their status text and are
                    // skipped.
                    if (selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JinDu")].Text == "")
                    {
                        ConvertData myConvertData = new ConvertData(selectedListViewItem.Tag.ToString(), createStrParameter(selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("filePath")].Text));
                        alDuiLie.Add(myConvertData);
                        selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("fmt")].Text = this.comboBoxAllFiletoFileFormat.Text;
                        selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("KaiShiShiJian")].Text = this.txtSSPosition.Text;
                        selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JieShuShiJian")].Text = this.txtTDuration.Text;
                        //初始化已转换时间
                        selectedListViewItem.SubItems[selectedListViewItem.SubItems.IndexOfKey("JinDu")].Text = "初始化转换";
                    }
                }
                Thread myThread = new Thread(FFmpegThread);
                myThread.Start();
            }

            private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
                // Hands the web address to the shell, which opens it in the default browser.
                System.Diagnostics.Process.Start("http://shop.example/");
            }

            /// <summary>
            /// After clearing and loading the lists for the chosen format, the first stored preset
            /// with that format is applied and its name shown; if there is none, the preset box is
            /// blanked and the boxes keep only their lists.
            /// </summary>
            private void comboBoxAllFiletoFileFormat_SelectionChangeCommitted_1(object sender, EventArgs e)
            {
                //清空参数
                clearParameter();

                //加载参数
                loadFormatParameter(comboBoxAllFiletoFileFormat.SelectedItem.ToString());

                foreach(clsParameter cp in this.currentclsXmlAppConfig.arrlistParameters)
                {
                    if (cp.FormatName == comboBoxAllFiletoFileFormat.SelectedItem.ToString())
                    {
                        this.comboBoxUserSchemes.Text = cp.ParameterName;
                        this.loadUsersSchemes(cp.ParameterName);
                        return;
                    }
                }
                this.comboBoxUserSchemes.Text = "";
            }

            private void Form1_FormClosed(object sender, FormClosedEventArgs e)
            {
                // Writes the whole settings object back to the file read at startup; presets saved
                // or deleted during the session persist only through this call.
                ClsXmlSerialization.Save<clsXmlAppConfig>("appConfig.xml", this.currentclsXmlAppConfig);
            }
    }
}
