using System.IO;
using System.Linq;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class TabTableTests
    {
        [Fact]
        public void BeginSectionRotatesTheMachineListAndEachTabKeepsItsOwnBackLine()
        {
            string dir;
            TestProgram.Start(out dir, d =>
            {
                XMLHelper xml = new XMLHelper(TestProgram.CardFolder(d, 0) + "/JiPianParam.xml");
                xml.SetParam("iBeginSection", "2");
                xml.Save();
            });
            JierMarkClass mark = FormClassParam.fcMarkClass[0];
            // Rows 2, 3, 4, 0, 1 of the sheet; every tab's pitch is 30 more than its bottom width.
            Assert.Equal(new[] { 32f, 33f, 34f, 30f, 31f }, mark.jmcJiErSizeParams.Select(p => p.fJierBottomWidth));
            Assert.Equal(new[] { 62f, 63f, 64f, 60f, 61f }, mark.jmcJiErSizeParams.Select(p => p.fTotalLen));
            Assert.All(mark.jmcJiErSizeParams, p => Assert.Equal(30f, p.fJierBackLine));
        }
    }
}
