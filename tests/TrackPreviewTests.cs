using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class TrackPreviewTests
    {
        [Fact]
        public void DrawsThePathJogsTheOffsetAndRunsTheRedLightPreview()
        {
            string dir;
            MainForm form = TestProgram.Start(out dir);
            UserControl_TrackPreview preview = FormClassParam.fcMarkClass[0].jmcTrackPreview;
            Assert.EndsWith("H = 20.000mm", TestProgram.Field<Label>(preview, "label_Preview").Text);
            Assert.NotNull(TestProgram.Field<PictureBox>(preview, "picBox_Preview").Image);

            // Each jog moves the galvo offset by the step and saves it.
            TestProgram.Field<NumericUpDown>(preview, "numUD_Step").Value = 2;
            TestProgram.Field<Button>(preview, "btn_Up").PerformClick();
            TestProgram.Field<Button>(preview, "btn_Left").PerformClick();
            Assert.Equal(new[] { "-2.0", "2.0" }, new XMLHelper(TestProgram.CardFolder(dir, 0) + "/LensCalParam.xml").ReadChildNode().Skip(1).Take(2));
            Assert.Equal("2.0", TestProgram.Field<TextBox>(preview, "tbx_OffsetY").Text);
            Assert.Equal(2f, FormClassParam.fcMarkClass[0].jmcOpticParam.fOffsetY);
            Thread paging = TestProgram.Field<Thread>(preview, "thPulleyPaging");
            TestProgram.Pump(() => !paging.IsAlive);

            // Red light on card 1: the card is fed and the rest of the window is disabled until it
            // is off.
            TabControl cards = TestProgram.Field<TabControl>(form, "tabControl_Card");
            cards.SelectedIndex = 1;
            TabPage page = cards.TabPages[1];
            preview = FormClassParam.fcMarkClass[1].jmcTrackPreview;
            Button redLight = TestProgram.Field<Button>(preview, "btn_RedLightPre");
            Card.TKPCI_Stub_Clear(0);
            Card.TKPCI_Stub_Clear(1);
            redLight.PerformClick();
            Assert.Equal("红光预览Off", redLight.Text);
            Assert.False(page.Controls.OfType<TabControl>().Single().Enabled);
            Assert.False(TestProgram.Button(page, "开始").Enabled);
            Assert.True(preview.Enabled);
            TestProgram.Pump(() => redLight.Enabled && Card.SentBytes(1) >= 131072);
            Assert.True(FormClassParam.fcDeviceParam.bLaser1RedLight);

            redLight.PerformClick();
            Assert.Equal("红光预览On", redLight.Text);
            Assert.True(page.Controls.OfType<TabControl>().Single().Enabled);
            Assert.True(TestProgram.Button(page, "开始").Enabled);
            Assert.False(FormClassParam.fcDeviceParam.bLaser1RedLight);
            // Both the start and the end of the preview stop its own card alone.
            Assert.Equal(2, Card.TKPCI_Stub_Stops(1));
            Assert.Equal(0, Card.TKPCI_Stub_Stops(0));
            // The red light traced the whole path, in steps of at most 0.05 mm.
            TestProgram.Pump(() => !TestProgram.Field<Thread>(preview, "thRedPre").IsAlive);
            Assert.True(TestProgram.MaxStep(TestProgram.Positions(Card.Sent(1, 131072))) <= 5);
        }
    }
}
