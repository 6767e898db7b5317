/*
 * Reads and writes an object of type T as an XML file with XmlSerializer. Load opens the file
 * read-only and returns null on any failure, such as a missing file, malformed XML or a root that
 * is not T. Save creates or overwrites the file and lets serialization and file errors reach the
 * caller.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Valbefen.MyDataStructure
{
    /// <summary>
    /// Xml序列化工具
    /// </summary>
    public class ClsXmlSerialization
    {
        /// <summary>
        /// 从Xml文件读出对象，文件读不了时返回null
        /// </summary>
        /// <param name="strPath">文件路径</param>
        /// <returns></returns>
        public static T Load<T>(string strPath) where T : class
        {
            try
            {
                using (FileStream fs = new FileStream(strPath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(T));
                    return (T)xs.Deserialize(fs);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 把对象保存为Xml文件
        /// </summary>
        /// <param name="strPath">文件路径</param>
        /// <param name="obj">要保存的对象</param>
        public static void Save<T>(string strPath, T obj)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // FileMode.Create empties an existing file before the new XML is written into it.
            using (FileStream fs = new FileStream(strPath, FileMode.Create, FileAccess.Write))
            {
                xs.Serialize(fs, obj);
            }
        }
    }
}
