using System;
using System.Data;
using System.Windows.Forms;
using tsPublicFun;

namespace tsSelectText
{
    /// <summary>
    /// 选择文本框：下拉时按 Where、Orderby 读取可选值，选中后填入文本；也可直接输入
    /// </summary>
    public class clsSelectText : ComboBox
    {
        #region 属性
        public int AmountPoint { get; set; }
        public int PricePoint { get; set; }
        public int QuantityPoint { get; set; }
        public int CurrentRowIndex { get; set; }
        public string DateFormatString { get; set; }
        public string FrmID { get; set; }
        public string Orderby { get; set; }
        public string SetTitle { get; set; }
        public string SpMenu_FG { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        public string UserPas { get; set; }
        public string Where { get; set; }
        public DataTable DtblData { get; set; }
        public DataTable DtblDataSave { get; set; }
        public bool Spacious { get; set; }
        #endregion

        #region 下拉列表
        // The native list is as high as DropDownHeight and drawn by its owner, so the choices are
        // shown in a list of their own under the box.
        private ContextMenuStrip mnuSelect = new ContextMenuStrip();

        public clsSelectText()
        {
            mnuSelect.ItemClicked += new ToolStripItemClickedEventHandler(mnuSelect_ItemClicked);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);

            // DisplayMember is the listed field, ValueMember the field whose value is taken; a field
            // is named table_column.
            string strFields = DisplayMember == ValueMember ? DisplayMember : DisplayMember + "," + ValueMember;
            string strTable = DisplayMember.Substring(0, DisplayMember.IndexOf('_'));

            try
            {
                DtblData = clsPublicFun.GetDataTable("select " + strFields + " from " + strTable + " where " + Where + Orderby);
            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            mnuSelect.Items.Clear();

            foreach (DataRow row in DtblData.Rows)
            {
                mnuSelect.Items.Add(Convert.ToString(row[DisplayMember])).Tag = Convert.ToString(row[ValueMember]);
            }

            mnuSelect.Show(this, 0, Height);
        }

        private void mnuSelect_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Text = (string)e.ClickedItem.Tag;
        }
        #endregion
    }
}
