/*
 * Tests the power-follow page and the ladder dialog through their controls. The first test edits
 * card 0 and checks live labels and linked boxes, the save, the copy to card 1 and the ladder
 * dialog. The second checks the right-tab controls on a page that is never shown, and the third
 * loads stored values outside a box's range. The fourth saves the ladder dialog and rejects a bad
 * speed. Each test starts from TestProgram.Start's fresh data folder.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class PowerFollowTests
    {
        [Fact]
        public void EditsWithLiveLimitsSaveSetPowerSyncAndLadderDialog()
        {
            string dir;
            TestProgram.Start(out dir);
            UserControl_PowerFollowSetting page = TestProgram.Show(new UserControl_PowerFollowSetting());
            page.InitParam(0);

            TestProgram.Field<NumericUpDown>(page, "numUD_LJEnergy").Value = 0.3m;
            // The label follows the energy as it changes, before any save.
            Assert.Equal("P:12W(42%)", TestProgram.Field<Label>(page, "label_LJPower").Text);
            TestProgram.Field<NumericUpDown>(page, "numUD_LBH").Value = 5;
            // Setting the left base height also moves the right base height and the LSH box, and
            // the height-limit label follows.
            Assert.Equal(5m, TestProgram.Field<NumericUpDown>(page, "numUD_RBH").Value);
            Assert.Equal(13m, TestProgram.Field<NumericUpDown>(page, "numUD_LSH").Value);
            Assert.Equal("H:15mm", TestProgram.Field<Label>(page, "label_LJHLimit").Text);

            Button confirm = TestProgram.Field<Button>(page, "btn_Confirm");
            confirm.PerformClick();
            JierMarkClass mark = FormClassParam.fcMarkClass[0];
            // Saving also updates jmcListSetPower, whose item 1 is the LJ entry and carries the
            // new power as its maximum.
            Assert.Equal(0.3f, mark.jmcPowerFolParam.fLJEnergy);
            // SetPower: list item 1 (LJ) carries the new power.
            Assert.Equal(42.25f, mark.jmcListSetPower[1].fPowerMax);
            // Positions 6 and 22 of the saved file hold the new energy and the base height.
            string[] saved = new XMLHelper(TestProgram.CardFolder(dir, 0) + "/PowerFollowingParam.xml").ReadChildNode();
            Assert.Equal(new[] { "0.3", "5" }, new[] { saved[6], saved[22] });
            TestProgram.Pump(() => confirm.Enabled);
            Assert.True(confirm.Enabled);

            // 同步参数 copies card 0's settings onto card 1 once the warning is confirmed.
            TestProgram.AnswerModal("MessageBoxForm", f => f.DialogResult = DialogResult.OK);
            // The warning is answered with OK so the sync goes ahead and writes card 1's class and
            // file.
            TestProgram.Field<Button>(page, "btn_Sync").PerformClick();
            Assert.Equal(0.3f, FormClassParam.fcMarkClass[1].jmcPowerFolParam.fLJEnergy);
            Assert.Equal("0.3", new XMLHelper(TestProgram.CardFolder(dir, 1) + "/PowerFollowingParam.xml").ReadChildNode()[6]);

            // 阶梯参数 opens the ladder dialog on this card's values.
            string firstSpeed = null;
            TestProgram.AnswerModal("LadderParamForm", f =>
            {
                // The dialog fills its boxes after it opens, so the handler waits before reading
                // the first speed.
                TestProgram.Pump(() => TestProgram.Field<TextBox>(f.Controls[0], "tbx_Ladder1").Text != "", 2000);
                firstSpeed = TestProgram.Field<TextBox>(f.Controls[0], "tbx_Ladder1").Text;
                f.Close();
            });
            TestProgram.Field<Button>(page, "btn_LadderParam").PerformClick();
            Assert.Equal("10", firstSpeed);
        }

        [Fact]
        public void RightBaseHeightShowsTheRightTabsLimits()
        {
            string dir;
            TestProgram.Start(out dir);
            UserControl_PowerFollowSetting page = new UserControl_PowerFollowSetting();
            page.InitParam(0);
            // The left label is kept to show that editing the right tab leaves it unchanged.
            string ljEnergyLimit = TestProgram.Field<Label>(page, "label_LJEnergyLimit").Text;
            TestProgram.Field<NumericUpDown>(page, "numUD_RJEnergy").Value = 0.3m;

            TestProgram.Field<NumericUpDown>(page, "numUD_RBH").Value = 5;

            // The right limit label shows one decimal, unlike the left label in the first test.
            Assert.Equal("H:15.0mm", TestProgram.Field<Label>(page, "label_RJHLimit").Text);
            Assert.Equal(ljEnergyLimit, TestProgram.Field<Label>(page, "label_LJEnergyLimit").Text);
            Assert.Equal(13m, TestProgram.Field<NumericUpDown>(page, "numUD_RSH").Value);
        }

        [Fact]
        public void StoredValueOutsideABoxIsShownAtItsBoundAndLoadingGoesOn()
        {
            string dir;
            // The callback edits card 1's file in the prepared folder before the program loads it.
            TestProgram.Start(out dir, d =>
            {
                XMLHelper xml = new XMLHelper(TestProgram.CardFolder(d, 1) + "/PowerFollowingParam.xml");
                xml.SetParam("fTJOverlap", "0");
                xml.SetParam("fMHSpeedM", "1.5");
                xml.Save();
            });
            UserControl_PowerFollowSetting page = new UserControl_PowerFollowSetting();
            page.InitParam(1);
            // A stored 0 is shown at the box's minimum of 0.1.
            Assert.Equal(0.1m, TestProgram.Field<NumericUpDown>(page, "numUD_TJOverlap").Value);
            Assert.Equal(1.5m, TestProgram.Field<NumericUpDown>(page, "numUD_MHSpeedM").Value);
            // The set-power list still has its 10 items, so loading went on past the out-of-range
            // values.
            Assert.Equal(10, FormClassParam.fcMarkClass[1].jmcListSetPower.Count);
        }

        [Fact]
        public void LadderDialogSavesSpeedsPowersAndMinimumFrequency()
        {
            string dir;
            TestProgram.Start(out dir);
            LadderParamForm form = new LadderParamForm(0);
            form.Show();
            Control page = form.Controls[0];
            // Waiting for "10" makes sure the dialog has loaded before it is edited.
            TestProgram.Pump(() => TestProgram.Field<TextBox>(page, "tbx_Ladder1").Text == "10");
            TestProgram.Field<TextBox>(page, "tbx_Ladder1").Text = "15";
            TestProgram.Field<UCTrackBar>(page, "ucTrackBar1").TrackValue = 30;
            TestProgram.Field<TextBox>(page, "tbx_MinFre").Text = "120";
            TestProgram.Field<Button>(page, "btn_Confirm").PerformClick();

            string path = TestProgram.CardFolder(dir, 0) + "/LadderParam.xml";
            // The file holds five speed–power pairs and then the minimum frequency, and the
            // trackbar at 30 is stored as the first power, 1.5.
            Assert.Equal(new[] { "15", "1.5", "20", "0.7", "30", "0.8", "40", "0.9", "50", "1", "120" }, new XMLHelper(path).ReadChildNode());
            Assert.Equal(1.5f, FormClassParam.fcMarkClass[0].jmcLadderParam.fFirstPowerM);

            // A speed that is not a number saves nothing, and says so.
            TestProgram.Field<TextBox>(page, "tbx_Ladder2").Text = "x";
            // Ladder2 is invalid while Ladder1 changes, so any partial save would show up as 16.
            TestProgram.Field<TextBox>(page, "tbx_Ladder1").Text = "16";
            bool warned = false;
            TestProgram.AnswerModal("MessageBoxForm", f => { warned = true; f.Close(); });
            TestProgram.Field<Button>(page, "btn_Confirm").PerformClick();
            Assert.True(warned);
            Assert.Equal("15", new XMLHelper(path).ReadChildNode()[0]);
            // Both the file and the mark class keep the earlier 15.
            Assert.Equal(15f, FormClassParam.fcMarkClass[0].jmcLadderParam.fFirstPipeS);
        }
    }
}
