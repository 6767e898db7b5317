/*
 * Pairs the list of values offered for one option with an isEdit flag. Without arguments the list
 * is empty and isEdit is true.
 */
using System;

namespace Valbefen.MediaConverter
{
    /// <summary>
    /// 参数选项列表对象
    /// </summary>
    [Serializable]
    public class clsParameterOptionSchemeItem
    {
        private string[] _ParameterValue = new string[] { };
        /// <summary>
        /// 选项集
        /// </summary>
        public string[] ParameterValue
        {
            get { return _ParameterValue; }
            set { _ParameterValue = value; }
        }

        private bool _isEdit = true;
        /// <summary>
        /// 能否编辑
        /// </summary>
        public bool isEdit
        {
            get { return _isEdit; }
            set { _isEdit = value; }
        }
         public clsParameterOptionSchemeItem(string[] arr, bool isE) 
        {
            ParameterValue = arr;
            isEdit = isE;
         
        }
         /// <summary>
         /// XmlSerializer needs this parameterless constructor to rebuild items when reading the
         /// configuration; the field defaults stay in place.
         /// </summary>
         public clsParameterOptionSchemeItem()
         { }


    }
}
