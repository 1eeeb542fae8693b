/*
 * Checks the advanced-settings round trip on a fresh data folder. Editing three rows and pressing
 * Confirm must write one XML entry per field with the edited text, and reloading must restore the
 * values. A second form must show the saved value, and Cancel must leave both the file and the
 * shared parameters as they were.
 */
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class AdvancedSettingTests
    {
        [Fact]
        public void ConfirmSavesTheEditedValuesAndCancelSavesNothing()
        {
            string dir = TestProgram.NewDataFolder();
            // The dictionary is static, so it is cleared before InitParams so that entries left by
            // other tests do not carry over.
            FormClassParam.fcDicJierObj.Clear();
            FormClassParam.InitParams(dir);

            AdvancedSettingForm1 form = new AdvancedSettingForm1(0);
            // Showing the form creates its controls, so the table positions and PerformClick
            // behave as they do on screen.
            form.Show();
            TableLayoutPanel table = TestProgram.Field<TableLayoutPanel>(form, "tableLayoutPanel_Param");
            ((NumericUpDown)table.GetControlFromPosition(1, 0)).Value = 80.5m;
            ((CheckBox)table.GetControlFromPosition(1, 14)).Checked = true;
            // Typed into a whole-number box that showed 0.
            table.GetControlFromPosition(1, 10).Text = "3";
            TestProgram.Field<Button>(form, "btn_Confirm").PerformClick();

            string[] saved = new XMLHelper(FormClassParam.fcASPath).ReadChildNode();
            Assert.Equal(26, saved.Length);
            Assert.Equal(new[] { "80.5", "3", "True" }, new[] { saved[0], saved[10], saved[14] });
            // Replaced with a blank instance so the asserts below can only pass if the values came
            // back from the file.
            FormClassParam.fcAdvanceParam = new AdvanceSettingParam();
            FormClassParam.AdvancedSettingParamInit(FormClassParam.fcASPath);
            Assert.Equal(80.5f, FormClassParam.fcAdvanceParam.dPipelineSpeed);
            Assert.Equal(3, FormClassParam.fcAdvanceParam.iRejectsOverNum);
            Assert.True(FormClassParam.fcAdvanceParam.bCutOver);

            form = new AdvancedSettingForm1(0);
            form.Show();
            table = TestProgram.Field<TableLayoutPanel>(form, "tableLayoutPanel_Param");
            Assert.Equal(80.5m, ((NumericUpDown)table.GetControlFromPosition(1, 0)).Value);
            ((NumericUpDown)table.GetControlFromPosition(1, 0)).Value = 1;
            TestProgram.Field<Button>(form, "btn_Cancel").PerformClick();
            // The file still holds the first save, so Cancel wrote nothing.
            Assert.Equal(saved, new XMLHelper(FormClassParam.fcASPath).ReadChildNode());
            Assert.Equal(80.5f, FormClassParam.fcAdvanceParam.dPipelineSpeed);
        }
    }
}
