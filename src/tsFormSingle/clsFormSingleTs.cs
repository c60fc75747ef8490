/*
 * Base form for single-table dialogs: it keeps hidden grid editors, the Where string handed back
 * to the calling form, a toolbar state and a clsSaveData used by the restore action. Toolbar
 * clicks arrive at tlsTsItemClicked as a tag. The tag runs OkClick, CloseClick or
 * SaveDataCls.SetDefaultData, and any result other than "0" is shown as an error. FormKey turns a
 * key press into the tag of a matching toolbar button, so keys and clicks share one path. Derived
 * forms change what 确定 and 离开 do by overriding OkClick and CloseClick.
 */
using System.Windows.Forms;
using tsPublicFun;
using tsSaveData;
using tsSelectText;
using tsToolOpt;

namespace tsFormSingle
{
    /// <summary>
    /// 单表窗体基类：工具栏按标签分派，快捷键按提示文字，查询条件 Where
    /// </summary>
    public class clsFormSingleTs : Form
    {
        #region 表格编辑控件
        /// <summary>
        /// Editors for grid cells; they start hidden and belong to the form's Controls, so they are
        /// disposed with it.
        /// </summary>
        protected DateTimePicker dteGridDateTime = new DateTimePicker();
        protected clsSelectText stxGridSelect = new clsSelectText();
        protected clsSelectText stxGridSelect1 = new clsSelectText();
        protected clsSelectText stxGridSelect2 = new clsSelectText();
        protected clsSelectText stxGridSelect3 = new clsSelectText();
        protected clsSelectText stxGridSelect4 = new clsSelectText();
        #endregion

        public clsFormSingleTs()
        {
            // The same array both hides each editor and adds them all in one AddRange call.
            Control[] ctlGrid = new Control[] { dteGridDateTime, stxGridSelect, stxGridSelect1, stxGridSelect2, stxGridSelect3, stxGridSelect4 };

            foreach (Control ctl in ctlGrid)
            {
                ctl.Visible = false;
            }

            Controls.AddRange(ctlGrid);
        }

        #region 属性
        /// <summary>
        /// Defaults to "1", so a caller that reads Where before anything sets it gets a condition
        /// that filters nothing.
        /// </summary>
        private string mWhere = "1";

        /// <summary>
        /// 交给调用窗体的条件；"1" 不过滤
        /// </summary>
        public string Where
        {
            get { return mWhere; }
            set { mWhere = value; }
        }

        public clsToolOpt.tsToolButEnum ToolState = clsToolOpt.tsToolButEnum.None;

        public clsSaveData SaveDataCls;
        #endregion

        #region 工具栏
        /// <summary>
        /// "0" means success; any other text is an error that tlsTsItemClicked shows.
        /// </summary>
        public virtual string OkClick()
        {
            return "0";
        }

        /// <summary>
        /// Closes first, then reports success, so no message box follows a close.
        /// </summary>
        public virtual string CloseClick()
        {
            this.Close();
            return "0";
        }

        /// <summary>
        /// g 确定, i 离开, p 还原默认值; a result other than "0" is shown.
        /// </summary>
        protected void tlsTsItemClicked(ToolStrip tls, string strTag)
        {
            // Stays "0" for a tag that matches no case, so unknown buttons do nothing and show
            // nothing.
            string BackFlag = "0";

            switch (strTag)
            {
                case "g":
                    BackFlag = OkClick();
                    break;
                case "i":
                    BackFlag = CloseClick();
                    break;
                // Without a SaveDataCls, "p" is a no-op and reports success.
                case "p":
                    if (SaveDataCls != null)
                    {
                        BackFlag = SaveDataCls.SetDefaultData();
                    }
                    break;
            }

            if (BackFlag != "0")
            {
                clsPublicFun.MessageBoxShow(BackFlag, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Presses the shown, enabled button whose tooltip names the key, as in "确定--[F9]" or "[Alt+Left]".
        /// </summary>
        protected void FormKey(KeyEventArgs e, ToolStrip tls)
        {
            // Keys.Escape.ToString() gives "Escape", so it is renamed to match tooltips written as
            // "[ESC]"; F9 becomes "[F9]", and Alt with Left becomes "[ALT+LEFT]".
            string strKey = e.KeyCode == Keys.Escape ? "ESC" : e.KeyCode.ToString();
            strKey = "[" + (e.Alt ? "ALT+" : "") + strKey.ToUpper() + "]";

            foreach (ToolStripItem item in tls.Items)
            {
                // Hidden, disabled or untagged items are skipped; the tooltip is uppercased, so
                // "确定--[f9]" also matches "[F9]".
                if (item.Available && item.Enabled && item.Tag != null && item.ToolTipText != null && item.ToolTipText.ToUpper().EndsWith(strKey))
                {
                    // Only the first matching item is pressed, and the key is marked handled so it
                    // goes no further.
                    e.Handled = true;
                    tlsTsItemClicked(tls, item.Tag.ToString());
                    return;
                }
            }
        }
        #endregion

        #region 选择文本框
        /// <summary>
        /// Hands the lookup its form id, the field it lists, the field whose value it takes, its Where and Orderby.
        /// </summary>
        protected void SetSelectParam(clsSelectText stxt, string strFrmID, string strListField, string strValueField, string strWhere, string strOrderby, bool blnPara1, bool blnPara2)
        {
            // These values are what the lookup uses to build its drop-down query.
            stxt.FrmID = strFrmID;
            stxt.DisplayMember = strListField;
            stxt.ValueMember = strValueField;
            stxt.Where = strWhere;
            stxt.Orderby = strOrderby;
        }
        #endregion
    }
}
