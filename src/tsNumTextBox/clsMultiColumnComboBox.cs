using System.Data;
using tsMultiColumnComboBoxEx;
using tsPublicFun;

namespace tsNumTextBox
{
    /// <summary>
    /// 多列下拉框的数据加载
    /// </summary>
    public class clsMultiColumnComboBox
    {
        /// <summary>
        /// Binds the rows of strSql to the combo in their order: it shows strDisplayMember and takes
        /// strValueMember as its value. An error is thrown to the caller.
        /// </summary>
        public void GetMultiColumnComboBoxDataSource(string strSql, string strDisplayMember, string strListColumns, string strValueMember, ref clsMultiColumnComboBoxEx cbo, string strTitle)
        {
            DataTable dtbl = clsPublicFun.GetDataTable(strSql);

            cbo.DisplayMember = strDisplayMember;
            cbo.ValueMember = strValueMember;
            cbo.DataSource = dtbl;
        }
    }
}
