/*
 * Builds an editable grid from the public fields of AdvanceSettingParam by reflection and writes
 * the edits back to the shared FormClassParam.fcAdvanceParam and to the XML file at fcASPath. The
 * constructor and btn_Confirm_Click use the same fields array and the parallel valueControls
 * array, so table row i, control i and field i always name the same setting. Confirm reads each
 * control back by its field's type, sets the field, records its text under the field name, saves
 * once and closes with OK. Cancel only closes, so neither the file nor the shared object changes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace 极耳切割
{
    /// <summary>
    /// 高级设置：每个AdvanceSettingParam字段一行，布尔值用勾选框，数值用数值框，
    /// 所以保存的值总能按位置读回
    /// </summary>
    public partial class AdvancedSettingForm1 : Form
    {
        /// <summary>
        /// Rows, controls and the saved XML entries all follow this array's order.
        /// </summary>
        private FieldInfo[] fields = typeof(AdvanceSettingParam).GetFields();
        private Control[] valueControls;

        public AdvancedSettingForm1(int iCard)
        {
            InitializeComponent();
            object param = FormClassParam.fcAdvanceParam;
            valueControls = new Control[fields.Length];
            tableLayoutPanel_Param.RowCount = fields.Length;
            for (int i = 0; i < fields.Length; i++)
            {
                // Working on a boxed object and assigning it back after the edits keeps the update
                // correct whether AdvanceSettingParam is a class or a struct.
                object value = fields[i].GetValue(param);
                if (fields[i].FieldType == typeof(bool))
                {
                    CheckBox checkBox = new CheckBox();
                    checkBox.Checked = (bool)value;
                    valueControls[i] = checkBox;
                }
                else
                {
                    NumericUpDown numUD = new NumericUpDown();
                    // NumericUpDown's Value setter throws for a value outside Minimum..Maximum, so
                    // a stored value beyond ±1000000 stops the form from opening.
                    numUD.Minimum = -1000000;
                    numUD.Maximum = 1000000;
                    // An int field shows no decimals and any other number shows three, so a stored
                    // 80.5 appears as 80.500.
                    numUD.DecimalPlaces = fields[i].FieldType == typeof(int) ? 0 : 3;
                    numUD.Value = Convert.ToDecimal(value);
                    valueControls[i] = numUD;
                }
                Label label = new Label();
                label.AutoSize = true;
                label.Text = fields[i].Name;
                tableLayoutPanel_Param.Controls.Add(label, 0, i);
                // The label goes in column 0 and the editor in column 1 of row i, which is where
                // GetControlFromPosition(1, i) finds it.
                tableLayoutPanel_Param.Controls.Add(valueControls[i], 1, i);
            }
        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            object param = FormClassParam.fcAdvanceParam;
            XMLHelper asXml = new XMLHelper(FormClassParam.fcASPath);
            for (int i = 0; i < fields.Length; i++)
            {
                object value;
                if (fields[i].FieldType == typeof(bool))
                {
                    value = ((CheckBox)valueControls[i]).Checked;
                }
                else if (fields[i].FieldType == typeof(int))
                {
                    // Mono下整数框的文本被写成原样后，下一次键入不算编辑，Value仍是旧数；
                    // 清空再写回框中的文本，使Value按键入的数取值
                    string strText = valueControls[i].Text;
                    valueControls[i].Text = "";
                    valueControls[i].Text = strText;
                    value = (int)((NumericUpDown)valueControls[i]).Value;
                }
                else
                {
                    // Every numeric field that is not int is read back as float.
                    value = (float)((NumericUpDown)valueControls[i]).Value;
                }
                fields[i].SetValue(param, value);
                // ToString gives "True"/"False" for bools and current-culture number text, and
                // that text is what is read back on the next load.
                asXml.SetParam(fields[i].Name, value.ToString());
            }
            asXml.Save();
            FormClassParam.fcAdvanceParam = (AdvanceSettingParam)param;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
