/*
 * A user control that pairs a left-docked label with a fill-docked ComboBox. It exposes the label
 * text and the combo box's style, sorting, items and text as its own properties, so callers treat
 * it as one labelled field. Text reports an empty string for a pick-only box with nothing
 * selected. clearComboData resets the selection before it clears the items and the text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valbefen.MediaConverter
{
    /// <summary>
    /// 带标签的下拉框
    /// </summary>
    public partial class UserControlComboBox : UserControl
    {
        public UserControlComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标签的文字
        /// </summary>
        public string DataName
        {
            get { return this.labelDataName.Text; }
            set { this.labelDataName.Text = value; }
        }

        /// <summary>
        /// 下拉框的样式
        /// </summary>
        public ComboBoxStyle DropDownStyle
        {
            get { return this.comboBoxData.DropDownStyle; }
            set { this.comboBoxData.DropDownStyle = value; }
        }

        /// <summary>
        /// 是否排序
        /// </summary>
        public bool Sorted
        {
            get { return this.comboBoxData.Sorted; }
            set { this.comboBoxData.Sorted = value; }
        }

        /// <summary>
        /// 下拉框的选项
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboBox.ObjectCollection Items
        {
            // Returns the inner collection itself, so adding or clearing through Items changes the
            // drop-down directly; it is hidden from designer serialization so the items are not
            // written into designer code.
            get { return this.comboBoxData.Items; }
        }

        /// <summary>
        /// 下拉框的文字
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // 只能选择而没有选中时为空，Mono在改成只能选择后会返回以前输入的文字
                if ((this.comboBoxData.DropDownStyle == ComboBoxStyle.DropDownList) && (this.comboBoxData.SelectedIndex == -1))
                {
                    return "";
                }
                return this.comboBoxData.Text;
            }
            set { this.comboBoxData.Text = value; }
        }

        /// <summary>
        /// 清空下拉框的选项和文字
        /// </summary>
        public void clearComboData()
        {
            // 只清空选项时Mono会留下原来的选中序号
            this.comboBoxData.SelectedIndex = -1;
            this.comboBoxData.Items.Clear();
            // Text is emptied last so that a DropDown-style box does not keep typed text after its
            // items are gone.
            this.comboBoxData.Text = "";
        }
    }
}
