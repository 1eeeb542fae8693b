/*
 * Exercises the other-settings page for card 0: a live encoder reading, the 计算 ratio, rejection of
 * a bad ratio, and what a save writes to the XML and the shared mark class. It then checks a page
 * initialised before it sits on a form. That page must read its own card, and its reader thread
 * must end when the form is disposed. Modal dialogs are answered through TestProgram.AnswerModal,
 * registered before the click that opens them.
 */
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
            // A strictly larger value shows the address keeps updating rather than being read
            // once.
            Assert.True(int.Parse(coderAddr.Text) > int.Parse(first));

            // 计算: pulses × 4 over the roller circumference.
            TestProgram.Field<NumericUpDown>(page, "numUD_CoderPulse").Value = 10000;
            TestProgram.Field<NumericUpDown>(page, "numUD_Diameter").Value = 100;
            TestProgram.Field<Button>(page, "btn_CalMul").PerformClick();
            // 10000 × 4 / (π × 100) = 127.32395…, shown to four decimals.
            Assert.Equal("127.3240", TestProgram.Field<TextBox>(page, "tbx_CoderRatio").Text);

            // A ratio that is no number is reported, and nothing is saved.
            string file = TestProgram.CardFolder(dir, 0) + "/OtherSettingParam.xml";
            string before = System.IO.File.ReadAllText(file);
            TextBox ratio = TestProgram.Field<TextBox>(page, "tbx_CoderRatio");
            string computed = ratio.Text;
            ratio.Text = "abc";
            bool warned = false;
            TestProgram.AnswerModal("MessageBoxForm", f => { warned = true; f.Close(); });
            Button confirm = TestProgram.Field<Button>(page, "btn_Confirm");
            confirm.PerformClick();
            Assert.True(warned);
            Assert.True(confirm.Enabled);
            // The file text is unchanged, and confirm stays enabled because no save began.
            Assert.Equal(before, System.IO.File.ReadAllText(file));
            ratio.Text = computed;

            TestProgram.Field<ComboBox>(page, "cbx_PulseWidth").SelectedIndex = 3;
            TestProgram.Field<NumericUpDown>(page, "numUD_SpotDiameter").Value = 40;
            confirm.PerformClick();
            // Confirm is disabled during the save, so waiting for it to come back waits for the
            // save to end.
            TestProgram.Pump(() => confirm.Enabled);

            string[] saved = new XMLHelper(TestProgram.CardFolder(dir, 0) + "/OtherSettingParam.xml").ReadChildNode();
            // Positions 0, 1, 2 and 24 hold diameter, pulses, ratio and the pulse-width index, and
            // the ratio is stored without its trailing zero.
            Assert.Equal(new[] { "100", "10000", "127.324", "3" }, new[] { saved[0], saved[1], saved[2], saved[24] });
            JierMarkClass mark = FormClassParam.fcMarkClass[0];
            Assert.Equal(127.324f, mark.jmcOtherSettingParam.fCoderMul);
            // Selecting index 3 also sets these laser-type values, pinned here at 120 and 230.
            Assert.Equal(120, mark.jmcLaserTypeParam.iPulseWidth);
            Assert.Equal(230f, mark.jmcLaserTypeParam.fCenterFre);
            Assert.Equal(40f, mark.jmcLaserTypeParam.fSpotDiameter);

            // A page started before it has a window shows its own card's encoder once shown, and
            // its reader ends with it: card 1's encoder, cleared, reads below card 0's.
            new JiErCutingLibrary().ClearCoderAddr(1);
            UserControl_OtherSetting page1 = new UserControl_OtherSetting();
            page1.InitParam(1);
            // The pause gives the reader a chance to run before the page has a window.
            TestProgram.Pump(null, 100);
            TestProgram.Show(page1);
            TextBox coderAddr1 = TestProgram.Field<TextBox>(page1, "tbx_CoderAddr");
            TestProgram.Pump(() => coderAddr1.Text != "");
            // Card 1's encoder was cleared, so a smaller value shows the page reads card 1 and not
            // card 0.
            Assert.True(int.Parse(coderAddr1.Text) < int.Parse(coderAddr.Text));
            page1.FindForm().Dispose();
            System.Threading.Thread reader = TestProgram.Field<System.Threading.Thread>(page1, "thCoderAddr");
            // Disposing the form should end the reader, and two seconds bound the wait.
            TestProgram.Pump(() => !reader.IsAlive, 2000);
            Assert.False(reader.IsAlive);

            bool opened = false;
            TestProgram.AnswerModal("AdvancedSettingForm1", f => { opened = true; f.Close(); });
            TestProgram.Field<Button>(page, "btn_AdvancedSetting").PerformClick();
            Assert.True(opened);
        }
    }
}
