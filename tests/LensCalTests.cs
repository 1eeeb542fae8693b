/*
 * Drives the lens-calibration page for card 0 through its buttons, then checks the XML files, the
 * shared mark class and the stubbed card's record of sent bytes. It checks saving first, then a
 * cycling 试刻 run whose thread must stay the only run until a second click stops it. Card 1's page
 * must stop only its own card. Last come single 标刻 and static-cut runs. Each run is compared with
 * MarkData.dat under the start-up folder, which the page writes before sending.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class LensCalTests
    {
        [Fact]
        public void SavesLensAndLaserAndMarksThroughMarkDataDat()
        {
            string dir;
            TestProgram.Start(out dir);
            UserControl_LensCalSetting page = TestProgram.Show(new UserControl_LensCalSetting());
            page.InitLensCal(0);
            TestProgram.Field<NumericUpDown>(page, "numUD_OffsetX").Value = 1.5m;
            TestProgram.Field<NumericUpDown>(page, "numUD_LaserSpeed").Value = 800;
            TestProgram.Field<Button>(page, "btn_Confirm").PerformClick();

            string card = TestProgram.CardFolder(dir, 0);
            // Node 1 of the lens file and node 0 of the laser file are where the offset and the
            // speed land, read back as text.
            Assert.Equal("1.5", new XMLHelper(card + "/LensCalParam.xml").ReadChildNode()[1]);
            Assert.Equal("800", new XMLHelper(card + "/LaserParam.xml").ReadChildNode()[0]);
            Assert.Equal(1.5f, FormClassParam.fcMarkClass[0].jmcOpticParam.fOffsetX);
            Assert.Equal(800f, FormClassParam.fcMarkClass[0].jmcMarkPen.fSpeed);

            // 试刻 with 循环 repeats the line until it is clicked again.
            string dat = Path.Combine(Application.StartupPath, "MarkData.dat");
            Card.TKPCI_Stub_Clear(0);
            TestProgram.Field<CheckBox>(page, "cbx_Cycle").Checked = true;
            Button tryMark = TestProgram.Field<Button>(page, "btn_TryMark");
            tryMark.PerformClick();
            // At least twice the file's length sent shows the line went out more than once, so the
            // cycle is running.
            TestProgram.Pump(() => File.Exists(dat) && Card.SentBytes(0) >= 2 * new FileInfo(dat).Length);
            // While it runs, 标刻 and 静态切割 start no second run on the shared buffer.
            System.Threading.Thread run = TestProgram.Field<System.Threading.Thread>(page, "thMark");
            TestProgram.Field<Button>(page, "btn_Lens").PerformClick();
            TestProgram.Field<Button>(page, "btn_StaticCut").PerformClick();
            // The same thread object after both clicks means neither button replaced the running
            // 试刻 thread.
            Assert.Same(run, TestProgram.Field<System.Threading.Thread>(page, "thMark"));
            tryMark.PerformClick();
            Assert.Equal(1, Card.TKPCI_Stub_Stops(0));
            TestProgram.Pump(() => !run.IsAlive);
            // Only the first file-length of sent bytes is compared, since the cycle repeats the
            // line. The coordinate sits in the low 24 bits around 0x800000 at a factor of 100: 1.5
            // − 5 = −3.5 gives 0x800000 − 350.
            byte[] line = File.ReadAllBytes(dat);
            Assert.Equal(line, Card.Sent(0, line.Length));
            // The 10 mm line is centred on the new offset, so the galvo first goes to X = 1.5 − 5.
            Assert.Equal(0x800000 - 350, System.BitConverter.ToInt32(line, Index(line, 0x50)) & 0xFFFFFF);
            // On card 1's page, stopping 试刻 stops card 1 alone.
            UserControl_LensCalSetting page1 = TestProgram.Show(new UserControl_LensCalSetting());
            page1.InitLensCal(1);
            TestProgram.Field<CheckBox>(page1, "cbx_Cycle").Checked = true;
            Card.TKPCI_Stub_Clear(1);
            Button tryMark1 = TestProgram.Field<Button>(page1, "btn_TryMark");
            tryMark1.PerformClick();
            TestProgram.Pump(() => Card.SentBytes(1) > 0);
            tryMark1.PerformClick();
            Assert.Equal(1, Card.TKPCI_Stub_Stops(1));
            // Card 0's stop count is still the 1 from before, so card 1's stop left card 0 alone.
            Assert.Equal(1, Card.TKPCI_Stub_Stops(0));

            // Without 循环, each run below sends its data once.
            TestProgram.Field<CheckBox>(page, "cbx_Cycle").Checked = false;
            // A second static cut cuts the same tabs again, not also what was marked before it.
            System.Collections.Generic.List<byte[]> cuts = new System.Collections.Generic.List<byte[]>();
            foreach (string button in new[] { "btn_Lens", "btn_StaticCut", "btn_StaticCut" })
            {
                TestProgram.Pump(() => !TestProgram.Field<System.Threading.Thread>(page, "thMark").IsAlive);
                Card.TKPCI_Stub_Clear(0);
                // Deleting the file first lets the wait below see a freshly written one.
                File.Delete(dat);
                TestProgram.Field<Button>(page, button).PerformClick();
                // Exactly one file-length sent marks a single, finished send.
                TestProgram.Pump(() => File.Exists(dat) && Card.SentBytes(0) == new FileInfo(dat).Length);
                byte[] marked = File.ReadAllBytes(dat);
                Assert.Equal(marked, Card.Sent(0));
                Assert.NotEqual(line, marked);
                cuts.Add(marked);
            }
            // Entries 1 and 2 are the two static cuts, and equal data shows the second does not
            // carry over what earlier runs marked.
            Assert.Equal(cuts[1], cuts[2]);
        }

        /// <summary>
        /// Finds the first 4-byte word whose highest byte in little-endian order equals code. It
        /// checks bytes 3, 7, 11 and so on, and returns that word's starting offset, or -1 if none
        /// matches.
        /// </summary>
        private static int Index(byte[] data, byte code)
        {
            for (int i = 3; i < data.Length; i += 4)
            {
                if (data[i] == code)
                {
                    return i - 3;
                }
            }
            return -1;
        }
    }
}
