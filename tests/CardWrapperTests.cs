/*
 * Runs JiErCutingLibrary through the card layer in one pass. Opening reports two cards, and sends
 * of a single block and of whole 131072-byte pages append to the card's recorded bytes.
 * GenerateDatas splits pages into 512-byte blocks. Stop, encoder, IO, laser-status and
 * scan-position calls return the expected values, and saving pages to a .dat file must match them
 * byte for byte.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class CardWrapperTests
    {
        [Fact]
        public void OpensEachCardSendsGeneratesStopsAndReadsTheCard()
        {
            JiErCutingLibrary library = new JiErCutingLibrary();
            Assert.Equal(2, library.OpenCards(0));
            // Entry i opens card i and reads card i's number.
            Assert.Equal(new[] { 0, 1 }, library.fcPCICard.Select(c => c.iPCICardID));
            Assert.Equal(new[] { 1, 2 }, library.fcPCICard.Select(c => c.iTKCardNum));

            byte[,] pages = new byte[2, 131072];
            for (int i = 0; i < 131072; i++)
            {
                // Page 0 holds i mod 256, and page 1 fills each 512-byte block with its own block
                // number, so any offset in page 1 shows which block it came from.
                pages[0, i] = (byte)i;
                pages[1, i] = (byte)(i / 512);
            }
            Card.TKPCI_Stub_Clear(1);
            Assert.Equal(0, library.SendBufferDatas(1, Enumerable.Repeat((byte)7, 512).ToArray()));
            Assert.Equal(0, library.SendBufferDatas(1, pages, 2));
            byte[] sent = Card.Sent(1);
            // 512 bytes from the first send plus the two pages.
            Assert.Equal(512 + 2 * 131072, sent.Length);
            Assert.Equal((byte)7, sent[0]);
            // Offset 512 + 131072 skips the first send and page 0; adding 200 * 512 reaches block
            // 200 of page 1, which holds 200.
            Assert.Equal((byte)200, sent[512 + 131072 + 200 * 512]);

            // Every block of the first page, then blocks 0 to 2 of the last.
            var queue = library.GenerateDatas(pages, 2, 2);
            // 131072 / 512 = 256 blocks of page 0, then 3 blocks of page 1 whose first bytes are
            // their block numbers 0, 1 and 2.
            Assert.Equal(256 + 3, queue.Count);
            Assert.Equal(new byte[] { 0, 1, 2 }, queue.Skip(256).Select(p => p[0]));
            Assert.Empty(library.GenerateDatas(pages, 0, 2));

            Assert.Equal(0, library.StopCut(1));
            Assert.Equal(1, Card.TKPCI_Stub_Stops(1));

            int addr = 0, speed = 0;
            // Waits so the encoder address has time to move past 0 before it is read.
            System.Threading.Thread.Sleep(20);
            library.GetCoderAddr(0, ref addr, ref speed, 0.5f);
            Assert.True(addr > 0);
            Assert.Equal(30, speed);
            library.ClearCoderAddr(0);
            int cleared = 0;
            library.GetCoderAddr(0, ref cleared, ref speed, 0.5f);
            Assert.True(cleared < addr);

            Assert.Equal(0, library.SetIOStatus_Out(0, 3, true));
            library.SetIOStatus_Out(0, 5, true);
            library.SetIOStatus_Out(0, 5, false);
            // Turns the output states into the indices that read 1, so only output 3 is left after
            // 5 is set and then cleared.
            Assert.Equal(new[] { 3 }, library.GetIOStatus_Out(0).Select((v, i) => v == 1 ? i : -1).Where(i => i >= 0));
            Assert.All(library.GetIOStatus_IN(0), v => Assert.Equal(0, v));
            Assert.Equal(1, library.GetLaserStatus(0)[0]);

            byte[] buffer = new byte[131072];
            int index = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GotoScanPos(0, 1.5, -2, buffer, ref index, new ELW_OPTIC_SETTING());
            // 1.5 and -2 come back as 32768 + 150 and 32768 - 200, which is 100 counts per unit
            // around 32768.
            Assert.Equal(new PointF(32768 + 150, 32768 - 200), library.GetScanPosCur(0));
            library.ClearCoder(0, buffer, ref index);
            library.SetCmdSignStart(0, buffer, ref index);
            // The three buffered commands wrote 16 bytes in all.
            Assert.Equal(16, index);
            Assert.Equal(new byte[] { 0x10, 0x11 }, new[] { buffer[11], buffer[15] });

            string dat = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            Assert.Equal(0, library.SaveDatasToDat(0, dat, pages, 2));
            byte[] saved = File.ReadAllBytes(dat);
            Assert.Equal(2 * 131072, saved.Length);
            // Cast flattens the two-dimensional array row by row, so the file must hold page 0
            // followed by page 1.
            Assert.Equal(pages.Cast<byte>(), saved);
        }
    }
}
