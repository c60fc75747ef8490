/*
 * Collects search conditions for the tcrmrivals table in a small dialog and returns them through
 * the inherited Where property. On load, three setup steps run in order: fill the threat-level
 * drop-down from the code table, configure the number selector, then register four condition
 * fields with a clsSaveData instance. The first step that returns something other than "0" stops
 * loading and shows its message. Clicking 确定 sets the tool state to Filter, builds Where from
 * mSaveData and closes. If ToolState is not Filter when the form closes, FormClosing overwrites
 * Where with "1".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tsSaveData;
using tsNumTextBox;
using tsSelectText;
using tsMultiColumnComboBoxEx;
using tsPublicFun;

namespace tsCrmrivalsUI
{
    /// <summary>
    /// frmBrow 的摘要说明。
    /// </summary>
    public class frmBrow : tsFormSingle.clsFormSingleTs
	{
        public frmBrow()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        #region 定义ToolStrip按钮点击事件
        /// <summary>
        /// 触发“确定”按钮
        /// </summary>
        /// <returns></returns>
        public override string OkClick()
        {
            // Set before Close so frmBrow_FormClosing sees Filter and keeps the Where built next,
            // instead of replacing it with "1".
            base.ToolState = tsToolOpt.clsToolOpt.tsToolButEnum.Filter;

            Where = mSaveData.GetWhere();

            // Close raises frmBrow_FormClosing, which keeps Where because ToolState is already
            // Filter.
            this.Close();
            this.Dispose();
            return "0";
        }

        /// <summary>
        /// 触发“拒绝”按钮
        /// </summary>
        /// <returns></returns>
        public override string CloseClick()
        {
            // ToolState is not set to Filter here, so frmBrow_FormClosing replaces Where with "1"
            // and the caller gets no built conditions.
            this.Close();

            return "0";
        }

        private void tlsTs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separators and the E1–E7 buttons have no Tag, so their clicks are ignored. Other
            // buttons pass their letter (for example "g" for 确定 or "p" for 还原默认值) to the base
            // handler.
            if (e.ClickedItem.Tag != null)
            {
                base.tlsTsItemClicked(tlsTs, e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        #region 加载
        private void frmBrow_Load(object sender, System.EventArgs e)
		{
            // Each helper returns "0" on success or an error message, which is shown before
            // loading stops.
            string BackFlag = "0";

            try
            {
                this.BackColor = clsPublicFun.PictureColor;

                // Runs before SetSaveClsIni, so the threat-level control already holds its rows
                // and index -1 when that field is registered.
                BackFlag = this.SetComboBoxIni();

                if (BackFlag != "0")
                {
                    clsPublicFun.MessageBoxShow(BackFlag, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                BackFlag = this.SetSelectText();

                if (BackFlag != "0")
                {
                    clsPublicFun.MessageBoxShow(BackFlag, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                BackFlag = this.SetSaveClsIni();

                if (BackFlag != "0")
                {
                    clsPublicFun.MessageBoxShow(BackFlag, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                clsPublicFun.MessageBoxShow(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region 定义SaveData所包括的内容
        /// <summary>
        /// Filled in SetSaveClsIni, read by OkClick through GetWhere, and shared with the base
        /// class through SaveDataCls.
        /// </summary>
        private clsSaveData mSaveData = new clsSaveData();

        private string SetSaveClsIni()
        {
            string BackFlag = "0";

            try
            {
                mSaveData.Table = "[tcrmrivals]";

                // Text fields are compared with "like" and have an empty default; each also
                // carries its label, its caption and a position numbered 1 to 4 in field order.
                mSaveData.AddFields("tcrmrivals_no", clsSaveData.tsFieldType.tsChar, this.stxttcrmrivals_no, "like", "", "", "", null, 0, 1, "", this.lbltcrmrivals_no, "单号", 1, 0, 0);
                // Threat level is a number matched with "=", with -1 as its empty value, which
                // matches the SelectedIndex of -1 set in SetComboBoxIni.
                mSaveData.AddFields("tcrmrivals_threatstate", clsSaveData.tsFieldType.tsNumber, this.ntxtcrmrivals_threatstate, "=", "", "", "", null, 0, 1, -1, this.lbltcrmrivals_threatstate, "威胁等级", 2, 0, 1);
                mSaveData.AddFields("tcrmrivals_company", clsSaveData.tsFieldType.tsChar, this.txttcrmrivals_company, "like", "", "", "", null, 0, 1, "", this.lbltcrmrivals_company, "对手公司名称", 3, 0, 0);
                mSaveData.AddFields("tcrmrivals_employe", clsSaveData.tsFieldType.tsChar, this.txttcrmrivals_employe, "like", "", "", "", null, 0, 1, "", this.lbltcrmrivals_employe, "公司法人", 4, 0, 1);

                // Binding comes before SetDefaultData, and each step returns "0" or a message that
                // is passed up to frmBrow_Load.
                BackFlag = mSaveData.RebindControl();

                if (BackFlag != "0")
                {
                    return BackFlag;
                }

                BackFlag = mSaveData.SetDefaultData();

                if (BackFlag != "0")
                {
                    return BackFlag;
                }

                // Handed to the base class only after binding and defaults succeed; on an earlier
                // failure base.SaveDataCls is not assigned.
                base.SaveDataCls = this.mSaveData;

                return BackFlag;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        #endregion

        #region 初始化下拉菜单
        private string SetComboBoxIni()
        {
            string strSql = "";
            try
            {
                // The database name comes from clsPublicFun.ProDatabase in the db..table form, and
                // rows are sorted by code_seq ascending.
                strSql = "Select code_seq,code_value1 from " + clsPublicFun.ProDatabase + "..code where code_id='C01100000_1' order by code_seq asc";
                clsMultiColumnComboBox ntxt = new clsMultiColumnComboBox();
                // The control is passed by ref together with its label text so the helper can fill
                // it.
                ntxt.GetMultiColumnComboBoxDataSource(strSql, "code_value1", "code_value1", "code_seq", ref ntxtcrmrivals_threatstate, lbltcrmrivals_threatstate.Text);

                // Clears the selection after filling so no threat level is preselected.
                ntxtcrmrivals_threatstate.SelectedIndex = -1;

                return "0";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion

        #region 初始化selectText
        private string SetSelectText()
        {
            string strWhere = "";
            string strOrderby = "";

            try
            {
                // Reads Where as it is when the form loads, before any condition is built here, so
                // this value limits what the number selector offers.
                strWhere = this.Where;
                strOrderby = " order by tcrmrivals_no asc ";
                // Links the selector to the tcrmrivals_no column and sorts its list in ascending
                // order.
                base.SetSelectParam(this.stxttcrmrivals_no, "C01100000", "tcrmrivals_no", "tcrmrivals_no", strWhere, strOrderby, true, false);

                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
        #endregion

        #region 退出窗口
        private void frmBrow_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Covers every close path except OkClick, including 离开, CloseClick and the window's
            // close box.
            if (base.ToolState != tsToolOpt.clsToolOpt.tsToolButEnum.Filter)
            {
                Where = "1";
            }

            e.Cancel = false;
            // Runs during closing, so OkClick's own Dispose call comes after the form has already
            // been disposed here.
            this.Dispose();
		}
		#endregion

        #region 自定义快捷键
        private void frmBrow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form receives keys before its controls; FormKey matches
            // them against the buttons in tlsTs.
            base.FormKey(e, this.tlsTs);
        }
        #endregion


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Only 确定, 还原默认值 and 离开, with two separators, stay visible; InitializeComponent hides the
        /// rest of these buttons.
        /// </summary>
        private System.Windows.Forms.ToolStrip tlsTs;
        private System.Windows.Forms.ToolStripButton tlsTsAdd;
        private System.Windows.Forms.ToolStripButton tlsTsChanged;
        private System.Windows.Forms.ToolStripButton tlsTsDelete;
        private System.Windows.Forms.ToolStripButton tlsTsBrow;
        private System.Windows.Forms.ToolStripButton tlsPrint;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp1;
        private System.Windows.Forms.ToolStripButton tlsTsSave;
        private System.Windows.Forms.ToolStripButton tlsTsOk;
        private System.Windows.Forms.ToolStripButton tlsTsCancel;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp2;
        private System.Windows.Forms.ToolStripButton tlsTsClose;
        private System.Windows.Forms.ToolStripButton tlsTsE1;
        private System.Windows.Forms.ToolStripButton tlsTsE2;
        private System.Windows.Forms.ToolStripButton tlsTsE3;
        private System.Windows.Forms.ToolStripButton tlsTsE4;
        private System.Windows.Forms.ToolStripButton tlsTsE5;
        private System.Windows.Forms.ToolStripButton tlsTsE6;
        private System.Windows.Forms.ToolStripButton tlsTsE7;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp3;
        private System.Windows.Forms.ToolStripButton tlsTsFirst;
        private System.Windows.Forms.ToolStripButton tlsTsProve;
        private System.Windows.Forms.ToolStripButton tlsTsNext;
        private System.Windows.Forms.ToolStripButton tlsTsLast;
        private System.Windows.Forms.ToolStripButton tlsTsInvalid;
        private System.Windows.Forms.ToolStripSeparator tlsTsSp4;
        private System.Windows.Forms.ToolStripButton tlsTsApproval;
        private System.Windows.Forms.ToolStripButton tlsTsClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private tsSelectText.clsSelectText stxttcrmrivals_no;
        private System.Windows.Forms.Label lbltcrmrivals_company;
        private System.Windows.Forms.Label lbltcrmrivals_threatstate;
        private System.Windows.Forms.Label lbltcrmrivals_employe;
        private System.Windows.Forms.Label lbltcrmrivals_no;
        private tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx ntxtcrmrivals_threatstate;
        private System.Windows.Forms.TextBox txttcrmrivals_company;
        private System.Windows.Forms.TextBox txttcrmrivals_employe;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true; the base class then disposes
            // the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this method wires up Load, FormClosing, KeyDown and the tool strip's
        /// ItemClicked handler, so those handlers run only after it has been called from the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrow));
            this.tlsTs = new System.Windows.Forms.ToolStrip();
            this.tlsTsAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsTsChanged = new System.Windows.Forms.ToolStripButton();
            this.tlsTsDelete = new System.Windows.Forms.ToolStripButton();
            this.tlsTsBrow = new System.Windows.Forms.ToolStripButton();
            this.tlsPrint = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsTsOk = new System.Windows.Forms.ToolStripButton();
            this.tlsTsCancel = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsInvalid = new System.Windows.Forms.ToolStripButton();
            this.tlsTsApproval = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsClose = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE1 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE2 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE3 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE4 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE5 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE6 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsE7 = new System.Windows.Forms.ToolStripButton();
            this.tlsTsSp3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsTsFirst = new System.Windows.Forms.ToolStripButton();
            this.tlsTsProve = new System.Windows.Forms.ToolStripButton();
            this.tlsTsNext = new System.Windows.Forms.ToolStripButton();
            this.tlsTsLast = new System.Windows.Forms.ToolStripButton();
            this.stxttcrmrivals_no = new tsSelectText.clsSelectText();
            this.lbltcrmrivals_company = new System.Windows.Forms.Label();
            this.lbltcrmrivals_threatstate = new System.Windows.Forms.Label();
            this.lbltcrmrivals_employe = new System.Windows.Forms.Label();
            this.lbltcrmrivals_no = new System.Windows.Forms.Label();
            this.ntxtcrmrivals_threatstate = new tsMultiColumnComboBoxEx.clsMultiColumnComboBoxEx();
            this.txttcrmrivals_company = new System.Windows.Forms.TextBox();
            this.txttcrmrivals_employe = new System.Windows.Forms.TextBox();
            this.tlsTs.SuspendLayout();
            this.SuspendLayout();
            // 
            // dteGridDateTime
            // 
            this.dteGridDateTime.Size = new System.Drawing.Size(0, 23);
            // 
            // tlsTs
            // 
            this.tlsTs.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsTsAdd,
            this.tlsTsChanged,
            this.tlsTsDelete,
            this.tlsTsBrow,
            this.tlsPrint,
            this.tlsTsSp1,
            this.tlsTsSave,
            this.tlsTsOk,
            this.tlsTsCancel,
            this.tlsTsSp2,
            this.tlsTsInvalid,
            this.tlsTsApproval,
            this.tlsTsSp4,
            this.tlsTsClear,
            this.toolStripSeparator1,
            this.tlsTsClose,
            this.tlsTsE1,
            this.tlsTsE2,
            this.tlsTsE3,
            this.tlsTsE4,
            this.tlsTsE5,
            this.tlsTsE6,
            this.tlsTsE7,
            this.tlsTsSp3,
            this.tlsTsFirst,
            this.tlsTsProve,
            this.tlsTsNext,
            this.tlsTsLast});
            this.tlsTs.Location = new System.Drawing.Point(0, 0);
            this.tlsTs.Name = "tlsTs";
            this.tlsTs.Size = new System.Drawing.Size(594, 37);
            this.tlsTs.TabIndex = 26;
            this.tlsTs.TabStop = true;
            this.tlsTs.Text = "toolStrip1";
            this.tlsTs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsTs_ItemClicked);
            // 
            // tlsTsAdd
            // 
            this.tlsTsAdd.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsAdd.Image")));
            this.tlsTsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsAdd.Name = "tlsTsAdd";
            this.tlsTsAdd.Size = new System.Drawing.Size(39, 34);
            this.tlsTsAdd.Tag = "a";
            this.tlsTsAdd.Text = "新增";
            this.tlsTsAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsAdd.ToolTipText = "新增--[F2]";
            this.tlsTsAdd.Visible = false;
            // 
            // tlsTsChanged
            // 
            this.tlsTsChanged.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsChanged.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsChanged.Image")));
            this.tlsTsChanged.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsChanged.Name = "tlsTsChanged";
            this.tlsTsChanged.Size = new System.Drawing.Size(39, 34);
            this.tlsTsChanged.Tag = "b";
            this.tlsTsChanged.Text = "修改";
            this.tlsTsChanged.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsChanged.ToolTipText = "修改--[F3]";
            this.tlsTsChanged.Visible = false;
            // 
            // tlsTsDelete
            // 
            this.tlsTsDelete.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsDelete.Image")));
            this.tlsTsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsDelete.Name = "tlsTsDelete";
            this.tlsTsDelete.Size = new System.Drawing.Size(39, 34);
            this.tlsTsDelete.Tag = "c";
            this.tlsTsDelete.Text = "删除";
            this.tlsTsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsDelete.ToolTipText = "删除--[F4]";
            this.tlsTsDelete.Visible = false;
            // 
            // tlsTsBrow
            // 
            this.tlsTsBrow.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsBrow.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsBrow.Image")));
            this.tlsTsBrow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsBrow.Name = "tlsTsBrow";
            this.tlsTsBrow.Size = new System.Drawing.Size(39, 34);
            this.tlsTsBrow.Tag = "d";
            this.tlsTsBrow.Text = "浏览";
            this.tlsTsBrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsBrow.ToolTipText = "浏览--[F5]";
            this.tlsTsBrow.Visible = false;
            // 
            // tlsPrint
            // 
            this.tlsPrint.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tlsPrint.Image")));
            this.tlsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsPrint.Name = "tlsPrint";
            this.tlsPrint.Size = new System.Drawing.Size(39, 34);
            this.tlsPrint.Tag = "e";
            this.tlsPrint.Text = "打印";
            this.tlsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsPrint.ToolTipText = "打印--[F7]";
            this.tlsPrint.Visible = false;
            // 
            // tlsTsSp1
            // 
            this.tlsTsSp1.Name = "tlsTsSp1";
            this.tlsTsSp1.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp1.Visible = false;
            // 
            // tlsTsSave
            // 
            this.tlsTsSave.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsSave.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsSave.Image")));
            this.tlsTsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsSave.Name = "tlsTsSave";
            this.tlsTsSave.Size = new System.Drawing.Size(39, 34);
            this.tlsTsSave.Tag = "f";
            this.tlsTsSave.Text = "保存";
            this.tlsTsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsSave.ToolTipText = "保存--[F9]";
            this.tlsTsSave.Visible = false;
            // 
            // tlsTsOk
            // 
            this.tlsTsOk.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsOk.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsOk.Image")));
            this.tlsTsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsOk.Name = "tlsTsOk";
            this.tlsTsOk.Size = new System.Drawing.Size(39, 34);
            this.tlsTsOk.Tag = "g";
            this.tlsTsOk.Text = "确定";
            this.tlsTsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsOk.ToolTipText = "确定--[F9]";
            // 
            // tlsTsCancel
            // 
            this.tlsTsCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsCancel.Image")));
            this.tlsTsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsCancel.Name = "tlsTsCancel";
            this.tlsTsCancel.Size = new System.Drawing.Size(39, 34);
            this.tlsTsCancel.Tag = "h";
            this.tlsTsCancel.Text = "放弃";
            this.tlsTsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsCancel.ToolTipText = "放弃--[ESC]";
            this.tlsTsCancel.Visible = false;
            // 
            // tlsTsSp2
            // 
            this.tlsTsSp2.Name = "tlsTsSp2";
            this.tlsTsSp2.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp2.Visible = false;
            // 
            // tlsTsInvalid
            // 
            this.tlsTsInvalid.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsInvalid.Image")));
            this.tlsTsInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsInvalid.Name = "tlsTsInvalid";
            this.tlsTsInvalid.Size = new System.Drawing.Size(39, 34);
            this.tlsTsInvalid.Tag = "n";
            this.tlsTsInvalid.Text = "作废";
            this.tlsTsInvalid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsInvalid.ToolTipText = "作废--[F8]";
            this.tlsTsInvalid.Visible = false;
            // 
            // tlsTsApproval
            // 
            this.tlsTsApproval.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsApproval.Image")));
            this.tlsTsApproval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsApproval.Name = "tlsTsApproval";
            this.tlsTsApproval.Size = new System.Drawing.Size(39, 34);
            this.tlsTsApproval.Tag = "o";
            this.tlsTsApproval.Text = "审批";
            this.tlsTsApproval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsApproval.ToolTipText = "审批--[F9]";
            this.tlsTsApproval.Visible = false;
            // 
            // tlsTsSp4
            // 
            this.tlsTsSp4.Name = "tlsTsSp4";
            this.tlsTsSp4.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClear
            // 
            this.tlsTsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClear.Image")));
            this.tlsTsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClear.Name = "tlsTsClear";
            this.tlsTsClear.Size = new System.Drawing.Size(81, 34);
            this.tlsTsClear.Tag = "p";
            this.tlsTsClear.Text = "还原默认值";
            this.tlsTsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tlsTsClose
            // 
            this.tlsTsClose.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsClose.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsClose.Image")));
            this.tlsTsClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsClose.Name = "tlsTsClose";
            this.tlsTsClose.Size = new System.Drawing.Size(39, 34);
            this.tlsTsClose.Tag = "i";
            this.tlsTsClose.Text = "离开";
            this.tlsTsClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsClose.ToolTipText = "离开--[ESC]";
            // 
            // tlsTsE1
            // 
            this.tlsTsE1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE1.Enabled = false;
            this.tlsTsE1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE1.Name = "tlsTsE1";
            this.tlsTsE1.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE1.Visible = false;
            // 
            // tlsTsE2
            // 
            this.tlsTsE2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE2.Enabled = false;
            this.tlsTsE2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE2.Name = "tlsTsE2";
            this.tlsTsE2.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE2.Visible = false;
            // 
            // tlsTsE3
            // 
            this.tlsTsE3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE3.Enabled = false;
            this.tlsTsE3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE3.Name = "tlsTsE3";
            this.tlsTsE3.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE3.Visible = false;
            // 
            // tlsTsE4
            // 
            this.tlsTsE4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE4.Enabled = false;
            this.tlsTsE4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE4.Name = "tlsTsE4";
            this.tlsTsE4.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE4.Visible = false;
            // 
            // tlsTsE5
            // 
            this.tlsTsE5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE5.Enabled = false;
            this.tlsTsE5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE5.Name = "tlsTsE5";
            this.tlsTsE5.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE5.Visible = false;
            // 
            // tlsTsE6
            // 
            this.tlsTsE6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE6.Enabled = false;
            this.tlsTsE6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE6.Name = "tlsTsE6";
            this.tlsTsE6.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE6.Visible = false;
            // 
            // tlsTsE7
            // 
            this.tlsTsE7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsTsE7.Enabled = false;
            this.tlsTsE7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsE7.Name = "tlsTsE7";
            this.tlsTsE7.Size = new System.Drawing.Size(23, 34);
            this.tlsTsE7.Visible = false;
            // 
            // tlsTsSp3
            // 
            this.tlsTsSp3.Name = "tlsTsSp3";
            this.tlsTsSp3.Size = new System.Drawing.Size(6, 37);
            this.tlsTsSp3.Visible = false;
            // 
            // tlsTsFirst
            // 
            this.tlsTsFirst.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsFirst.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsFirst.Image")));
            this.tlsTsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsFirst.Name = "tlsTsFirst";
            this.tlsTsFirst.Size = new System.Drawing.Size(39, 34);
            this.tlsTsFirst.Tag = "j";
            this.tlsTsFirst.Text = "首笔";
            this.tlsTsFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsFirst.ToolTipText = "首笔--[Alt+Left]";
            this.tlsTsFirst.Visible = false;
            // 
            // tlsTsProve
            // 
            this.tlsTsProve.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsProve.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsProve.Image")));
            this.tlsTsProve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsProve.Name = "tlsTsProve";
            this.tlsTsProve.Size = new System.Drawing.Size(39, 34);
            this.tlsTsProve.Tag = "k";
            this.tlsTsProve.Text = "上笔";
            this.tlsTsProve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsProve.ToolTipText = "上笔--[Alt+Up]";
            this.tlsTsProve.Visible = false;
            // 
            // tlsTsNext
            // 
            this.tlsTsNext.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsNext.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsNext.Image")));
            this.tlsTsNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsNext.Name = "tlsTsNext";
            this.tlsTsNext.Size = new System.Drawing.Size(39, 34);
            this.tlsTsNext.Tag = "l";
            this.tlsTsNext.Text = "下笔";
            this.tlsTsNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsNext.ToolTipText = "下笔--[Alt+Down]";
            this.tlsTsNext.Visible = false;
            // 
            // tlsTsLast
            // 
            this.tlsTsLast.Font = new System.Drawing.Font("宋体", 10F);
            this.tlsTsLast.Image = ((System.Drawing.Image)(resources.GetObject("tlsTsLast.Image")));
            this.tlsTsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsTsLast.Name = "tlsTsLast";
            this.tlsTsLast.Size = new System.Drawing.Size(39, 34);
            this.tlsTsLast.Tag = "m";
            this.tlsTsLast.Text = "尾笔";
            this.tlsTsLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsTsLast.ToolTipText = "尾笔--[Alt+Right]";
            this.tlsTsLast.Visible = false;
            // 
            // stxttcrmrivals_no
            // 
            this.stxttcrmrivals_no.AmountPoint = 3;
            this.stxttcrmrivals_no.CurrentRowIndex = 0;
            this.stxttcrmrivals_no.DateFormatString = null;
            this.stxttcrmrivals_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stxttcrmrivals_no.DropDownHeight = 1;
            this.stxttcrmrivals_no.DropDownWidth = 121;
            this.stxttcrmrivals_no.DtblData = null;
            this.stxttcrmrivals_no.DtblDataSave = null;
            this.stxttcrmrivals_no.FrmID = "";
            this.stxttcrmrivals_no.IntegralHeight = false;
            this.stxttcrmrivals_no.ItemHeight = 17;
            this.stxttcrmrivals_no.Location = new System.Drawing.Point(102, 49);
            this.stxttcrmrivals_no.Name = "stxttcrmrivals_no";
            this.stxttcrmrivals_no.Orderby = null;
            this.stxttcrmrivals_no.PricePoint = 4;
            this.stxttcrmrivals_no.QuantityPoint = 2;
            this.stxttcrmrivals_no.SetTitle = null;
            this.stxttcrmrivals_no.Size = new System.Drawing.Size(165, 23);
            this.stxttcrmrivals_no.Spacious = false;
            this.stxttcrmrivals_no.SpMenu_FG = "";
            this.stxttcrmrivals_no.TabIndex = 633;
            this.stxttcrmrivals_no.UserLogin = null;
            this.stxttcrmrivals_no.UserName = null;
            this.stxttcrmrivals_no.UserPas = null;
            this.stxttcrmrivals_no.Where = null;
            // 
            // lbltcrmrivals_company
            // 
            this.lbltcrmrivals_company.AutoSize = true;
            this.lbltcrmrivals_company.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltcrmrivals_company.Location = new System.Drawing.Point(12, 84);
            this.lbltcrmrivals_company.Name = "lbltcrmrivals_company";
            this.lbltcrmrivals_company.Size = new System.Drawing.Size(91, 14);
            this.lbltcrmrivals_company.TabIndex = 647;
            this.lbltcrmrivals_company.Text = "对手公司名称";
            // 
            // lbltcrmrivals_threatstate
            // 
            this.lbltcrmrivals_threatstate.AutoSize = true;
            this.lbltcrmrivals_threatstate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltcrmrivals_threatstate.Location = new System.Drawing.Point(293, 51);
            this.lbltcrmrivals_threatstate.Name = "lbltcrmrivals_threatstate";
            this.lbltcrmrivals_threatstate.Size = new System.Drawing.Size(63, 14);
            this.lbltcrmrivals_threatstate.TabIndex = 646;
            this.lbltcrmrivals_threatstate.Text = "威胁等级";
            // 
            // lbltcrmrivals_employe
            // 
            this.lbltcrmrivals_employe.AutoSize = true;
            this.lbltcrmrivals_employe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltcrmrivals_employe.Location = new System.Drawing.Point(293, 82);
            this.lbltcrmrivals_employe.Name = "lbltcrmrivals_employe";
            this.lbltcrmrivals_employe.Size = new System.Drawing.Size(63, 14);
            this.lbltcrmrivals_employe.TabIndex = 644;
            this.lbltcrmrivals_employe.Text = "公司法人";
            // 
            // lbltcrmrivals_no
            // 
            this.lbltcrmrivals_no.AutoSize = true;
            this.lbltcrmrivals_no.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbltcrmrivals_no.Location = new System.Drawing.Point(12, 53);
            this.lbltcrmrivals_no.Name = "lbltcrmrivals_no";
            this.lbltcrmrivals_no.Size = new System.Drawing.Size(35, 14);
            this.lbltcrmrivals_no.TabIndex = 643;
            this.lbltcrmrivals_no.Text = "单号";
            // 
            // ntxtcrmrivals_threatstate
            // 
            this.ntxtcrmrivals_threatstate.AllowDrop = true;
            this.ntxtcrmrivals_threatstate.ComboBoxHeight = 17;
            this.ntxtcrmrivals_threatstate.DropDownHeight = 138;
            this.ntxtcrmrivals_threatstate.DropDownWidth = 121;
            this.ntxtcrmrivals_threatstate.FormattingEnabled = true;
            this.ntxtcrmrivals_threatstate.ItemDropDownHeight = 17;
            this.ntxtcrmrivals_threatstate.Location = new System.Drawing.Point(362, 48);
            this.ntxtcrmrivals_threatstate.Name = "ntxtcrmrivals_threatstate";
            this.ntxtcrmrivals_threatstate.Size = new System.Drawing.Size(165, 23);
            this.ntxtcrmrivals_threatstate.TabIndex = 657;
            // 
            // txttcrmrivals_company
            // 
            this.txttcrmrivals_company.CausesValidation = false;
            this.txttcrmrivals_company.Location = new System.Drawing.Point(100, 81);
            this.txttcrmrivals_company.Name = "txttcrmrivals_company";
            this.txttcrmrivals_company.Size = new System.Drawing.Size(167, 23);
            this.txttcrmrivals_company.TabIndex = 687;
            // 
            // txttcrmrivals_employe
            // 
            this.txttcrmrivals_employe.CausesValidation = false;
            this.txttcrmrivals_employe.Location = new System.Drawing.Point(360, 81);
            this.txttcrmrivals_employe.Name = "txttcrmrivals_employe";
            this.txttcrmrivals_employe.Size = new System.Drawing.Size(167, 23);
            this.txttcrmrivals_employe.TabIndex = 688;
            // 
            // frmBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 349);
            this.Controls.Add(this.txttcrmrivals_employe);
            this.Controls.Add(this.txttcrmrivals_company);
            this.Controls.Add(this.ntxtcrmrivals_threatstate);
            this.Controls.Add(this.stxttcrmrivals_no);
            this.Controls.Add(this.lbltcrmrivals_company);
            this.Controls.Add(this.lbltcrmrivals_threatstate);
            this.Controls.Add(this.lbltcrmrivals_employe);
            this.Controls.Add(this.lbltcrmrivals_no);
            this.Controls.Add(this.tlsTs);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmBrow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件输入";
            this.Load += new System.EventHandler(this.frmBrow_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBrow_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBrow_KeyDown);
            this.Controls.SetChildIndex(this.tlsTs, 0);
            this.Controls.SetChildIndex(this.stxGridSelect, 0);
            this.Controls.SetChildIndex(this.stxGridSelect1, 0);
            this.Controls.SetChildIndex(this.stxGridSelect2, 0);
            this.Controls.SetChildIndex(this.stxGridSelect3, 0);
            this.Controls.SetChildIndex(this.stxGridSelect4, 0);
            this.Controls.SetChildIndex(this.dteGridDateTime, 0);
            this.Controls.SetChildIndex(this.lbltcrmrivals_no, 0);
            this.Controls.SetChildIndex(this.lbltcrmrivals_employe, 0);
            this.Controls.SetChildIndex(this.lbltcrmrivals_threatstate, 0);
            this.Controls.SetChildIndex(this.lbltcrmrivals_company, 0);
            this.Controls.SetChildIndex(this.stxttcrmrivals_no, 0);
            this.Controls.SetChildIndex(this.ntxtcrmrivals_threatstate, 0);
            this.Controls.SetChildIndex(this.txttcrmrivals_company, 0);
            this.Controls.SetChildIndex(this.txttcrmrivals_employe, 0);
            this.tlsTs.ResumeLayout(false);
            this.tlsTs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
