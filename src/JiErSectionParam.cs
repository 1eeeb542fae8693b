/*
 * Pairs each tab section's cutting speed from a JiErPartSpeedSetting with a fixed wave number. The
 * constructor sets every pair, and RightParamSync can then make the right-hand sections copy the
 * left-hand ones.
 */
namespace 极耳切割
{
    /// <summary>
    /// 极耳各段的切割速度与波形。波形号即JierMarkClass.SetPower填入的波形地址：
    /// 列表第k项写入地址k+1，列表顺序为TJ、LJ、LS、LB、LL、MH、RJ、RS、RB、RL。
    /// </summary>
    public class JiErSectionParam
    {
        public struct SectionParam
        {
            public float fSpeed;
            public int iWave;
        }

        public SectionParam fTJParam;
        public SectionParam fLJParam;
        public SectionParam fRJParam;
        public SectionParam fLSParam;
        public SectionParam fRSParam;
        public SectionParam fLBParam;
        public SectionParam fRBParam;
        public SectionParam fLLParam;
        public SectionParam fMHParam;

        public JiErSectionParam(JiErPartSpeedSetting speed)
        {
            // The wave numbers are constants per section and do not depend on the speeds passed
            // in.
            fTJParam = new SectionParam { fSpeed = speed.fTJSpeed, iWave = 1 };
            fLJParam = new SectionParam { fSpeed = speed.fLJSpeed, iWave = 2 };
            fLSParam = new SectionParam { fSpeed = speed.fLSSpeed, iWave = 3 };
            fLBParam = new SectionParam { fSpeed = speed.fLBSpeed, iWave = 4 };
            fLLParam = new SectionParam { fSpeed = speed.fLLSpeed, iWave = 5 };
            fMHParam = new SectionParam { fSpeed = speed.fMHSpeed, iWave = 6 };
            fRJParam = new SectionParam { fSpeed = speed.fRJSpeed, iWave = 7 };
            fRSParam = new SectionParam { fSpeed = speed.fRSSpeed, iWave = 8 };
            fRBParam = new SectionParam { fSpeed = speed.fRBSpeed, iWave = 9 };
        }

        /// <summary>
        /// 右侧沿用左侧参数
        /// </summary>
        public void RightParamSync()
        {
            // SectionParam is a struct, so each assignment copies: after the sync RJ, RS and RB
            // carry waves 2, 3 and 4 instead of 7, 8 and 9, and later edits to the left fields do
            // not reach them; LL and MH are not touched.
            fRJParam = fLJParam;
            fRSParam = fLSParam;
            fRBParam = fLBParam;
        }
    }
}
