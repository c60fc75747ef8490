/*
 * A ComboBox with two settable integer heights that carry no behaviour of their own.
 */
using System.Windows.Forms;

namespace tsMultiColumnComboBoxEx
{
    /// <summary>
    /// 多列下拉框：ComboBox 及设计器设置的两个高度
    /// </summary>
    public class clsMultiColumnComboBoxEx : ComboBox
    {
        public int ComboBoxHeight { get; set; }

        public int ItemDropDownHeight { get; set; }
    }
}
