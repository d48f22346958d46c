/*
 * Copies accounts between two companies: the selections in the LYCompanyID and MBCompanyID combo
 * boxes become name/value rows of a condition table, which is sent to the web service under the
 * "Cwzz_AccCodeCopy_Import" command. A first returned cell of "0" is reported as success; any
 * other value is reported as the target company already having accounts, and either way the form
 * closes. A failed call shows the service's exception message and leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZENLEREX.Win.Common;
using ZENLEREX.Win.UserControl;

using ZENLEREX.Win.Frm;
namespace ZENLEREX.Client.Cwzz
{
    /// <summary>
    /// 科目复制
    /// </summary>
    public class Cwzz_AccCodeCopy : FrmQueryConditionInput
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        public Cwzz_AccCodeCopy()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form disposes its own controls after this form's components container.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // OkButton
            // 
            this.OkButton.Name = "OkButton";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DefaultButton
            // 
            this.DefaultButton.Location = new System.Drawing.Point(16, 192);
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.Text = "默认";
            this.DefaultButton.Visible = false;
            // 
            // Cwzz_AccCodeCopy
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(346, 223);
            this.InputControlsStylesCode = "Cwzz_AccCodeCopy";
            this.Name = "Cwzz_AccCodeCopy";
            this.StateExplain = false;
            this.Load += new System.EventHandler(this.Cwzz_AccCodeCopy_Load);

        }
        #endregion


        private void OkButton_Click(object sender, EventArgs e)
        {

            // The cast throws InvalidCastException if the named control is not an InputComboBox.
            InputComboBox LYCompanyField = (InputComboBox)this.FindControl("LYCompanyID");
            InputComboBox MBCompanyField = (InputComboBox)this.FindControl("MBCompanyID");
            // Each row has the same four columns, so further conditions are added as more rows,
            // not more columns.
            DataTable conditiontable = new DataTable("CopyCondition");
            conditiontable.Columns.Add("Name");
            conditiontable.Columns.Add("Value");
            conditiontable.Columns.Add("FieldName");
            conditiontable.Columns.Add("DataType");

            DataRow datarow = conditiontable.NewRow();
            datarow["Name"] = "LYCompanyID";
            // With nothing selected, SelectedValue is null and ToString throws before any request
            // is sent.
            datarow["Value"] = LYCompanyField.SelectedValue.ToString();
            datarow["FieldName"] = "LYCompanyID";
            // Both values are passed with DataType "0".
            datarow["DataType"] = "0";
            conditiontable.Rows.Add(datarow);

            datarow = conditiontable.NewRow();
            datarow["Name"] = "MBCompanyID";
            datarow["Value"] = MBCompanyField.SelectedValue.ToString();
            datarow["FieldName"] = "MBCompanyID";
            datarow["DataType"] = "0";
            conditiontable.Rows.Add(datarow);

           AccessDataSet accessdata = new AccessDataSet();
           // The command name carried by this dataset selects the operation the service runs.
           DataSet indataset = accessdata.CreatInDataSet("Cwzz_AccCodeCopy_Import");
           indataset.Tables.Add(conditiontable);

           DataSet outdataset;
            if (StaticVariable.sZENLEREXWebService.Execute(indataset, out outdataset))
            {
                // Only the first column of the first row of ReturnTable is read as the status
                // code.
                if (outdataset.Tables["ReturnTable"].Rows[0][0].ToString() == "0")
                {
                    ZENLEREX.Win.Common.MessageWindow.Show("科目复制成功！", ZENLEREX.Win.Common.StaticVariable.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    ZENLEREX.Win.Common.MessageWindow.Show("\"目标公司\"已存在科目！", ZENLEREX.Win.Common.StaticVariable.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
               
            }
            else
            {
                // On failure the Exception table's Message is shown trimmed, and the form stays
                // open so the user can retry.
                ZENLEREX.Win.Common.MessageWindow.Show((outdataset.Tables["Exception"].Rows[0]["Message"].ToString().Trim()), ZENLEREX.Win.Common.StaticVariable.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing.
        /// </summary>
        private void Cwzz_AccCodeCopy_Load(object sender, EventArgs e)
        {
        
        }
    }
}
