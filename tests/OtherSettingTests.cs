using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class OtherSettingTests
    {
        [Fact]
        public void ShowsTheEncoderComputesTheRatioSavesAndOpensAdvancedSettings()
        {
            string dir;
            TestProgram.Start(out dir);
            UserControl_OtherSetting page = TestProgram.Show(new UserControl_OtherSetting());
            page.InitParam(0);

            // The encoder address is read live and keeps counting.
            TextBox coderAddr = TestProgram.Field<TextBox>(page, "tbx_CoderAddr");
            TestProgram.Pump(() => coderAddr.Text != "");
            string first = coderAddr.Text;
            TestProgram.Pump(() => coderAddr.Text != first);
            Assert.True(int.Parse(coderAddr.Text) > int.Parse(first));

            // 计算: pulses × 4 over the roller circumference.
            TestProgram.Field<NumericUpDown>(page, "numUD_CoderPulse").Value = 10000;
            TestProgram.Field<NumericUpDown>(page, "numUD_Diameter").Value = 100;
            TestProgram.Field<Button>(page, "btn_CalMul").PerformClick();
            Assert.Equal("127.3240", TestProgram.Field<TextBox>(page, "tbx_CoderRatio").Text);

            TestProgram.Field<ComboBox>(page, "cbx_PulseWidth").SelectedIndex = 3;
            TestProgram.Field<NumericUpDown>(page, "numUD_SpotDiameter").Value = 40;
            Button confirm = TestProgram.Field<Button>(page, "btn_Confirm");
            confirm.PerformClick();
            TestProgram.Pump(() => confirm.Enabled);

            string[] saved = new XMLHelper(TestProgram.CardFolder(dir, 0) + "/OtherSettingParam.xml").ReadChildNode();
            Assert.Equal(new[] { "100", "10000", "127.324", "3" }, new[] { saved[0], saved[1], saved[2], saved[24] });
            JierMarkClass mark = FormClassParam.fcMarkClass[0];
            Assert.Equal(127.324f, mark.jmcOtherSettingParam.fCoderMul);
            Assert.Equal(120, mark.jmcLaserTypeParam.iPulseWidth);
            Assert.Equal(230f, mark.jmcLaserTypeParam.fCenterFre);
            Assert.Equal(40f, mark.jmcLaserTypeParam.fSpotDiameter);

            bool opened = false;
            TestProgram.AnswerModal("AdvancedSettingForm1", f => { opened = true; f.Close(); });
            TestProgram.Field<Button>(page, "btn_AdvancedSetting").PerformClick();
            Assert.True(opened);
        }
    }
}
