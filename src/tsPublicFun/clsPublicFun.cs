/*
 * Static helpers shared by the forms: a background colour, the product database name from
 * appSettings, a message box titled with the application's product name, and GetDataTable.
 * GetDataTable runs a query through the provider factory and connection string that the
 * "ProConnection" configuration entry names.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace tsPublicFun
{
    /// <summary>
    /// 公用函数：颜色、消息框、数据库
    /// </summary>
    public static class clsPublicFun
    {
        /// <summary>
        /// 窗体背景色
        /// </summary>
        public static Color PictureColor = SystemColors.Control;

        /// <summary>
        /// 产品数据库名称 (appSettings "ProDatabase")
        /// </summary>
        public static string ProDatabase
        {
            // AppSettings returns null when the key is absent.
            get { return ConfigurationManager.AppSettings["ProDatabase"]; }
        }

        public static DialogResult MessageBoxShow(string strText, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(strText, Application.ProductName, buttons, icon);
        }

        #region 数据库
        /// <summary>
        /// Runs a SELECT through the provider that connectionStrings "ProConnection" names; an error is thrown.
        /// </summary>
        public static DataTable GetDataTable(string strSql)
        {
            // The provider is looked up by its invariant name on each call, so a change to the
            // configured provider takes effect without other code changing.
            ConnectionStringSettings conSetting = ConfigurationManager.ConnectionStrings["ProConnection"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(conSetting.ProviderName);
            DataTable dtbl = new DataTable();

            // The connection is never opened here; DbDataAdapter.Fill opens a closed connection
            // and closes it again, and using disposes it even when Fill throws.
            using (DbConnection con = factory.CreateConnection())
            {
                con.ConnectionString = conSetting.ConnectionString;
                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = con.CreateCommand();
                da.SelectCommand.CommandText = strSql;
                da.Fill(dtbl);
            }

            return dtbl;
        }
        #endregion
    }
}
