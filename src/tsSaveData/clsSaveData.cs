/*
 * Holds an ordered list of query fields, each tied to a form control, an operator, an empty value
 * and a caption. AddFields appends fields. RebindControl must then run before GetWhere or
 * SetDefaultData, because it sets Cbo, which tsNumber fields read. GetWhere reads each control and
 * appends a condition for every field whose value differs from its empty value. SetDefaultData
 * puts each control back to empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace tsSaveData
{
    /// <summary>
    /// 保存数据类：字段、控件绑定、默认值与查询条件
    /// </summary>
    public class clsSaveData
    {
        public enum tsFieldType
        {
            tsChar,
            tsNumber
        }

        /// <summary>
        /// Cbo is null until RebindControl runs, and stays null for a control that is not a
        /// ComboBox.
        /// </summary>
        private class clsField
        {
            public string Name;
            public tsFieldType FieldType;
            public Control Ctl;
            public string Operator;
            public object EmptyValue;
            public string Caption;
            public ComboBox Cbo;
        }

        /// <summary>
        /// Fields appear in GetWhere in the order AddFields added them.
        /// </summary>
        private List<clsField> mFields = new List<clsField>();

        public string Table = "";

        #region 字段
        public void AddFields(string strField, tsFieldType fieldType, Control ctl, string strOperator, string strPara1, string strPara2, string strPara3, object objPara, int intPara1, int intPara2, object objEmptyValue, Label lbl, string strCaption, int intOrder, int intPara3, int intColumn)
        {
            clsField fld = new clsField();
            fld.Name = strField;
            fld.FieldType = fieldType;
            fld.Ctl = ctl;
            fld.Operator = strOperator;
            fld.EmptyValue = objEmptyValue;
            fld.Caption = strCaption;
            mFields.Add(fld);
        }

        /// <summary>
        /// Joins each field to its control: text for tsChar, the selected value of a combo box for tsNumber.
        /// </summary>
        public string RebindControl()
        {
            // Stops at the first unreadable field and returns its caption; fields after it keep
            // their old Cbo.
            foreach (clsField fld in mFields)
            {
                fld.Cbo = fld.Ctl as ComboBox;

                if (fld.Ctl == null || (fld.FieldType == tsFieldType.tsNumber && fld.Cbo == null))
                {
                    return "[" + fld.Caption + "] 的控件无法读取";
                }
            }

            return "0";
        }

        /// <summary>
        /// A tsChar value is trimmed, so " O'Brien " becomes "O'Brien".
        /// </summary>
        private string GetValue(clsField fld)
        {
            if (fld.FieldType == tsFieldType.tsChar)
            {
                return fld.Ctl.Text.Trim();
            }

            // With no selection, the empty value's text is returned, so GetWhere skips the field.
            return fld.Cbo.SelectedIndex == -1 ? Convert.ToString(fld.EmptyValue) : Convert.ToString(fld.Cbo.SelectedValue);
        }
        #endregion

        #region 默认值
        public string SetDefaultData()
        {
            try
            {
                foreach (clsField fld in mFields)
                {
                    if (fld.FieldType == tsFieldType.tsChar)
                    {
                        // Convert.ToString of a null empty value gives "", so the box is cleared.
                        fld.Ctl.Text = Convert.ToString(fld.EmptyValue);
                    }
                    else
                    {
                        // A bound combo moves its list's position back to a row on the first -1.
                        fld.Cbo.SelectedIndex = -1;
                        fld.Cbo.SelectedIndex = -1;
                    }
                }

                return "0";
            }
            catch (Exception ex)
            {
                // The message is returned, not thrown, so tlsTsItemClicked shows it in an error
                // box.
                return ex.Message;
            }
        }
        #endregion

        #region 查询条件
        /// <summary>
        /// "1", then " and " and a condition for each field whose value is not its empty value.
        /// </summary>
        public string GetWhere()
        {
            // Starting with "1" lets every condition be prefixed with " and ", and leaves "1" when
            // nothing is filled.
            string strWhere = "1";

            foreach (clsField fld in mFields)
            {
                string strValue = GetValue(fld);

                // The empty value is compared as text, the same way GetValue produces it.
                if (strValue == Convert.ToString(fld.EmptyValue))
                {
                    continue;
                }

                if (fld.FieldType == tsFieldType.tsChar)
                {
                    // Quotes are doubled and then wrapped: "O'Brien" with like becomes
                    // '%O''Brien%', and R00 becomes '%R00%'.
                    strValue = strValue.Replace("'", "''");
                    strValue = fld.Operator == "like" ? "'%" + strValue + "%'" : "'" + strValue + "'";
                }

                // tsNumber values go in unquoted, for example " and tcrmrivals_threatstate = 2".
                strWhere += " and " + fld.Name + " " + fld.Operator + " " + strValue;
            }

            return strWhere;
        }
        #endregion
    }
}
