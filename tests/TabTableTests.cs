/*
 * Drives the card settings page (UserControl_JiPianSetting) the way a user would. The first test
 * loads the card sheet from Excel and edits cells so that dependent columns recompute. It then
 * generates, reverses and deletes rows, calibrates the coder multiplier, and confirms. Confirming
 * saves the workbook, card XMLs and log, and a reload must drop unconfirmed edits. The second test
 * checks that the stored begin section rotates the machine list. Private controls are reached
 * through TestProgram.Field. Confirm finishes on a worker thread, so the test pumps messages until
 * the button is enabled again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class TabTableTests
    {
        [Fact]
        public void LoadsEditsGeneratesCalibratesAndSavesTheCardsSheet()
        {
            string dir;
            // The log line is written before MainForm reads the card folders, so card 1's page can
            // list it at start.
            MainForm form = TestProgram.Start(out dir, d => File.WriteAllText(TestProgram.CardFolder(d, 1) + "/Log.txt", "2026-12-01 08:00:00 | 1000\n"));
            // Card 1's page lists its calibration log from the start.
            ListView log1 = TestProgram.Field<ListView>(TestProgram.Field<UserControl_JiPianSetting[]>(form, "jpSettings")[1], "listView_Detail");
            Assert.Equal("1000", log1.Items[0].SubItems[1].Text.Trim());
            // MainForm sets both path parts while loading.
            string xlsx = FormClassParam.fcLastPath + FormClassParam.fcExcelPath;
            UserControl_JiPianSetting page = TestProgram.Show(new UserControl_JiPianSetting());
            // The page is bound to card 0 and reads the same workbook the main window uses.
            page.InitParam(0, form.eh, xlsx);
            DataGridView grid = TestProgram.Field<DataGridView>(page, "DGView");
            // Reads one column as text across all rows.
            Func<int, string[]> column = c => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString()).ToArray();
            Assert.Equal(new[] { "30", "31", "32", "33", "34" }, column(5));
            Assert.NotNull(TestProgram.Field<PictureBox>(page, "picBox_JiErSize").Image);

            // Edits as the grid makes them: a click on the cell, typing, then a move to another row.
            Action<int, int, string> edit = (cell, row, text) =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[cell];
                // OnCellClick is protected, so it is called through reflection; the page's own
                // cell-click handling then runs as it would on a real click.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell, row) });
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                // Moving to the next row commits the edit, which is what triggers the recompute,
                // so the edited row must not be the last row.
                grid.CurrentCell = grid.Rows[row + 1].Cells[cell];
            };
            // A new bottom width recomputes the gap and the side angle: atan(2 × 20 / (32 − 20 − 1 − 1)).
            edit(5, 0, "32");
            Assert.Equal("28", grid.Rows[0].Cells[2].Value.ToString());
            Assert.Equal("75.96", grid.Rows[0].Cells[6].Value.ToString());
            // The angle back to the top width takes the bottom radii off too: 32 − 1 − 1 − 40 / tan.
            edit(6, 0, "75.96");
            // 40 / tan 75.96° ≈ 10.00, so 32 − 1 − 1 − 10.00 = 20.00, shown with two decimals.
            Assert.Equal("20.00", grid.Rows[0].Cells[4].Value.ToString());

            // Three tabs grown by 1 mm each from the edited first tab, reversed, then the first
            // deleted.
            TestProgram.Field<ComboBox>(page, "cbx_JiErCount").SelectedIndex = 2;
            TestProgram.Field<NumericUpDown>(page, "numUD_WidthGrowing").Value = 1;
            TestProgram.Field<Button>(page, "btn_Create").PerformClick();
            Assert.Equal(new[] { "32", "33", "34" }, column(5));
            // Column 1 also grows by 1 per tab, alongside the bottom width.
            Assert.Equal(new[] { "60", "61", "62" }, column(1));
            TestProgram.Field<Button>(page, "btn_Reverse").PerformClick();
            Assert.Equal(new[] { "34", "33", "32" }, column(5));
            TestProgram.Field<Button>(page, "btn_DeleteSelected").PerformClick();
            // Numbering restarts at 1 after the deletion.
            Assert.Equal(new[] { "1", "2" }, column(0));
            Assert.Equal(new[] { "33", "32" }, column(5));
            // Kept for comparison after confirm and after the reload.
            string[] kept = column(5);

            // Begin section 1 is what later rotates the machine list.
            TestProgram.Field<ComboBox>(page, "cbx_BeginSection").SelectedIndex = 1;
            TestProgram.Field<CheckBox>(page, "chBox_UserJiEr").Checked = false;
            // 计算 without a measured length says so and keeps the multiplier.
            TestProgram.Field<NumericUpDown>(page, "numUD_RealityLen").Value = 0;
            bool warned = false;
            // Registered before the click, because the modal window blocks PerformClick until it
            // is closed.
            TestProgram.AnswerModal("MessageBoxForm", f => { warned = true; f.Close(); });
            TestProgram.Field<Button>(page, "btn_Count").PerformClick();
            Assert.True(warned);
            Assert.Equal(1018.592f, FormClassParam.fcMarkClass[0].jmcOtherSettingParam.fCoderMul);
            // 计算: the multiplier scales by theory 310 over the measured 320.
            TestProgram.Field<NumericUpDown>(page, "numUD_RealityLen").Value = 320;
            TestProgram.Field<Button>(page, "btn_Count").PerformClick();
            // Worked: 1018.592 × 310 / 320 ≈ 986.761.
            float mul = 1018.592f * (310f / 320f);
            Assert.Equal(mul, FormClassParam.fcMarkClass[0].jmcOtherSettingParam.fCoderMul);

            Button confirm = TestProgram.Field<Button>(page, "btn_Confirm");
            confirm.PerformClick();
            // Confirm stays disabled while it saves, so re-enabling marks the end of the save.
            TestProgram.Pump(() => confirm.Enabled);
            DataTable sheet = new ExcelHelper(xlsx).sheet1.ExportDataTable();
            Assert.Equal(kept, sheet.Rows.Cast<DataRow>().Select(r => r[5].ToString()));
            string card = TestProgram.CardFolder(dir, 0);
            // The values are the unchecked box, begin section 1 and the measured length 320.
            Assert.Equal(new[] { "False", "1", "320" }, new XMLHelper(card + "/JiPianParam.xml").ReadChildNode());
            // The third child of OtherSettingParam.xml holds the multiplier.
            Assert.Equal(mul.ToString(), new XMLHelper(card + "/OtherSettingParam.xml").ReadChildNode()[2]);
            // The new log line has the same " | value" form as the line prepared at start.
            Assert.EndsWith(" | " + mul, File.ReadAllLines(card + "/Log.txt").Last());
            Assert.Equal(mul.ToString(), TestProgram.Field<ListView>(page, "listView_Detail").Items[0].SubItems[1].Text.Trim());
            // The machine list starts at the begin section; the main window shows the saved sheet.
            Assert.Equal(new[] { kept[1], kept[0] }, FormClassParam.fcMarkClass[0].jmcJiErSizeParams.Select(p => p.fJierBottomWidth.ToString()));
            // Card 0's page in the main window now shows the two saved rows.
            Assert.Equal(2, TestProgram.Field<DataGridView>(TestProgram.Field<UserControl_JiPianSetting[]>(form, "jpSettings")[0], "DGView").Rows.Count);

            // 加载Excel drops edits that were not confirmed.
            TestProgram.Field<Button>(page, "btn_Create").PerformClick();
            // Generating three rows and then loading the sheet must bring back the confirmed two.
            TestProgram.Field<Button>(page, "btn_LoadExcel").PerformClick();
            Assert.Equal(kept, column(5));

            // Card 1's confirm lists its new log line first.
            page = TestProgram.Show(new UserControl_JiPianSetting());
            page.InitParam(1, form.eh, xlsx);
            // Card 1 computes with its own stored measured length, so the expected value is read
            // back from fcMarkClass[1].
            TestProgram.Field<Button>(page, "btn_Count").PerformClick();
            confirm = TestProgram.Field<Button>(page, "btn_Confirm");
            confirm.PerformClick();
            TestProgram.Pump(() => confirm.Enabled);
            ListView log = TestProgram.Field<ListView>(page, "listView_Detail");
            // The newest line comes first, then the prepared "1000".
            Assert.Equal(new[] { FormClassParam.fcMarkClass[1].jmcOtherSettingParam.fCoderMul.ToString(), "1000" }, log.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text.Trim()));
        }

        [Fact]
        public void BeginSectionRotatesTheMachineListAndEachTabKeepsItsOwnBackLine()
        {
            string dir;
            TestProgram.Start(out dir, d =>
            {
                // iBeginSection is set before MainForm starts, so the machine list is built
                // already rotated.
                XMLHelper xml = new XMLHelper(TestProgram.CardFolder(d, 0) + "/JiPianParam.xml");
                xml.SetParam("iBeginSection", "2");
                xml.Save();
            });
            JierMarkClass mark = FormClassParam.fcMarkClass[0];
            // Rows 2, 3, 4, 0, 1 of the sheet; every tab's pitch is 30 more than its bottom width.
            Assert.Equal(new[] { 32f, 33f, 34f, 30f, 31f }, mark.jmcJiErSizeParams.Select(p => p.fJierBottomWidth));
            Assert.Equal(new[] { 62f, 63f, 64f, 60f, 61f }, mark.jmcJiErSizeParams.Select(p => p.fTotalLen));
            // The back line stays 30 for every tab after rotation and is not carried over from the
            // tab before it.
            Assert.All(mark.jmcJiErSizeParams, p => Assert.Equal(30f, p.fJierBackLine));
        }
    }
}
