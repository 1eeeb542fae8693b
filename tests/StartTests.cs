/*
 * Checks program start-up and the parameter loader. The first test starts with card 1's scheme
 * folder removed and checks the opened cards, the log and the last path. It also checks card 0's
 * shipped values, card 1's default files, the tab sizes from the workbook and each card's preview.
 * The second holds the single-instance mutex and runs the entry point. The third feeds
 * JierMarkClass.InitParam files whose node names or counts differ.
 */
using System.IO;
using System.Linq;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheCardsLoadsEachSchemeAndTheTabTable()
        {
            // The callback removes card 1's folder in the prepared data before the program loads
            // it.
            string dir;
            // Card 1's scheme folder is missing: the start creates it with default files.
            MainForm form = TestProgram.Start(out dir, d => Directory.Delete(TestProgram.CardFolder(d, 1), true));

            Assert.Same(form, FormClassParam.fcMainForm);
            // Cards are numbered from 1, while their list indices start at 0.
            Assert.Equal(new[] { 1, 2 }, FormClassParam.fcPCICard.Take(2).Select(c => c.iTKCardNum));
            Assert.Contains("PCI卡1初始化成功", TestProgram.Field<System.Windows.Forms.TextBox>(form, "tbx_Log").Text);
            Assert.Equal(dir + "\\JiErProjects\\Test", FormClassParam.fcLastPath);

            // Card 0 reads its shipped files by position.
            JierMarkClass card0 = FormClassParam.fcMarkClass[0];
            Assert.Equal(1000f, card0.jmcLaserParam.dLaserSpeed);
            Assert.Equal(1018.592f, card0.jmcOtherSettingParam.fCoderMul);
            Assert.Equal(350f, card0.jmcLaserTypeParam.fCenterFre);
            Assert.True(card0.jmcJiPianParam2.bUserJiEr);
            // Card 1's files are written with one default entry per field.
            string card1 = TestProgram.CardFolder(dir, 1);
            // These counts are one entry per field: 49 power-follow, 11 laser and 25 other-setting
            // entries.
            Assert.Equal(49, new XMLHelper(card1 + "/PowerFollowingParam.xml").ReadChildNode().Length);
            Assert.Equal(11, new XMLHelper(card1 + "/LaserParam.xml").ReadChildNode().Length);
            Assert.Equal(25, new XMLHelper(card1 + "/OtherSettingParam.xml").ReadChildNode().Length);
            Assert.True(File.Exists(card1 + "/Log.txt"));

            // The workbook's tabs reach each card: sheet 1 for card 0, sheet 2 for card 1.
            Assert.Equal(new[] { 30f, 31f, 32f, 33f, 34f }, card0.jmcJiErSizeParams.Select(p => p.fJierBottomWidth));
            // Sheet 1 gives card 0 bottom widths 30 to 34, and sheet 2 gives card 1 widths 32 to
            // 36.
            Assert.Equal(new[] { 32f, 33f, 34f, 35f, 36f }, FormClassParam.fcMarkClass[1].jmcJiErSizeParams.Select(p => p.fJierBottomWidth));
            Assert.Equal(60f - 30f, card0.jmcJiErSizeParams[0].fJierBackLine);

            // Each card's preview is loaded and has drawn its path.
            Assert.NotNull(card0.jmcTrackPreview);
            Assert.NotNull(FormClassParam.fcMarkClass[1].jmcTrackPreview);
            Assert.NotEmpty(card0.jmcListPointF);
        }
    
        [Fact]
        public void SecondCopyIsRefused()
        {
            bool created;
            // Holding a mutex named after the process makes the entry point see another copy
            // running.
            using (System.Threading.Mutex first = new System.Threading.Mutex(true, System.Diagnostics.Process.GetCurrentProcess().ProcessName, out created))
            {
                MainForm before = FormClassParam.fcMainForm;
                bool warned = false;
                TestProgram.AnswerModal("MessageBoxForm", f => { warned = true; f.DialogResult = System.Windows.Forms.DialogResult.OK; });
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                Assert.True(warned);
                // The warning is answered with OK, and an unchanged fcMainForm shows no new main
                // form was made.
                Assert.Same(before, FormClassParam.fcMainForm);
            }
        }

        [Fact]
        public void ParameterFilesAreReadByPositionAndRebuiltWhenTheCountIsWrong()
        {
            string card = TestProgram.CardFolder(TestProgram.NewDataFolder(), 0);
            // Names do not matter, positions do.
            File.WriteAllText(card + "/IOParam.xml", "<Config><a>1</a><b>2</b><c>3</c><d>4</d></Config>");
            // Each removal leaves one entry short, 48 of 49 and 10 of 11, so these two files fail
            // the count check.
            new XMLHelper(card + "/PowerFollowingParam.xml").RemoveChildNode("iSkipEndDelay");
            new XMLHelper(card + "/MarkHoleParam.xml").RemoveChildNode("fStackVerDis");

            JierMarkClass mark = new JierMarkClass();
            mark.InitParam(card);

            // The IO file's four arbitrarily named nodes are taken by position: fDelayDis gets the
            // first value and fFrontDis the fourth.
            Assert.Equal(1f, mark.jmcIOParam.fDelayDis);
            Assert.Equal(4f, mark.jmcIOParam.fFrontDis);
            Assert.Equal(100f, mark.jmcLadderParam.fMinFre);
            Assert.Equal(1000f, mark.jmcMarkPen.fSpeed);
            // 48 power-follow entries and 10 mark-hole entries: both files are rebuilt with one
            // default per field, and nothing of them is taken.
            Assert.Equal(0f, mark.jmcPowerFolParam.fLJHeight);
            // Values from the rebuilt files are defaults, not the shipped numbers.
            Assert.Equal(0f, mark.jmcMarkHoleParam.fDiameter);
            string[] pf = new XMLHelper(card + "/PowerFollowingParam.xml").ReadChildNode();
            Assert.Equal(49, pf.Length);
            // Every rebuilt entry is "0" or "false".
            Assert.All(pf, v => Assert.Contains(v, new[] { "0", "false" }));
            Assert.Equal(11, new XMLHelper(card + "/MarkHoleParam.xml").ReadChildNode().Length);
        }
    }
}
