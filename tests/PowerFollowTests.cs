using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class PowerFollowTests
    {
        [Fact]
        public void RightBaseHeightShowsTheRightTabsLimits()
        {
            string dir;
            TestProgram.Start(out dir);
            UserControl_PowerFollowSetting page = new UserControl_PowerFollowSetting();
            page.InitParam(0);
            string ljEnergyLimit = TestProgram.Field<Label>(page, "label_LJEnergyLimit").Text;
            TestProgram.Field<NumericUpDown>(page, "numUD_RJEnergy").Value = 0.3m;

            TestProgram.Field<NumericUpDown>(page, "numUD_RBH").Value = 5;

            Assert.Equal("H:15.0mm", TestProgram.Field<Label>(page, "label_RJHLimit").Text);
            Assert.Equal(ljEnergyLimit, TestProgram.Field<Label>(page, "label_LJEnergyLimit").Text);
            Assert.Equal(13m, TestProgram.Field<NumericUpDown>(page, "numUD_RSH").Value);
        }
    }
}
