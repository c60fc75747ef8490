/*
 * Opens frmBrow modally through Run, acts on it from a callback posted once it is shown, and
 * checks the Where it hands back. A static constructor rebuilds the database file from schema.sql
 * and seeds three rivals, inserted out of order. A timer records the string fields of any message
 * box into mMessages and closes it. The helpers reach the protected toolbar and key handlers
 * through reflection, as a click or key press would.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tsCrmrivalsUI;
using tsMultiColumnComboBoxEx;
using tsSelectText;
using Xunit;

namespace tsCrmrivalsUI.Tests
{
    /// <summary>
    /// Drives frmBrow as a calling screen does, over a database made from src/schema.sql.
    /// </summary>
    public class frmBrowTests
    {
        /// <summary>
        /// Runs once before the first test, so every run starts from a new database file.
        /// </summary>
        static frmBrowTests()
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ProConnection"];
            // The file to delete is read from the "Data Source" part of the configured connection
            // string.
            File.Delete(new DbConnectionStringBuilder { ConnectionString = cs.ConnectionString }["Data Source"].ToString());
            Execute(File.ReadAllText("schema.sql"));
            // Inserted as R003, R001, R002, so a sorted lookup result (R001, R002, R003) shows the
            // order comes from the query, not from insertion.
            foreach (object[] rival in new[] { new object[] { "R003", 2, "丙公司" }, new object[] { "R001", 1, "甲公司" }, new object[] { "R002", 2, "乙公司" } })
            {
                Execute("insert into tcrmrivals (tcrmrivals_no, tcrmrivals_threatstate, tcrmrivals_company) values (@p0, @p1, @p2)", rival);
            }
        }

        /// <summary>
        /// Unlike Fill, ExecuteNonQuery needs the connection opened explicitly.
        /// </summary>
        private static void Execute(string strSql, params object[] values)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ProConnection"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(cs.ProviderName);
            using (DbConnection con = factory.CreateConnection())
            {
                con.ConnectionString = cs.ConnectionString;
                con.Open();
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = strSql;
                // Values are bound by position as @p0, @p1, and so on, matching the placeholders
                // in the insert.
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter par = cmd.CreateParameter();
                    par.ParameterName = "@p" + i;
                    par.Value = values[i];
                    cmd.Parameters.Add(par);
                }
                cmd.ExecuteNonQuery();
            }
        }

        #region 打开
        [Fact]
        public void Open_ListsThreatLevelsInSeqOrder_FieldsEmpty_ShowsOkRestoreLeave()
        {
            Run("1", frm =>
            {
                clsMultiColumnComboBoxEx cbo = Ctl<clsMultiColumnComboBoxEx>(frm, "ntxtcrmrivals_threatstate");
                // GetItemText gives each item's display text, so the check is on what the user
                // sees, in list order.
                Assert.Equal(new[] { "低", "中", "高" }, cbo.Items.Cast<object>().Select(cbo.GetItemText));
                Assert.Equal(-1, cbo.SelectedIndex);
                foreach (string strName in new[] { "stxttcrmrivals_no", "ntxtcrmrivals_threatstate", "txttcrmrivals_company", "txttcrmrivals_employe" })
                {
                    Assert.Equal("", Ctl<Control>(frm, strName).Text);
                }
                ToolStrip tls = Ctl<ToolStrip>(frm, "tlsTs");
                // Items that are hidden or have empty text are left out of the comparison.
                Assert.Equal(new[] { "确定", "还原默认值", "离开" }, tls.Items.Cast<ToolStripItem>().Where(i => i.Available && i.Text != "").Select(i => i.Text));
                Assert.NotNull(tls.Items["tlsTsOk"].Image);
            });
        }

        [Fact]
        public void DatabaseUnreadable_ShowsMessage_LoadStops()
        {
            // Renaming the table makes loading fail. The assertions expect SaveDataCls to stay
            // null and the lookup's FrmID to stay "", which shows the load stopped early.
            Execute("alter table code rename to code_x");
            try
            {
                Run("1", frm =>
                {
                    Assert.Null(frm.SaveDataCls);
                    Assert.Equal("", Ctl<clsSelectText>(frm, "stxttcrmrivals_no").FrmID);
                });
            }
            finally
            {
                // Restored in finally, so a failing assertion does not leave later tests without
                // the table.
                Execute("alter table code_x rename to code");
            }
            Assert.Contains(mMessages, m => m != null && m.Contains("no such table: code"));

            // With tcrmrivals gone, the lookup's drop-down query fails; OnDropDown shows the error
            // and returns without filling the menu.
            Execute("alter table tcrmrivals rename to tcrmrivals_x");
            try
            {
                Run("1", frm => Ctl<clsSelectText>(frm, "stxttcrmrivals_no").DroppedDown = true);
            }
            finally
            {
                Execute("alter table tcrmrivals_x rename to tcrmrivals");
            }
            Assert.Contains(mMessages, m => m != null && m.Contains("no such table: tcrmrivals"));
        }
        #endregion

        #region 确定
        [Fact]
        public void Ok_HandsBackWhereOfFilledFields()
        {
            string strWhere = Run("1", frm =>
            {
                Ctl<Control>(frm, "stxttcrmrivals_no").Text = "R00";
                // Index 1 is expected to carry value 2, which appears unquoted in the Where; the
                // empty company field adds no condition.
                Ctl<ComboBox>(frm, "ntxtcrmrivals_threatstate").SelectedIndex = 1;
                // The value is trimmed and its quote doubled before it reaches the Where.
                Ctl<Control>(frm, "txttcrmrivals_employe").Text = " O'Brien ";
                Click(frm, "tlsTsOk");
            });
            Assert.Equal("1 and tcrmrivals_no like '%R00%' and tcrmrivals_threatstate = 2 and tcrmrivals_employe like '%O''Brien%'", strWhere);
        }

        [Fact]
        public void Keys_OnlyShownButtonsAnswer_F9WithAllEmptyGivesOne()
        {
            string strWhere = Run("tcrmrivals_threatstate = 2", frm =>
            {
                // F2 is expected to match no shown button, so nothing happens and the form stays
                // open.
                Key(frm, Keys.F2);
                Assert.False(frm.IsDisposed);
                Key(frm, Keys.F9);
                Assert.True(frm.IsDisposed);
            });
            // With all fields empty, 确定 hands back "1" in place of the caller's
            // "tcrmrivals_threatstate = 2".
            Assert.Equal("1", strWhere);
        }
        #endregion

        #region 离开
        [Fact]
        public void Leave_HandsBackOne()
        {
            Assert.Equal("1", Run("tcrmrivals_threatstate = 2", frm =>
            {
                // Typed text is discarded on leaving; the expected Where is still "1".
                Ctl<Control>(frm, "txttcrmrivals_company").Text = "甲";
                Click(frm, "tlsTsClose");
            }));
        }

        [Fact]
        public void Leave_EscAndCloseBox_HandBackOne()
        {
            Assert.Equal("1", Run("tcrmrivals_threatstate = 2", frm =>
            {
                // Escape maps to "[ESC]" in FormKey, which the 离开 button's tooltip is expected to
                // end with.
                Key(frm, Keys.Escape);
                Assert.True(frm.IsDisposed);
            }));
            // Closing from the close box is expected to hand back "1" as well.
            Assert.Equal("1", Run("tcrmrivals_threatstate = 2", frm => frm.Close()));
        }
        #endregion

        #region 还原默认值
        [Fact]
        public void Restore_EmptiesEveryField()
        {
            string strWhere = Run("1", frm =>
            {
                foreach (string strName in new[] { "stxttcrmrivals_no", "txttcrmrivals_company", "txttcrmrivals_employe" })
                {
                    Ctl<Control>(frm, strName).Text = "R";
                }
                ComboBox cbo = Ctl<ComboBox>(frm, "ntxtcrmrivals_threatstate");
                cbo.SelectedIndex = 2;
                // 还原默认值 runs SetDefaultData, which clears the combo's selection and every text
                // box.
                Click(frm, "tlsTsClear");
                Assert.Equal(-1, cbo.SelectedIndex);
                Assert.Equal("", Ctl<Control>(frm, "txttcrmrivals_company").Text);
                // After the restore, every field equals its empty value, so 确定 gives "1".
                Click(frm, "tlsTsOk");
            });
            Assert.Equal("1", strWhere);
        }
        #endregion

        #region 单号
        private static IEnumerable<string> DropDown(clsSelectText stxt)
        {
            // Setting DroppedDown runs OnDropDown, which queries and fills DtblData; the numbers
            // come back in the query's order.
            stxt.DroppedDown = true;
            return stxt.DtblData.Rows.Cast<DataRow>().Select(r => (string)r["tcrmrivals_no"]).ToList();
        }

        [Fact]
        public void Lookup_ListsRivalsOfCallersWhere_PickFillsBox()
        {
            string strWhere = Run("1", frm =>
            {
                clsSelectText stxt = Ctl<clsSelectText>(frm, "stxttcrmrivals_no");
                Assert.Equal(new[] { "R001", "R002", "R003" }, DropDown(stxt));
                // The menu is private, so it is read by reflection to pick an item as a user
                // would.
                ContextMenuStrip mnu = (ContextMenuStrip)typeof(clsSelectText).GetField("mnuSelect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stxt);
                // Raising ItemClicked sets the box's text to the item's Tag, the value field; item
                // 1 is R002.
                Invoke(mnu, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(mnu.Items[1]));
                Assert.Equal("R002", stxt.Text);
                Click(frm, "tlsTsOk");
            });
            Assert.Equal("1 and tcrmrivals_no like '%R002%'", strWhere);
            // The caller's Where reaches the lookup's query, so only the two rivals with threat
            // state 2 are listed.
            Run("tcrmrivals_threatstate = 2", frm => Assert.Equal(new[] { "R002", "R003" }, DropDown(Ctl<clsSelectText>(frm, "stxttcrmrivals_no"))));
        }
        #endregion

        #region 辅助
        /// <summary>
        /// xUnit builds a new instance for each test, so messages from one test do not carry into
        /// the next.
        /// </summary>
        private readonly List<string> mMessages = new List<string>();

        /// <summary>
        /// Opens the dialog as a caller does, runs act once it is shown, and returns the Where it hands back.
        /// Any other form that opens (a message box) has its text recorded and is closed.
        /// </summary>
        private string Run(string strWhere, Action<frmBrow> act)
        {
            frmBrow frm = new frmBrow();
            frm.Where = strWhere;
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread inside the modal loop, every 200 ms, so
            // it can close message boxes that would otherwise block the test.
            Timer tmr = new Timer { Interval = 200 };
            tmr.Tick += delegate
            {
                // ToList copies the collection first, because closing a form changes OpenForms
                // during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (box == frm) continue;
                    // Each string field declared on the box's own type is recorded, so a test can
                    // look for its text.
                    foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (fi.FieldType == typeof(string)) mMessages.Add((string)fi.GetValue(box));
                    }
                    box.Close();
                }
            };
            frm.Shown += delegate
            {
                // BeginInvoke posts the action, so it runs after Shown has returned and the form
                // is fully on screen.
                frm.BeginInvoke(new MethodInvoker(delegate
                {
                    // Failures are caught so the dialog still closes and ShowDialog returns; the
                    // failure is rethrown after that.
                    try { act(frm); }
                    catch (Exception ex) { failure = ex; }
                    // Closed only if the action left it open, so closing twice is avoided.
                    if (!frm.IsDisposed) frm.Close();
                }));
            };
            tmr.Start();
            frm.ShowDialog();
            tmr.Dispose();
            if (failure != null) throw new Exception(failure.Message, failure);
            // Read after ShowDialog returns, which is when a calling screen would read it.
            return frm.Where;
        }

        private static T Ctl<T>(Form frm, string strName) where T : Control
        {
            // Searches nested controls too; with no match, indexing [0] throws.
            return (T)frm.Controls.Find(strName, true)[0];
        }

        private static void Invoke(object target, Type type, string strMethod, EventArgs e)
        {
            // OnItemClicked and OnKeyDown are protected, so they are called through reflection.
            type.GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        private static void Click(Form frm, string strButton)
        {
            ToolStrip tls = Ctl<ToolStrip>(frm, "tlsTs");
            // Raises the toolbar's ItemClicked for the named item as a real click would, even
            // though the form may not have focus.
            Invoke(tls, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(tls.Items[strButton]));
        }

        private static void Key(Form frm, Keys key)
        {
            // Raises the form's KeyDown with the bare key, so Alt and the other modifiers are not
            // set.
            Invoke(frm, typeof(Control), "OnKeyDown", new KeyEventArgs(key));
        }
        #endregion
    }
}
