/*
 * Base dialog that builds its condition inputs from server data when it loads. OnLoad requests the
 * InputControlsStyles function from the shared web service. For each style row whose StylesCode
 * equals InputControlsStylesCode, it adds a caption label and a drop-down list, stacked 32 pixels
 * apart. Each list is bound to the table named in the row's DataSource column and is named after
 * its FieldName, so FindControl can look it up. StaticVariable.sZENLEREXWebService must be set
 * before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZENLEREX.Win.Common;
using ZENLEREX.Win.UserControl;

namespace ZENLEREX.Win.Frm
{
    public class FrmQueryConditionInput : Form
    {
        protected Button OkButton = new Button();
        protected Button DefaultButton = new Button();
        public string InputControlsStylesCode { get; set; }
        public bool StateExplain { get; set; }

        public FrmQueryConditionInput()
        {
            OkButton.Text = "确定";
            OkButton.Location = new System.Drawing.Point(256, 192);
            Controls.Add(OkButton);
            Controls.Add(DefaultButton);
        }

        protected override void OnLoad(EventArgs e)
        {
            DataSet outdataset;
            StaticVariable.sZENLEREXWebService.Execute(new AccessDataSet().CreatInDataSet("InputControlsStyles"), out outdataset);
            int top = 16;
            // With three matching rows the lists sit at tops 16, 48 and 80, and each label is 3
            // pixels lower to line up with its list's text.
            foreach (DataRow row in outdataset.Tables["InputControlsStyles"].Select("StylesCode = '" + InputControlsStylesCode + "'"))
            {
                Label label = new Label();
                label.Text = row["Caption"].ToString();
                label.SetBounds(16, top + 3, 80, 20);
                DataTable source = outdataset.Tables[row["DataSource"].ToString()];
                InputComboBox combo = new InputComboBox();
                combo.Name = row["FieldName"].ToString();
                combo.SetBounds(100, top, 220, 20);
                // The source's first column is the stored value and its second the shown text, so
                // every source table needs at least two columns.
                combo.ValueMember = source.Columns[0].ColumnName;
                combo.DisplayMember = source.Columns[1].ColumnName;
                combo.DataSource = new DataView(source);
                Controls.Add(label);
                Controls.Add(combo);
                top += 32;
            }
            // Called after the lists are added, so Load handlers already see them.
            base.OnLoad(e);
        }

        /// <summary>
        /// Searches only direct children by Name and returns null when none matches.
        /// </summary>
        public Control FindControl(string name)
        {
            return Controls[name];
        }
    }
}
