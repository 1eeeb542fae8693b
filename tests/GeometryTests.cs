/*
 * Checks tab outlines from JierSizeDesign and JierSizeDesign2 point by point, the wave numbers
 * DatasTransmit gives each section, the continuity of the scrap-cut paths, and the power
 * encodings. Most checks go through Point, which compares both coordinates to three decimals.
 * Start, End and At turn a TKPCI_Circle into its arc endpoints, so a test can require that each
 * side line begins where the previous arc ends. Tests that drive a JierMarkClass install it as
 * card 0 in FormClassParam and initialise it from a fresh data folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using 极耳切割;

namespace Tests
{
    /// <summary>
    /// The rules the jobs rest on: the tab outline, the frequency ratio of SetPower and the ladder
    /// power scale.
    /// </summary>
    public class GeometryTests
    {
        [Fact]
        public void TabWithoutRadiiIsATrapezoidWithItsLeadLines()
        {
            // Bottom 20 and top 10 give an inset of (20 - 10) / 2 = 5 on each side, so from origin
            // (1, 2) the left side rises to (6, 12), the top runs to (16, 12) and the right side
            // drops to (21, 2). The lead-in starts 3 before the origin and the lead-out ends 4
            // past the right foot, at (25, 2).
            JierSizeParams size = new JierSizeParams { fJierHeight = 10, fJierTopWidth = 10, fJierBottomWidth = 20 };
            size.fJierFrontLine = 3;
            size.fJierBackLine = 4;
            JierObject tab = FormClassParam.JierSizeDesign(size, 1, 2);
            Point(1 - 3, 2, tab.LineStart.dStartX, tab.LineStart.dStartY);
            Point(1, 2, tab.LineLeft.dStartX, tab.LineLeft.dStartY);
            Point(1 + 5, 2 + 10, tab.LineLeft.dEndX, tab.LineLeft.dEndY);
            Point(1 + 15, 2 + 10, tab.LineTop.dEndX, tab.LineTop.dEndY);
            Point(1 + 20, 2, tab.LineRight.dEndX, tab.LineRight.dEndY);
            Point(1 + 24, 2, tab.LineEnd.dEndX, tab.LineEnd.dEndY);
            // tan θ = height over half the width difference = 2.
            Assert.Equal(Math.Atan(2) * 180 / Math.PI, tab.CircleLeftBottomCorner.fRotAngle, 3);
            // Tab length for this outline.
            Assert.Equal(25, tab.Length, 3);
        }

        [Fact]
        public void CornerArcsJoinTheSidesOfARoundedTab()
        {
            // Every corner has radius 1, so each straight side has to meet an arc at both ends.
            JierSizeParams size = new JierSizeParams { fJierHeight = 20, fJierTopWidth = 20, fJierBottomWidth = 30, fLeftTopRadius = 1, fRightTopRadius = 1, fLeftBottomRadius = 1, fRightBottomRadius = 1 };
            size.fJierBackLine = 5;
            JierObject tab = FormClassParam.JierSizeDesign(size);
            // Each pair checks one joint: the line's start equals the end of the arc before it,
            // and its end equals the start of the arc after it.
            Point(End(tab.CircleLeftBottomCorner), tab.LineLeft.dStartX, tab.LineLeft.dStartY);
            Point(Start(tab.CircleLeftTopCorner), tab.LineLeft.dEndX, tab.LineLeft.dEndY);
            Point(End(tab.CircleLeftTopCorner), tab.LineTop.dStartX, tab.LineTop.dStartY);
            Point(Start(tab.CircleRightTopCorner), tab.LineTop.dEndX, tab.LineTop.dEndY);
            Point(End(tab.CircleRightTopCorner), tab.LineRight.dStartX, tab.LineRight.dStartY);
            Point(Start(tab.CircleRightBottomCorner), tab.LineRight.dEndX, tab.LineRight.dEndY);
            // The outline starts and ends on the base line.
            Assert.Equal(0, Start(tab.CircleLeftBottomCorner)[1], 3);
            Assert.Equal(0, End(tab.CircleRightBottomCorner)[1], 3);
            // The lead-out starts there and is as long as the back line.
            Point(End(tab.CircleRightBottomCorner), tab.LineEnd.dStartX, tab.LineEnd.dStartY);
            Assert.Equal(5, tab.LineEnd.dEndX - tab.LineEnd.dStartX, 3);
        }

        [Fact]
        public void SecondDesignHasVerticalSidesAtTheGivenAngle()
        {
            // At 90° both sides are vertical: the left side sits at x = 2, the bottom radius, and
            // rises from y = 2 to 1 below the top line at y = 11; the right side is at 2 + 10 =
            // 12, and its bottom arc ends on the base line at x = 14.
            JierSizeParams size = new JierSizeParams { fJierHeight = 10, fJierTopWidth = 10, fLeftTopRadius = 1, fRightTopRadius = 1, fLeftBottomRadius = 2, fRightBottomRadius = 2, fRotAngle = 90 };
            JierObject tab = FormClassParam.JierSizeDesign2(size, 0, 0, 1);
            Point(2, 2, tab.LineLeft.dStartX, tab.LineLeft.dStartY);
            Point(2, 11 - 1, tab.LineLeft.dEndX, tab.LineLeft.dEndY);
            Point(End(tab.CircleLeftTopCorner), tab.LineTop.dStartX, tab.LineTop.dStartY);
            Assert.Equal(11, tab.LineTop.dStartY, 3);
            Point(12, 11 - 1, tab.LineRight.dStartX, tab.LineRight.dStartY);
            Point(12, 2, tab.LineRight.dEndX, tab.LineRight.dEndY);
            Point(End(tab.CircleRightBottomCorner), 14, 0);
        }

        [Fact]
        public void SetPowerScalesByCentreOverFrequencyAndFollowsTheTopSwitch()
        {
            JierMarkClass mark = new JierMarkClass();
            // Centre frequency 350 with entries alternating 700 (even index) and 200 (odd index),
            // so the even entries get a scale of 350 / 700 = 0.5: power 80 becomes 40 and speed 60
            // becomes 30.
            mark.jmcLaserTypeParam.fCenterFre = 350;
            mark.jmcOtherSettingParam.fPipelineSpeedMax = 60;
            mark.jmcLadderParam.fMinFre = 100;
            List<CutParam> list = new List<CutParam>();
            for (int i = 0; i < 10; i++)
            {
                list.Add(new CutParam { fFre = i % 2 == 0 ? 700 : 200, fPower = 80 });
            }
            mark.jmcPowerFolParam.bTJCutEnable = true;
            mark.SetPower(list);
            // SetPower makes one entry per CutParam.
            Assert.Equal(10, mark.jmcListSetPower.Count);
            // Above the centre frequency the minimum power and speed scale by 350 / 700.
            Assert.Equal(40f, mark.jmcListSetPower[2].fPowerMin);
            Assert.Equal(30f, mark.jmcListSetPower[2].pipeSpeedMin);
            // The minimum frequency comes from the ladder setting and the maximum is the entry's
            // own frequency.
            Assert.Equal(100f, mark.jmcListSetPower[2].fFreqMin);
            Assert.Equal(700f, mark.jmcListSetPower[2].fFreqMax);
            // Below it nothing is scaled.
            Assert.Equal(80f, mark.jmcListSetPower[1].fPowerMin);
            Assert.Equal(60f, mark.jmcListSetPower[1].pipeSpeedMin);
            // The centre hole keeps its power but not its speed.
            Assert.Equal(80f, mark.jmcListSetPower[9].fPowerMin);
            Assert.Equal(60f, mark.jmcListSetPower[9].pipeSpeedMin);
            Assert.Equal(40f, mark.jmcListSetPower[0].fPowerMin);

            // With the top switch off, entry 0 keeps its scaled speed but gets power max 0 and
            // frequency max 3.
            mark.jmcPowerFolParam.bTJCutEnable = false;
            mark.SetPower(list);
            Assert.Equal(0f, mark.jmcListSetPower[0].fPowerMax);
            Assert.Equal(3f, mark.jmcListSetPower[0].fFreqMax);
            Assert.Equal(30f, mark.jmcListSetPower[0].pipeSpeedMin);
        }

        [Fact]
        public void EachPartCutsInItsWaveAndTheRightSideTakesTheLeftsWhenSynced()
        {
            JierMarkClass mark = new JierMarkClass();
            FormClassParam.fcMarkClass[0] = mark;
            mark.InitParam(TestProgram.CardFolder(TestProgram.NewDataFolder(), 0));
            JierSizeParams size = new JierSizeParams { fJierHeight = 20, fJierTopWidth = 20, fJierBottomWidth = 30, fLeftTopRadius = 1, fRightTopRadius = 1, fLeftBottomRadius = 1, fRightBottomRadius = 1 };
            size.fJierBackLine = 30;
            mark.jmcJiErSizeParams.Add(size);
            // Rebuilds card 0's pieces and returns the distinct wave numbers found, sorted, so
            // each case can be compared as a set.
            Func<int[]> waves = () =>
            {
                mark.DatasTransmit(0, true);
                return FormClassParam.fcListJiPian[0].Select(l => l.iWave).Distinct().OrderBy(w => w).ToArray();
            };
            // Waves: TJ 1, LJ 2, LS 3, LB 4, RJ 7, RS 8, RB 9.
            mark.jmcPowerFolParam.bRJEnable = false;
            // With bRJEnable off the right side keeps its own waves 7, 8 and 9; turning it on
            // leaves only the left waves.
            Assert.Equal(new[] { 1, 2, 3, 4, 7, 8, 9 }, waves());
            mark.jmcPowerFolParam.bRJEnable = true;
            Assert.Equal(new[] { 1, 2, 3, 4 }, waves());

            // Unsynced, the right side's pieces follow its own heights, not the left's: no RS
            // piece without RS height, and no RJ line while RJ stays inside the corner arc.
            mark.jmcPowerFolParam.bRJEnable = false;
            mark.jmcPowerFolParam.fRJHeight = 2;
            mark.jmcPowerFolParam.fRSHeight = 0;
            mark.jmcPowerFolParam.fRBHeight = 18;
            // RS height 0 removes wave 8 while RJ and RB still produce pieces.
            Assert.Equal(new[] { 1, 2, 3, 4, 7, 9 }, waves());
            // An RJ height of 0.5 is below the corner radius of 1.
            mark.jmcPowerFolParam.fRJHeight = 0.5f;
            mark.jmcPowerFolParam.fRSHeight = 15.5f;
            mark.jmcPowerFolParam.fRBHeight = 4;
            waves();
            Assert.DoesNotContain(FormClassParam.fcListJiPian[0], l => l.iWave == 7 && l.obj[0].iType == 1);
        }

        [Fact]
        public void ScrapCutLinesRunOnFromTheEndsOfTheirArcs()
        {
            JierMarkClass mark = new JierMarkClass();
            FormClassParam.fcMarkClass[0] = mark;
            mark.InitParam(TestProgram.CardFolder(TestProgram.NewDataFolder(), 0));
            // 出头废片 at the shipped radius 2 and 60°: the arc ends 1.732 along X.
            mark.jmcListPointF.Clear();
            mark.CutOut_MarkFly_Generate(0);
            Assert.True(TestProgram.MaxStep(mark.jmcListPointF) < 0.1);
            // 出头废片直接打标 with a half-unit radius; the card's positions are in 0.01 units and
            // the last one parks the galvo at 0.
            mark.jmcOtherSettingParam.fCutOutR = 2.5f;
            mark.CutOut(0);
            byte[] row = new byte[131072];
            // Copies the first 131072 bytes of fcDatas128K, which hold the commands CutOut wrote.
            Buffer.BlockCopy(FormClassParam.fcDatas128K, 0, row, 0, row.Length);
            List<PointF> points = TestProgram.Positions(row);
            // The second-to-last position is the end of the cut, (2.5, 10) in units.
            Assert.Equal(new PointF(250, 1000), points[points.Count - 2]);
            // The final parking move is left out, and steps under 5 counts (0.05 units) mean the
            // points follow each other closely.
            Assert.True(TestProgram.MaxStep(points.Take(points.Count - 1).ToList()) < 5);
        }

        [Fact]
        public void LadderPowerIsSentTimes128AndOtherPowersInPercentOf255()
        {
            byte[] buffer = new byte[131072];
            int index = 0;
            TK_PCI.TKPCI_SetPowerFromMinSpeed_Ladder(1.5f, buffer, ref index);
            TK_PCI.TKPCI_SetPowerFromMinSpeed(50f, buffer, ref index);
            // Each command takes 4 bytes.
            Assert.Equal(8, index);
            // The value sits in the low byte under the same high bits: the ladder value 1.5 × 128
            // = 192, and 50 percent of 255 is 127.5, stored as 127.
            Assert.Equal(0x34000000 | 192, BitConverter.ToInt32(buffer, 0));
            Assert.Equal(0x34000000 | 127, BitConverter.ToInt32(buffer, 4));
        }

        /// <summary>
        /// Angles are in degrees, and the end is the start plus the signed sweep fRotAngle.
        /// </summary>
        private static float[] Start(TKPCI_Circle c)
        {
            return At(c, c.fStartAngle);
        }

        private static float[] End(TKPCI_Circle c)
        {
            return At(c, c.fStartAngle + c.fRotAngle);
        }

        /// <summary>
        /// Point on the circle at angle degrees from its centre, as an {x, y} pair.
        /// </summary>
        private static float[] At(TKPCI_Circle c, double angle)
        {
            return new[] { (float)(c.fCenterPointX + c.fR * Math.Cos(angle * Math.PI / 180)), (float)(c.fCenterPointY + c.fR * Math.Sin(angle * Math.PI / 180)) };
        }

        private static void Point(float[] expected, float x, float y)
        {
            Point(expected[0], expected[1], x, y);
        }

        /// <summary>
        /// Both coordinates must match to three decimal places.
        /// </summary>
        private static void Point(float expectedX, float expectedY, float x, float y)
        {
            Assert.Equal(expectedX, x, 3);
            Assert.Equal(expectedY, y, 3);
        }
    }
}
