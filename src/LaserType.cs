/*
 * Data holders with no behaviour: LaserType keeps a name with four per-pulse-width arrays,
 * CutParam holds the values worked out for one cutting section, and UserPower lists the access
 * levels. Nothing here allocates the arrays.
 */
namespace 极耳切割
{
    /// <summary>
    /// 激光器型号：各脉宽档位对应的能量上限、中心频率与最高频率
    /// </summary>
    public class LaserType
    {
        public string strLaserName;
        public int[] iPulseWidthArr;
        public float[] fEnergyLimitArr;
        public float[] fCenterFreArr;
        public float[] fFreMaxArr;

        public LaserType(string name)
        {
            strLaserName = name;
        }
    }

    /// <summary>
    /// 切割段参数换算结果
    /// </summary>
    public class CutParam
    {
        public float fOverlapMax;
        public float fEnergyMax;
        public float fSpeedMMax;
        public float fFre;
        public float fPower;
        public float fSpeed;
        public float fHeight;
    }

    /// <summary>
    /// 工程管理权限
    /// </summary>
    public enum UserPower
    {
        员工
    }
}
