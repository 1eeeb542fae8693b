using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class ProductionTests
    {
        [Fact]
        public void StartSavesMarkFlyDatAndSendsItScrapCutsSendTheirQueuesStopStops()
        {
            string dir;
            MainForm form = TestProgram.Start(out dir);
            TabPage page = TestProgram.Field<TabControl>(form, "tabControl_Card").TabPages[0];
            JierMarkClass mark = FormClassParam.fcMarkClass[0];

            Card.TKPCI_Stub_Clear(0);
            // A double click starts once.
            TestProgram.Button(page, "开始").PerformClick();
            TestProgram.Button(page, "开始").PerformClick();
            string dat = TestProgram.CardFolder(dir, 0) + "/MarkFly.dat";
            // MarkStart sends its one row in full, then MarkFly.dat follows up to the end command
            // of its last row.
            Func<long> expected = () => 131072 + (new FileInfo(dat).Length - 131072) + (mark.jmcIAddrIndex / 512 + 1) * 512;
            TestProgram.Pump(() => File.Exists(dat) && mark.jmcCutOverQD.Count > 0 && Card.SentBytes(0) == expected());
            byte[] rows = File.ReadAllBytes(dat);
            Assert.True(rows.Length > 131072 && rows.Length % 131072 == 0);
            byte[] sent = Card.Sent(0);
            Assert.Equal(expected(), sent.Length);
            Assert.Equal(rows.Take(sent.Length - 131072), sent.Skip(131072));
            // The last row ends with the end command where the saved index points.
            Assert.Equal(0xFF, rows[rows.Length - 131072 + mark.jmcIAddrIndex + 3]);

            // 出尾废片: the cut-over queue, which starts at the cut-over line's height.
            byte[][] queue = mark.jmcCutOverQD.ToArray().Cast<byte[]>().ToArray();
            Card.TKPCI_Stub_Clear(0);
            TestProgram.Button(page, "出尾废片").PerformClick();
            TestProgram.Pump(() => Card.SentBytes(0) == queue.Length * 512);
            Assert.Equal(queue.SelectMany(p => p), Card.Sent(0));
            Assert.Equal(0x800000 + (int)(mark.jmcOtherSettingParam.fCutOverLH * 100), Word(queue[0], 1) & 0xFFFFFF);

            // 出头废片: the cut-out queue alone, nothing after it.
            queue = mark.jmcCutOutQD.ToArray().Cast<byte[]>().ToArray();
            Card.TKPCI_Stub_Clear(0);
            TestProgram.Button(page, "出头废片").PerformClick();
            TestProgram.Pump(() => Card.SentBytes(0) >= queue.Length * 512);
            System.Threading.Thread.Sleep(200);
            Assert.Equal(queue.SelectMany(p => p), Card.Sent(0));

            // 出头废片直接打标: whole rows, beginning with the power slot of the base cut (wave 4).
            Card.TKPCI_Stub_Clear(0);
            TestProgram.Button(page, "出头废片直接打标").PerformClick();
            TestProgram.Pump(() => Card.SentBytes(0) >= 131072);
            sent = Card.Sent(0);
            Assert.Equal(0, sent.Length % 131072);
            Assert.Equal(0x31000004, Word(sent, 0));

            TestProgram.Button(page, "停止").PerformClick();
            TestProgram.Pump(() => Card.TKPCI_Stub_Stops(0) == 1);
            Assert.Equal(1, Card.TKPCI_Stub_Stops(0));
        }

        private static int Word(byte[] data, int index)
        {
            return BitConverter.ToInt32(data, index * 4);
        }
    }
}
