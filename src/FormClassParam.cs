using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Reflection;
using PCI_Mark_StructFuntion;

namespace 极耳切割
{
    public static class FormClassParam
    {
        public static TKPCI_SetPower[] fcSetPowers = new TKPCI_SetPower[10];
        public static JierObject fcJierObject = new JierObject();
        public static List<List<TKPCI_ObjectList>> fcListJiPian = new List<List<TKPCI_ObjectList>>();
        public static ELW_PCICARD[] fcPCICard = new ELW_PCICARD[4];
        public static JierMarkClass[] fcMarkClass = new JierMarkClass[4];
        public static AdvanceSettingParam fcAdvanceParam;
        public static DeviceParam fcDeviceParam;

        public static Dictionary<string, JierSizeParams> fcDicJierObj = new Dictionary<string, JierSizeParams>();
        /// <summary>
        /// Shared by every Init method and replaced by each one, so two Init calls must not
        /// overlap. Afterwards the field refers to the last file opened.
        /// </summary>
        private static XMLHelper fcXmlObj;
        public static string fcASPath;
        public static string fcDSPath;
        public static string fcJSPath;
        public static string fcLastPath;
        public static string fcExcelPath;
        public static Queue<string> fcQueueLog = new Queue<string>();
        /// <summary>
        /// 工程管理-权限,初始化为员工
        /// </summary>
        public static UserPower fcUserPower = UserPower.员工;
        public static byte[,] fcDatas128K;//用128K的数据表示JPG图像高度0.8毫米
        public static MainForm fcMainForm;//主窗体对象
        /// <summary>
        /// 初始化程序配置
        /// </summary>
        /// <returns>初始化字卡个数</returns>
        public static int InitMainProcess(string path)
        {
            // Cards are opened before the mark classes are created and before any settings file is
            // read in this method.
            int CardNum = InitCard();
            for (int i = 0; i < FormClassParam.fcMarkClass.Length; i++)
            {
                FormClassParam.fcMarkClass[i] = new JierMarkClass();
            }
            SchemePathInit(path);
            // SchemePathInit on the line above sets fcLastPath, a full path, so the two calls must
            // stay in this order.
            ExcelPathInit(fcLastPath);
            fcUserPower = UserPower.员工;
            return CardNum;
        }
        /// <summary>
        /// 初始化人机交互参数文件路径
        /// </summary>
        public static void InitParams(string path)
        {
            fcASPath = path + "\\AdvanceSettingParam.xml";//读取已设定参数
            AdvancedSettingParamInit(fcASPath);

            fcDSPath = path + "\\DeviceParam.xml";//读取已设定参数
            DeviceParamInit(fcDSPath);

            fcJSPath = path + "\\JierSizeParam.xml";//读取已设定参数
            JierSizeParamInit(fcJSPath);

            // InitMainProcess also calls this; both read SchemePath.xml under the given path.
            SchemePathInit(path);
        }
        /// <summary>
        /// 计算极耳数据
        /// </summary>
        /// <param name="size">极耳参数</param>
        /// <param name="X0">原始坐标X</param>
        /// <param name="Y0">原始坐标Y</param>
        /// <returns>极耳数据</returns>
        public static JierObject JierSizeDesign(JierSizeParams size,float X0 = 0,float Y0 = 0,float fH = 0)
        {
            // The shared field is replaced and also returned, so fcJierObject afterwards holds the
            // last tab computed here or in JierSizeDesign2.
            fcJierObject = new JierObject();
            float fFrontLine = size.fJierFrontLine;
            float fBackLine = size.fJierBackLine;
            float fJierBottmWid = (float)size.fJierBottomWidth;
            float fJierTopWid = (float)size.fJierTopWidth;
            float fJierHeight = (float)size.fJierHeight+ fH;

            #region---------------旋转角计算 begin--------------
            float dStartArc1 = 270;
            float dStartArc2 = 90;
            float dStartArc3 = 90;
            float dStartArc4 = 270;

            float fCircle3170 = (float)size.fLeftBottomRadius;//左下角半径
            float fCircle3180 = (float)size.fLeftTopRadius;//左上角半径
            float fCircle3190 = (float)size.fRightTopRadius;//右上角半径
            float fCircle3200 = (float)size.fRightBottomRadius;//右下角半径
            float fTaps = fJierTopWid - fJierBottmWid;
            float fss23 = (float)Math.Pow(fJierBottmWid - fJierTopWid, 2) + 4 * fJierHeight * (fJierHeight - 2 * fCircle3170);
            float fs2 = 2 * (fJierHeight - 2 * fCircle3170);
            // Angle of the side edges in degrees, from tan(θ/2) = (top − bottom + √((bottom −
            // top)² + 4H(H − 2r))) / (2(H − 2r)). Here H already includes fH and r is the
            // bottom-left radius. Example: bottom 20, top 10, height 10, r 0 gives (−10 + √500)/20
            // ≈ 0.618. That makes θ ≈ 63.43°, and tan θ = 2, which is the height over half the
            // width difference. Only the bottom-left radius enters, and this angle drives the
            // left-side terms.
            float R3250 = (float)(2 * Math.Atan((fTaps + Math.Sqrt(fss23)) / fs2) /Math.PI*180);
            // Same expression as R3250. The right-side arcs and lines use this value, so both
            // sides get the same angle.
            float ARC3270 = (float)(2 * Math.Atan((fTaps + Math.Sqrt(fss23)) / fs2) /Math.PI * 180);

            float fCircle3172 = (float)(fCircle3170 - fCircle3170 * Math.Cos(R3250 * Math.PI / 180));
            float fCircle3174 = 0;
            // With a zero radius the expression would equal the height anyway. The branch also
            // keeps it at the height when θ is NaN, since 0 × NaN is NaN.
            if (fCircle3170 != 0)
            { fCircle3174 = (float)(fJierHeight - fCircle3170 + fCircle3170 * (Math.Cos(R3250 * Math.PI / 180))); }
            else
            {
                fCircle3174 = fJierHeight;
            }
            
            float fLine3170 = (float)(fCircle3170 * (Math.Tan(R3250 * Math.PI / 360)));
            float fLine3180 = (float)(fCircle3172 / (Math.Tan(R3250 * Math.PI / 180)));
            float fLine3190 = (float)(fCircle3174 / (Math.Tan(R3250 * Math.PI / 180)) - fLine3180);
            float fCircle3182 = (float)(fCircle3180 - fCircle3180 * (Math.Cos(R3250 * Math.PI / 180)));
            float fCircle3184 = 0;
            if (fCircle3180 != 0)
            { fCircle3184 = (float)(fJierHeight - fCircle3180 + fCircle3180 * (Math.Cos(R3250 * Math.PI / 180))); }
            else
            {
                fCircle3184 = fJierHeight;
            }
            float fLine3200 = (float)(fCircle3180 * (Math.Tan(R3250 * Math.PI / 360)));
            float fLine3210 = (float)(fCircle3182 / Math.Tan(R3250 * Math.PI / 180));
            float fLine3220 = (float)(fCircle3184 / Math.Tan(R3250 * Math.PI / 180) - fLine3180);
            float fCircle3190_1 = (float)(fCircle3190 - fCircle3190 * (Math.Cos(ARC3270 * Math.PI / 180)));
            float fCircle3200_1 = 0;
            if (fCircle3190 != 0)
            { fCircle3200_1 = (float)(fJierHeight - fCircle3190 + fCircle3190 * (Math.Cos(ARC3270 * Math.PI / 180))); }
            else
            {
                fCircle3200_1 = fJierHeight;
            }
            
            float fCircle3210 = (float)(fCircle3190 * (Math.Tan(ARC3270 * Math.PI / 360)));
            float fLine3240_1 = (float)(fCircle3190_1 / (Math.Tan(ARC3270 * Math.PI / 180)));
            float fLine3250_1 = (float)(fCircle3200_1 / (Math.Tan(ARC3270 * Math.PI / 180)) - fLine3240_1);
            float fCircle3200_2 = (float)(fCircle3200 - fCircle3200 * (Math.Cos(ARC3270 * Math.PI / 180)));
            float fCircle3200_3 = 0;
            if (fCircle3200 != 0)
            { fCircle3200_3 = (float)(fJierHeight - fCircle3200 + fCircle3200 * (Math.Cos(ARC3270 * Math.PI / 180))); }
            else
            {
                fCircle3200_3 = fJierHeight;
            }
            
            float fCircle3230 = (float)(fCircle3200 * (Math.Tan(ARC3270 * Math.PI / 360)));
            float fLine3240_2 = (float)(fCircle3200_2 / (Math.Tan(ARC3270 * Math.PI / 180)));
            float fLine3250_2 = (float)(fCircle3200_3 / (Math.Tan(ARC3270 * Math.PI / 180)) - fLine3240_2);
            #endregion---------------旋转角计算 end---------------

            #region---------------坐标计算 begin--------------
            // The lead-in is set only for a positive length; otherwise LineStart keeps what new
            // JierObject() gave it.
            if (fFrontLine > 0)
            {
                fcJierObject.LineStart.dStartX = X0 - fFrontLine;
                fcJierObject.LineStart.dStartY = Y0;

                fcJierObject.LineStart.dEndX = X0;
                fcJierObject.LineStart.dEndY = Y0;
            }
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fCircle3170;
            fcJierObject.CircleLeftBottomCorner.fR = fCircle3170;
            // Angles are degrees counter-clockwise with Y pointing up, so 270 is the lowest point
            // of the circle. This arc therefore starts at (X0, Y0), where the lead-in line ends,
            // and turns +θ up to the left edge.
            fcJierObject.CircleLeftBottomCorner.fStartAngle = dStartArc1;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = R3250;

            // fLine3170 + fLine3180 is r·tan(θ/2) + r(1 − cos θ)/tan θ, which reduces to r·sin θ.
            // So this is the point where the bottom-left arc ends after sweeping θ from 270.
            fcJierObject.LineLeft.dStartX = X0 + fLine3170 + fLine3180;
            fcJierObject.LineLeft.dStartY = Y0 + fCircle3172;

            fcJierObject.LineLeft.dEndX = X0 + fLine3170 + fLine3180 + fLine3220;
            // Y0 + H − r(1 − cos θ) with the top-left radius: the point at angle 90 + θ where the
            // top-left arc starts.
            fcJierObject.LineLeft.dEndY = Y0 + fCircle3184;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLine3170 + fLine3200 + fLine3180 + fLine3210 + fLine3220;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fJierHeight - fCircle3180;
            fcJierObject.CircleLeftTopCorner.fR = fCircle3180;
            // Starts θ past the top and turns back by θ, ending at the highest point of the
            // circle, where LineTop starts.
            fcJierObject.CircleLeftTopCorner.fStartAngle = dStartArc2 + R3250;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -R3250;

            fcJierObject.LineTop.dStartX = X0 + fLine3170 + fLine3200 + fLine3180 + fLine3210 + fLine3220;
            fcJierObject.LineTop.dStartY = Y0 + fJierHeight;

            fcJierObject.LineTop.dEndX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3220 + fJierTopWid - fCircle3210;
            fcJierObject.LineTop.dEndY = Y0 + fJierHeight;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3220 + fJierTopWid - fCircle3210;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fJierHeight - fCircle3190;
            fcJierObject.CircleRightTopCorner.fR = fCircle3190;
            fcJierObject.CircleRightTopCorner.fStartAngle = dStartArc3;
            // Starts at the top of the circle, where LineTop ends, and turns θ clockwise down
            // toward the right edge.
            fcJierObject.CircleRightTopCorner.fRotAngle = -ARC3270;

            fcJierObject.LineRight.dStartX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3220 + fJierTopWid + fLine3240_1;
            fcJierObject.LineRight.dStartY = Y0 + fCircle3200_1;

            fcJierObject.LineRight.dEndX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3190 + fJierTopWid + fLine3240_1 + fLine3250_1;
            fcJierObject.LineRight.dEndY = Y0 + fCircle3200_2;

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3190 + fJierTopWid + fCircle3230 + fLine3240_1 + fLine3240_2 + fLine3250_1;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fCircle3200;
            fcJierObject.CircleRightBottomCorner.fR = fCircle3200;
            // Starts at 270 − θ and turns +θ, ending at the lowest point straight below the center
            // at Y0, where LineEnd starts.
            fcJierObject.CircleRightBottomCorner.fStartAngle = dStartArc4 - ARC3270;
            fcJierObject.CircleRightBottomCorner.fRotAngle = ARC3270;

            // The lead-out is set only for a positive length; otherwise LineEnd keeps what new
            // JierObject() gave it.
            if (fBackLine > 0)
            {
                fcJierObject.LineEnd.dStartX = X0 + fLine3170 + fLine3180 + fLine3210 + fLine3190 + fJierTopWid + fCircle3230 + fLine3240_1 + fLine3240_2 + fLine3250_1;
                fcJierObject.LineEnd.dStartY = Y0;

                fcJierObject.LineEnd.dEndX = fcJierObject.LineEnd.dStartX + fBackLine;
                fcJierObject.LineEnd.dEndY = Y0;
            }

            #endregion---------------坐标计算 end---------------  

            return fcJierObject;
        }      
        /// <summary>
        /// 计算极耳数据2
        /// </summary>
        /// <param name="size">极耳参数</param>
        /// <param name="X0">原始坐标X</param>
        /// <param name="Y0">原始坐标Y</param>
        /// <returns>极耳数据</returns>
        public static JierObject JierSizeDesign2(JierSizeParams size,float X0, float Y0, float fH)
        {
            fcJierObject = new JierObject();
            float fJierBottmWid = (float)size.fJierBottomWidth;
            float fJierTopWid = (float)size.fJierTopWidth;
            float fJierHeight = (float)size.fJierHeight + fH;

            #region---------------旋转角计算 begin--------------
            float dStartArc1 = 270;
            float dStartArc2 = 90;
            float dStartArc3 = 90;
            float dStartArc4 = 270;
            // The angle is taken straight from size.fRotAngle, not derived from the widths. Each
            // side edge starts and ends at one X, so the edges are vertical, and no lead-in or
            // lead-out lines are set.
            float fRAngle1 = size.fRotAngle;

            float fCircle3170 = (float)size.fLeftBottomRadius;//左下角半径
            float fCircle3180 = (float)size.fLeftTopRadius;//左上角半径
            float fCircle3190 = (float)size.fRightTopRadius;//右上角半径
            float fCircle3200 = (float)size.fRightBottomRadius;//右下角半径

            float fCircle3210 = 0;
            float fCircle3220 = 0;

            fCircle3210 = (float)(fCircle3170 - fCircle3170 * Math.Cos(fRAngle1 * Math.PI / 180));
            // Arc offsets for angle a are a rise of r(1 − cos a) and a run of r·sin a. Example: a
            // = 90 and r = 2 give rise 2 and run 2, a quarter circle ending at (X0 + 2, Y0 + 2).
            fCircle3220 = (float)(fCircle3170 * Math.Sin(fRAngle1 * Math.PI / 180));


            float fCircle3180_1 = 0;
            float fCircle3180_2 = 0;

            fCircle3180_1 = (float)(fCircle3180 - fCircle3180 * Math.Cos(fRAngle1 * Math.PI / 180));
            fCircle3180_2 = (float)(fCircle3180 * Math.Sin(fRAngle1 * Math.PI / 180));

            float fCircle3190_1 = 0;
            float fCircle3190_2 = 0;

            fCircle3190_1 = (float)(fCircle3190 - fCircle3190 * Math.Cos(fRAngle1 * Math.PI / 180));
            fCircle3190_2 = (float)(fCircle3190 * Math.Sin(fRAngle1 * Math.PI / 180));

            float fCircle3200_1 = 0;
            float fCircle3200_2 = 0;

            fCircle3200_1 = (float)(fCircle3200 - fCircle3200 * Math.Cos(fRAngle1 * Math.PI / 180));
            fCircle3200_2 = (float)(fCircle3200 * Math.Sin(fRAngle1 * Math.PI / 180));
            #endregion---------------旋转角计算 end---------------

            #region---------------坐标计算 begin--------------
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fCircle3170;
            fcJierObject.CircleLeftBottomCorner.fR = fCircle3170;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = dStartArc1;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fRAngle1;

            fcJierObject.LineLeft.dStartX = X0 + fCircle3220;
            fcJierObject.LineLeft.dStartY = Y0 + fCircle3210;

            fcJierObject.LineLeft.dEndX = X0 + fCircle3220;
            fcJierObject.LineLeft.dEndY = Y0 + fJierHeight - fCircle3180_1;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fCircle3220 + fCircle3180_2;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fJierHeight - fCircle3180;
            fcJierObject.CircleLeftTopCorner.fR = fCircle3180;
            fcJierObject.CircleLeftTopCorner.fStartAngle = dStartArc2 + fRAngle1;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fRAngle1;

            fcJierObject.LineTop.dStartX = X0 + fCircle3220 + fCircle3180_2;
            fcJierObject.LineTop.dStartY = Y0 + fJierHeight;

            fcJierObject.LineTop.dEndX = X0 + fCircle3220 + fJierTopWid - fCircle3190_2;
            fcJierObject.LineTop.dEndY = Y0 + fJierHeight;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fCircle3220 + fJierTopWid - fCircle3190_2;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fJierHeight - fCircle3190;
            fcJierObject.CircleRightTopCorner.fR = fCircle3190;
            fcJierObject.CircleRightTopCorner.fStartAngle = dStartArc3;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fRAngle1;

            // The top width here is the distance between the two vertical edges, counted from X0 +
            // r·sin a.
            fcJierObject.LineRight.dStartX = X0 + fCircle3220 + fJierTopWid;
            fcJierObject.LineRight.dStartY = Y0 + fJierHeight - fCircle3190_1;

            fcJierObject.LineRight.dEndX = X0 + fCircle3220 + fJierTopWid;
            fcJierObject.LineRight.dEndY = Y0 + fCircle3200_1;

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fCircle3220 + fJierTopWid + fCircle3200_2;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fCircle3200;
            fcJierObject.CircleRightBottomCorner.fR = fCircle3200;
            fcJierObject.CircleRightBottomCorner.fStartAngle = dStartArc4 - fRAngle1;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fRAngle1;
            #endregion---------------坐标计算 end---------------   

            return fcJierObject;
        }
        /// <summary>
        /// PCI数据卡初始化
        /// </summary>
        /// <returns>成功返回卡总数，失败返回0</returns>
        public static int InitCard()
        {
            #region ---------------PCI板卡初始化 begin-------------------
            byte[] aa = new byte[8];
            FormClassParam.fcPCICard[0].iPCICardID = 0;
            FormClassParam.fcPCICard[1].iPCICardID = 1;
            FormClassParam.fcPCICard[2].iPCICardID = 2;
            FormClassParam.fcPCICard[3].iPCICardID = 3;

            int iCardCounts = 0;
            PCI_Mark_DirectInstruction.TKPCI_GetCardCounts(ref iCardCounts);

            if (iCardCounts > 0)
            {
                for (int i = 0; i < iCardCounts; i++)
                {
                    // A return of -1 marks a failed open; only cards that opened are configured.
                    if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(FormClassParam.fcPCICard[i].iPCICardID) != -1)
                    {
                        FormClassParam.fcQueueLog.Enqueue("PCI卡" + FormClassParam.fcPCICard[i].iPCICardID + "初始化成功！\r\n");

                        // The coder direction comes from fcDeviceParam, so DeviceParamInit (via
                        // InitParams) has to run first for the configured value to apply. Every
                        // card gets the direction of pipeline 1.
                        if (fcDeviceParam.iPipelineDirection1 == 0)
                        { aa[0] = 2; }
                        else
                        { aa[0] = 6; }

                        PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(FormClassParam.fcPCICard[i].iPCICardID, aa);

                        bool bExt = false;
                        PCI_Mark_DataConversion.TKPCI_32B(FormClassParam.fcPCICard[i].iPCICardID, bExt);

                        PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref FormClassParam.fcPCICard[i].iTKCardNum, FormClassParam.fcPCICard[i].iPCICardID);
                    }
                    else
                    {
                        FormClassParam.fcQueueLog.Enqueue("PCI卡" + FormClassParam.fcPCICard[i].iPCICardID + "初始化失败！\r\n");
                    }
                }
            }
            else
            {
                FormClassParam.fcQueueLog.Enqueue("PCI卡初始化失败！\r\n");
            }
            #endregion ---------------PCI板卡初始化 end-------------------

            // The count reported by the driver is returned even when some cards failed to open;
            // failures show only in fcQueueLog.
            return iCardCounts;
        }
        /// <summary>
        /// 初始化高级设定界面参数集
        /// </summary>
        /// <param name="path">文件路径</param>
        public static void AdvancedSettingParamInit(string path)
        {
            fcXmlObj = new XMLHelper(path);
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                // Entries are mapped by position, so the XML order must match this index list.
                // Fewer than 26 entries throws IndexOutOfRangeException, which the catch turns
                // into a rewrite.
                strArray = fcXmlObj.ReadChildNode();
                if (strArray.Length > 0)
                {
                    // float.Parse and Convert use the current culture, so the decimal separator in
                    // the file must match it.
                    fcAdvanceParam.dPipelineSpeed = float.Parse(strArray[0]);
                    fcAdvanceParam.dLaser1JiErSpeed = float.Parse(strArray[1]);
                    fcAdvanceParam.dLaser1JCSpeed = float.Parse(strArray[2]);
                    fcAdvanceParam.dLaser2JiErSpeed = float.Parse(strArray[3]);
                    fcAdvanceParam.dLaser2JCSpeed = float.Parse(strArray[4]);
                    fcAdvanceParam.bDSWait = Convert.ToBoolean(strArray[5]);
                    fcAdvanceParam.dDoubleStationLength = float.Parse(strArray[6]);
                    fcAdvanceParam.dSensorDistance = float.Parse(strArray[7]);
                    fcAdvanceParam.dRejectsLineLength = float.Parse(strArray[8]);
                    fcAdvanceParam.dMinRejectsLineLength = float.Parse(strArray[9]);
                    fcAdvanceParam.iRejectsOverNum = Convert.ToInt32(strArray[10]);
                    fcAdvanceParam.bEnergySpeedFollow = Convert.ToBoolean(strArray[11]);
                    fcAdvanceParam.bFreSpeedFollow = Convert.ToBoolean(strArray[12]);
                    fcAdvanceParam.dPipelineLowSpeed = float.Parse(strArray[13]);
                    fcAdvanceParam.bCutOver = Convert.ToBoolean(strArray[14]);
                    fcAdvanceParam.bCutOut = Convert.ToBoolean(strArray[15]);
                    fcAdvanceParam.dCutOOLineHeight = float.Parse(strArray[16]);
                    fcAdvanceParam.dCutOOLineWidth = float.Parse(strArray[17]);
                    fcAdvanceParam.dCutOOFillet = float.Parse(strArray[18]);
                    fcAdvanceParam.dCutOOLineTrans = float.Parse(strArray[19]);
                    fcAdvanceParam.dCutOutAngle = float.Parse(strArray[20]);
                    fcAdvanceParam.iRejectsOver2 = Convert.ToInt32(strArray[21]);
                    fcAdvanceParam.dCutOOLineHeight2 = float.Parse(strArray[22]);
                    fcAdvanceParam.iRejectsOver3 = Convert.ToInt32(strArray[23]);
                    fcAdvanceParam.bIntervalCoatingCraft = Convert.ToBoolean(strArray[24]);
                    fcAdvanceParam.bLocationLevelDistance = Convert.ToBoolean(strArray[25]);
                }
                else
                {
                    blWrite = true;
                }
            }
            catch
            {
                // Fields parsed before the failing entry keep their new values; the rest keep what
                // they had.
                blWrite = true;
            }
            if (blWrite)
            {
                // GetFields returns public fields only and does not promise declaration order,
                // while the reader above maps by position.
                FieldInfo[] s = typeof(AdvanceSettingParam).GetFields();
                fcXmlObj.CreateChildNodes(s, 0);
            }
        }
        /// <summary>
        /// 初始化现场设备参数
        /// </summary>
        /// <param name="path">文件路径</param>
        public static void DeviceParamInit(string path)
        {
            fcXmlObj = new XMLHelper(path);
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                // Same positional rule as the advanced settings, with 10 entries.
                strArray = fcXmlObj.ReadChildNode();
                if (strArray.Length > 0)
                {
                    fcDeviceParam.dEncoderAddr1 = float.Parse(strArray[0]);
                    fcDeviceParam.dCoderRatio1 = float.Parse(strArray[1]);
                    fcDeviceParam.iPipelineDirection1 = Convert.ToInt32(strArray[2]);
                    fcDeviceParam.dEncoderAddr2 = float.Parse(strArray[3]);
                    fcDeviceParam.dCoderRatio2 = float.Parse(strArray[4]);
                    fcDeviceParam.iPipelineDirection2 = Convert.ToInt32(strArray[5]);
                    fcDeviceParam.bRedLightAuto = Convert.ToBoolean(strArray[6]);
                    fcDeviceParam.bLaser1RedLight = Convert.ToBoolean(strArray[7]);
                    fcDeviceParam.bLaser2RedLight = Convert.ToBoolean(strArray[8]);
                    fcDeviceParam.iMarkCount = Convert.ToInt32(strArray[9]);
                }
                else
                {
                    blWrite = true;
                }
            }
            catch
            {
                blWrite = true;
            }
            if (blWrite)
            {
                FieldInfo[] s = typeof(DeviceParam).GetFields();
                fcXmlObj.CreateChildNodes(s, 0);
            }
        }
        /// <summary>
        /// 初始化极耳规格字典
        /// </summary>
        /// <param name="path">文件路径</param>
        public static void JierSizeParamInit(string path)
        {
            fcXmlObj = new XMLHelper(path);
            JierSizeParams jsp = new JierSizeParams();
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                // fcDicJierObj is never cleared here: a second call replaces the entries it reads
                // again and keeps the others.
                if (fcXmlObj.ReadElements().Count() > 0)
                {
                    foreach (XElement ele in fcXmlObj.ReadElements())
                    {
                        strArray = fcXmlObj.ReadChildNode(ele.Name);
                        // Each element must hold exactly 9 entries. Any other count marks the file
                        // for the default write, but the loop goes on to the next element.
                        if (strArray.Length == 9)
                        {
                            jsp.fJierHeight = float.Parse(strArray[0]);
                            jsp.fJierTopWidth = float.Parse(strArray[1]);
                            jsp.fJierBottomWidth = float.Parse(strArray[2]);
                            jsp.fLeftTopRadius = float.Parse(strArray[3]);
                            jsp.fRightTopRadius = float.Parse(strArray[4]);
                            jsp.fLeftBottomRadius = float.Parse(strArray[5]);
                            jsp.fRightBottomRadius = float.Parse(strArray[6]);
                            jsp.fRotAngle = float.Parse(strArray[7]);
                            jsp.iJierMode = Int32.Parse(strArray[8]);

                            // The key is the element name without its first character, so "J1-1"
                            // becomes "1-1".
                            fcDicJierObj[ele.Name.ToString().Remove(0, 1)] = jsp;
                        }
                        else
                        {
                            blWrite = true;
                        }
                    }
                }
                else
                {
                    blWrite = true;
                }
            }
            catch
            {
                blWrite = true;
            }
            if (blWrite)
            {
                FieldInfo[] s = typeof(JierSizeParams).GetFields();
                fcXmlObj.AddChildNode("J1-1");
                fcXmlObj.CreateChildNodes(s, (XName)"J1-1");
                // "1-1" takes the defaults just written, whatever was read before.
                fcDicJierObj["1-1"] = new JierSizeParams();
            }
        }
        /// <summary>
        /// 历史工程初始化
        /// </summary>
        public static void SchemePathInit(string path)
        {
            string fileName = path + "\\SchemePath.xml";
            fcXmlObj = new XMLHelper(fileName);
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                strArray = fcXmlObj.ReadChildNode();
                if (strArray.Length > 0)
                {
                    // Only the first entry is used.
                    fcLastPath = strArray[0];
                }
                else
                {
                    blWrite = true;
                }
            }
            catch
            {
                blWrite = true;
            }
            if (blWrite)
            {
                fcLastPath = path + "\\JiErProjects\\Test";
                fcXmlObj.AddChildNode("SchemePath", fcLastPath);
            }
        }
        /// <summary>
        /// 上次导入表格历史初始化
        /// </summary>
        /// <param name="path"></param>
        public static void ExcelPathInit(string path)
        {
            string fileName = path + "\\ExcelPath.xml";
            bool blWrite = false;
            fcXmlObj = new XMLHelper(fileName);
            // Unlike the other loaders this one checks the file first; a missing file goes
            // straight to the default write.
            if (File.Exists(fileName))
            {
                string[] strArray = new string[] { };
                try
                {
                    strArray = fcXmlObj.ReadChildNode();
                    if (strArray.Length > 0)
                    {
                        fcExcelPath = strArray[0];
                    }
                    else
                    {
                        blWrite = true;
                    }
                }
                catch
                {
                    blWrite = true;
                }
            }
            else
            {
                blWrite = true;
            }
            if (blWrite)
            {
                // The default is a file name beginning with a backslash, not a full path.
                fcExcelPath = "\\等间距极耳.xlsx";
                fcXmlObj.AddChildNode("ExcelPath", fcExcelPath);
            }
        }
        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="sourceFolder">原始路径</param>
        /// <param name="destFolder">目标路径</param>
        /// <returns></returns>
        public static int CopyFolder(string sourceFolder, string destFolder)
        {
            try
            {
                //如果目标路径不存在,则创建目标路径
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }
                //得到原始文件夹下的所有文件
                string[] files = Directory.GetFiles(sourceFolder);
                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    // File.Copy without overwrite throws if the target exists. The catch then
                    // returns -1, and files already copied stay in place.
                    File.Copy(file, dest);//复制文件
                }
                //得到原始文件夹下的所有文件夹
                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    // A failure inside a subfolder fails this call too; what was copied stays.
                    if (CopyFolder(folder, dest) != 1)//构建目标路径,递归复制文件
                    {
                        return -1;
                    }
                }
                // 1 means everything was copied; -1 means a copy failed here or below.
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// 深复制
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="List"></param>
        /// <returns></returns>
        public static List<T> Clone<T>(Object List)
        {
            if (List == null)
            {
                return null;
            }
            using (Stream objectStream = new MemoryStream())
            {
                // The round trip needs the runtime type and its elements to be serializable by
                // DataContractSerializer; otherwise it throws.
                DataContractSerializer serializer = new DataContractSerializer(List.GetType());
                serializer.WriteObject(objectStream, List);
                objectStream.Seek(0, SeekOrigin.Begin);
                // as returns null when the object is not a List<T>, even though serialization
                // succeeded.
                return serializer.ReadObject(objectStream) as List<T>;
            }
        }
        /// <summary>
        /// 参数值限定在控件范围内：载入时超出范围的值取最近的边界，后面的控件照常载入
        /// </summary>
        public static decimal ValueInRange(NumericUpDown numUD, float value)
        {
            return Math.Max(numUD.Minimum, Math.Min(numUD.Maximum, (decimal)value));
        }
        /// <summary>
        /// 初始化光斑打印组合的256K字节数组
        /// </summary>
        public static void InitArray()
        {
            // 1000 rows × 131,072 (128 × 1024) bytes is 131,072,000 bytes, about 125 MiB, in one
            // array. Each call allocates a new array.
            fcDatas128K = new byte[1000, 131072];//用128K的数据表示JPG图像高度0.8毫米
        }
        /// <summary>
        /// 擦干临时组合二进制数组
        /// </summary>
        public static void ClearArray()
        {
            // Needs InitArray first, because fcDatas128K is null until then. Length of a 2-D array
            // counts every element, so all 131,072,000 bytes are zeroed.
            Array.Clear(fcDatas128K, 0, fcDatas128K.Length);//用128K的数据表示JPG图像高度0.8毫米
        }
    }
}
