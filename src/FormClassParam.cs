/*
 * Holds the program's shared state in static fields and the routines that fill it at start-up.
 * InitParams builds the paths of three parameter XML files under a folder and loads them into
 * fcAdvanceParam, fcDeviceParam and fcDicJierObj, then reads the last project folder.
 * InitMainProcess opens the PCI cards, creates the mark objects and reads the project and
 * spreadsheet paths. InitCard reads fcDeviceParam.iPipelineDirection1, so the encoder direction it
 * sets depends on DeviceParamInit having run first. Each loader reads child values in a fixed
 * order and, on an empty file or any exception, writes a replacement node set, built by reflection
 * for the three parameter files and as a single default path for the two path files.
 * JierSizeDesign and JierSizeDesign2 turn a JierSizeParams into the lines and arcs of one outline,
 * and the remaining helpers copy folders, deep-copy lists, clamp values to a NumericUpDown and
 * manage a large byte buffer.
 */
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
        /// <summary>
        /// Replaced by a new JierObject on every JierSizeDesign or JierSizeDesign2 call, so it
        /// holds only the most recent outline.
        /// </summary>
        public static JierObject fcJierObject = new JierObject();
        public static List<List<TKPCI_ObjectList>> fcListJiPian = new List<List<TKPCI_ObjectList>>();
        /// <summary>
        /// Four card slots; InitCard gives them the IDs 0 to 3 and fills iTKCardNum only for the
        /// cards it manages to open.
        /// </summary>
        public static ELW_PCICARD[] fcPCICard = new ELW_PCICARD[4];
        /// <summary>
        /// InitMainProcess fills each of the four entries with a new JierMarkClass, replacing
        /// whatever an earlier call left there.
        /// </summary>
        public static JierMarkClass[] fcMarkClass = new JierMarkClass[4];
        /// <summary>
        /// Filled by AdvancedSettingParamInit by position; after a failed read, the fields parsed
        /// before the failure keep their new values and the rest keep their previous ones.
        /// </summary>
        public static AdvanceSettingParam fcAdvanceParam;
        /// <summary>
        /// Filled by DeviceParamInit; InitCard reads iPipelineDirection1 from it when it opens the
        /// cards.
        /// </summary>
        public static DeviceParam fcDeviceParam;

        /// <summary>
        /// Keyed by the XML element name minus its first character; JierSizeParamInit adds or
        /// replaces entries and forces a "1-1" entry whenever it rewrites the file.
        /// </summary>
        public static Dictionary<string, JierSizeParams> fcDicJierObj = new Dictionary<string, JierSizeParams>();
        /// <summary>
        /// Each loader rebinds this helper to its own file, so after InitMainProcess it refers to
        /// the project's ExcelPath.xml.
        /// </summary>
        private static XMLHelper fcXmlObj;
        /// <summary>
        /// fcASPath, fcDSPath and fcJSPath are set by InitParams to the three parameter files in
        /// the folder it is given.
        /// </summary>
        public static string fcASPath;
        public static string fcDSPath;
        public static string fcJSPath;
        /// <summary>
        /// Project folder read from SchemePath.xml, or path\JiErProjects\Test when that file gives
        /// nothing; ExcelPathInit looks for ExcelPath.xml inside it.
        /// </summary>
        public static string fcLastPath;
        /// <summary>
        /// Read from ExcelPath.xml, or the default file name that ExcelPathInit writes when the
        /// file is absent or unreadable.
        /// </summary>
        public static string fcExcelPath;
        /// <summary>
        /// InitCard appends one line per card, or a single line when no card is found, each ending
        /// in a CR-LF pair; nothing in this class dequeues.
        /// </summary>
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
            // InitCard uses fcDeviceParam, so the pipeline direction it applies is whatever
            // DeviceParamInit has loaded by now, or the field's default if it has not run.
            int CardNum = InitCard();
            for (int i = 0; i < FormClassParam.fcMarkClass.Length; i++)
            {
                FormClassParam.fcMarkClass[i] = new JierMarkClass();
            }
            SchemePathInit(path);
            // SchemePathInit on the line above sets fcLastPath, a full path, so the two calls must
            // stay in this order.
            ExcelPathInit(fcLastPath);
            // Each call puts the permission back to UserPower.员工, the value the field starts with,
            // dropping any level set before.
            fcUserPower = UserPower.员工;
            return CardNum;
        }
        /// <summary>
        /// 初始化人机交互参数文件路径
        /// </summary>
        public static void InitParams(string path)
        {
            // The three loaders do not depend on each other; SchemePathInit then sets fcLastPath
            // from the same folder.
            fcASPath = path + "\\AdvanceSettingParam.xml";//读取已设定参数
            AdvancedSettingParamInit(fcASPath);

            fcDSPath = path + "\\DeviceParam.xml";//读取已设定参数
            DeviceParamInit(fcDSPath);

            fcJSPath = path + "\\JierSizeParam.xml";//读取已设定参数
            JierSizeParamInit(fcJSPath);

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
            fcJierObject = new JierObject();
            float fFrontLine = size.fJierFrontLine;
            float fBackLine = size.fJierBackLine;
            float fJierBottomWid = size.fJierBottomWidth;
            float fJierTopWid = size.fJierTopWidth;
            // fH lengthens the outline vertically without changing size; the default 0 keeps the
            // stored height.
            float fJierHeight = size.fJierHeight + fH;

            #region---------------旋转角计算 begin--------------
            // With Y pointing up and angles counterclockwise from +X, 270 is the lowest point of a
            // circle and 90 the highest: the points where the outline meets the baseline and the
            // top line.
            float dStartArc1 = 270;
            float dStartArc2 = 90;
            float dStartArc3 = 90;
            float dStartArc4 = 270;

            float fLeftBottomRadius = size.fLeftBottomRadius;//左下角半径
            float fLeftTopRadius = size.fLeftTopRadius;//左上角半径
            float fRightTopRadius = size.fRightTopRadius;//右上角半径
            float fRightBottomRadius = size.fRightBottomRadius;//右下角半径
            // Negative when the top is narrower than the bottom.
            float fTaps = fJierTopWid - fJierBottomWid;
            float fDiscriminant = (float)Math.Pow(fJierBottomWid - fJierTopWid, 2) + 4 * fJierHeight * (fJierHeight - 2 * fLeftBottomRadius);
            float fDenominator = 2 * (fJierHeight - 2 * fLeftBottomRadius);
            // θ = 2·atan((fTaps + √D) / (2(H − 2r))), where r is the bottom-left radius only. With
            // equal widths and r = 0 the ratio is 2H/2H, atan gives 45°, and θ = 90°, so the sides
            // are vertical. With H = 2, bottom 4, top 0 and r = 0, (−4 + √32)/4 ≈ 0.414 = tan
            // 22.5°, so θ = 45°, a rise of 2 over a run of 2 on each side.
            float fLeftAngle = (float)(2 * Math.Atan((fTaps + Math.Sqrt(fDiscriminant)) / fDenominator) /Math.PI*180);
            // Same expression as fLeftAngle. The right-side arcs and lines use this value, so both
            // sides get the same angle.
            float fRightAngle = (float)(2 * Math.Atan((fTaps + Math.Sqrt(fDiscriminant)) / fDenominator) /Math.PI * 180);

            // Height that the bottom-left arc covers while turning through θ, r(1 − cos θ); for θ
            // = 90° this is the whole radius.
            float fLeftBottomRise = (float)(fLeftBottomRadius - fLeftBottomRadius * Math.Cos(fLeftAngle * Math.PI / 180));
            float fLeftBottomRestHeight = 0;
            // Rest height is fJierHeight minus the arc's rise. With a zero radius the formula also
            // gives fJierHeight, so both branches agree.
            if (fLeftBottomRadius != 0)
            { fLeftBottomRestHeight = (float)(fJierHeight - fLeftBottomRadius + fLeftBottomRadius * (Math.Cos(fLeftAngle * Math.PI / 180))); }
            else
            {
                fLeftBottomRestHeight = fJierHeight;
            }
            
            // r·tan(θ/2) is the distance from an arc end to the corner where its two tangent lines
            // would meet, for a turn of θ.
            float fLeftBottomTangent = (float)(fLeftBottomRadius * (Math.Tan(fLeftAngle * Math.PI / 360)));
            // Horizontal run of a line at slope θ over the height fLeftBottomRise.
            float fLeftBottomRiseRun = (float)(fLeftBottomRise / (Math.Tan(fLeftAngle * Math.PI / 180)));
            // restHeight/tan θ less the rise run; it is used below in the x positions of the
            // right-hand side.
            float fLeftBottomEdgeRun = (float)(fLeftBottomRestHeight / (Math.Tan(fLeftAngle * Math.PI / 180)) - fLeftBottomRiseRun);
            float fLeftTopRise = (float)(fLeftTopRadius - fLeftTopRadius * (Math.Cos(fLeftAngle * Math.PI / 180)));
            float fLeftTopRestHeight = 0;
            if (fLeftTopRadius != 0)
            { fLeftTopRestHeight = (float)(fJierHeight - fLeftTopRadius + fLeftTopRadius * (Math.Cos(fLeftAngle * Math.PI / 180))); }
            else
            {
                fLeftTopRestHeight = fJierHeight;
            }
            float fLeftTopTangent = (float)(fLeftTopRadius * (Math.Tan(fLeftAngle * Math.PI / 360)));
            float fLeftTopRiseRun = (float)(fLeftTopRise / Math.Tan(fLeftAngle * Math.PI / 180));
            float fLeftTopEdgeRun = (float)(fLeftTopRestHeight / Math.Tan(fLeftAngle * Math.PI / 180) - fLeftBottomRiseRun);
            float fRightTopRise = (float)(fRightTopRadius - fRightTopRadius * (Math.Cos(fRightAngle * Math.PI / 180)));
            float fRightTopRestHeight = 0;
            if (fRightTopRadius != 0)
            { fRightTopRestHeight = (float)(fJierHeight - fRightTopRadius + fRightTopRadius * (Math.Cos(fRightAngle * Math.PI / 180))); }
            else
            {
                fRightTopRestHeight = fJierHeight;
            }
            
            float fRightTopTangent = (float)(fRightTopRadius * (Math.Tan(fRightAngle * Math.PI / 360)));
            float fRightTopRiseRun = (float)(fRightTopRise / (Math.Tan(fRightAngle * Math.PI / 180)));
            float fRightTopEdgeRun = (float)(fRightTopRestHeight / (Math.Tan(fRightAngle * Math.PI / 180)) - fRightTopRiseRun);
            float fRightBottomRise = (float)(fRightBottomRadius - fRightBottomRadius * (Math.Cos(fRightAngle * Math.PI / 180)));
            // Tangent length of the bottom-right arc, used to place its centre back from the
            // bottom-right corner.
            float fRightBottomTangent = (float)(fRightBottomRadius * (Math.Tan(fRightAngle * Math.PI / 360)));
            float fRightBottomRiseRun = (float)(fRightBottomRise / (Math.Tan(fRightAngle * Math.PI / 180)));
            #endregion---------------旋转角计算 end---------------

            #region---------------坐标计算 begin--------------
            // LineStart is set only for a positive length; otherwise it keeps the values a new
            // JierObject gives it.
            if (fFrontLine > 0)
            {
                fcJierObject.LineStart.dStartX = X0 - fFrontLine;
                fcJierObject.LineStart.dStartY = Y0;

                fcJierObject.LineStart.dEndX = X0;
                fcJierObject.LineStart.dEndY = Y0;
            }
            // The bottom-left circle sits directly above (X0, Y0), so its 270° point is the
            // origin, where the outline starts after any front line.
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLeftBottomRadius;
            fcJierObject.CircleLeftBottomCorner.fR = fLeftBottomRadius;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = dStartArc1;
            // A positive sweep turns the arc counterclockwise from the baseline up to the slope θ.
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fLeftAngle;

            // fLeftBottomTangent + fLeftBottomRiseRun is r·tan(θ/2) + r(1 − cos θ)/tan θ, which reduces to r·sin θ.
            // So this is the point where the bottom-left arc ends after sweeping θ from 270.
            fcJierObject.LineLeft.dStartX = X0 + fLeftBottomTangent + fLeftBottomRiseRun;
            fcJierObject.LineLeft.dStartY = Y0 + fLeftBottomRise;

            fcJierObject.LineLeft.dEndX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopEdgeRun;
            // fLeftTopRestHeight is fJierHeight − fLeftTopRise, so the line stops where the
            // top-left arc of its own radius begins.
            fcJierObject.LineLeft.dEndY = Y0 + fLeftTopRestHeight;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLeftBottomTangent + fLeftTopTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftTopEdgeRun;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fJierHeight - fLeftTopRadius;
            fcJierObject.CircleLeftTopCorner.fR = fLeftTopRadius;
            // The arc starts at 90 + θ and sweeps −θ, ending at 90°, the top of its circle. That
            // is why its centre x equals LineTop's start x.
            fcJierObject.CircleLeftTopCorner.fStartAngle = dStartArc2 + fLeftAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fLeftAngle;

            fcJierObject.LineTop.dStartX = X0 + fLeftBottomTangent + fLeftTopTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftTopEdgeRun;
            fcJierObject.LineTop.dStartY = Y0 + fJierHeight;

            // The left top corner lies one top-left tangent length before LineTop's start, so
            // subtracting the top-right tangent length from that corner plus fJierTopWid makes
            // fJierTopWid the distance between the two top corners.
            fcJierObject.LineTop.dEndX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftTopEdgeRun + fJierTopWid - fRightTopTangent;
            fcJierObject.LineTop.dEndY = Y0 + fJierHeight;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftTopEdgeRun + fJierTopWid - fRightTopTangent;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fJierHeight - fRightTopRadius;
            fcJierObject.CircleRightTopCorner.fR = fRightTopRadius;
            // The arc starts at 90°, where LineTop ends, and sweeps −θ clockwise down toward the
            // right side.
            fcJierObject.CircleRightTopCorner.fStartAngle = dStartArc3;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fRightAngle;

            // The same identity as on the left applies: centre x plus r·sin θ equals the top-right
            // corner plus fRightTopRiseRun, which is where the top-right arc ends.
            fcJierObject.LineRight.dStartX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftTopEdgeRun + fJierTopWid + fRightTopRiseRun;
            fcJierObject.LineRight.dStartY = Y0 + fRightTopRestHeight;

            fcJierObject.LineRight.dEndX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftBottomEdgeRun + fJierTopWid + fRightTopRiseRun + fRightTopEdgeRun;
            // Ends fRightBottomRise above the baseline, where the bottom-right arc begins.
            fcJierObject.LineRight.dEndY = Y0 + fRightBottomRise;

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftBottomEdgeRun + fJierTopWid + fRightBottomTangent + fRightTopRiseRun + fRightBottomRiseRun + fRightTopEdgeRun;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRightBottomRadius;
            fcJierObject.CircleRightBottomCorner.fR = fRightBottomRadius;
            // Starting at 270 − θ with a sweep of +θ, the arc ends at 270°, its lowest point, back
            // on the baseline Y0.
            fcJierObject.CircleRightBottomCorner.fStartAngle = dStartArc4 - fRightAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fRightAngle;

            if (fBackLine > 0)
            {
                // Same x as the bottom-right circle centre, which is the arc's 270° end point.
                fcJierObject.LineEnd.dStartX = X0 + fLeftBottomTangent + fLeftBottomRiseRun + fLeftTopRiseRun + fLeftBottomEdgeRun + fJierTopWid + fRightBottomTangent + fRightTopRiseRun + fRightBottomRiseRun + fRightTopEdgeRun;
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
            // Unlike JierSizeDesign, the corner angle comes straight from size.fRotAngle instead
            // of being solved from the widths. fJierBottomWidth, the front line and the back line
            // are not read, so LineStart and LineEnd keep their defaults.
            fcJierObject = new JierObject();
            float fJierTopWid = size.fJierTopWidth;
            float fJierHeight = size.fJierHeight + fH;

            #region---------------旋转角计算 begin--------------
            float dStartArc1 = 270;
            float dStartArc2 = 90;
            float dStartArc3 = 90;
            float dStartArc4 = 270;
            // One angle φ serves all four corners.
            float fRotAngle = size.fRotAngle;

            float fLeftBottomRadius = size.fLeftBottomRadius;//左下角半径
            float fLeftTopRadius = size.fLeftTopRadius;//左上角半径
            float fRightTopRadius = size.fRightTopRadius;//右上角半径
            float fRightBottomRadius = size.fRightBottomRadius;//右下角半径

            float fLeftBottomRise = 0;
            float fLeftBottomRun = 0;

            // Each corner arc covers a rise of r(1 − cos φ) and a run of r·sin φ; with φ = 90°
            // both equal r, a quarter circle.
            fLeftBottomRise = (float)(fLeftBottomRadius - fLeftBottomRadius * Math.Cos(fRotAngle * Math.PI / 180));
            fLeftBottomRun = (float)(fLeftBottomRadius * Math.Sin(fRotAngle * Math.PI / 180));


            float fLeftTopRise = 0;
            float fLeftTopRun = 0;

            fLeftTopRise = (float)(fLeftTopRadius - fLeftTopRadius * Math.Cos(fRotAngle * Math.PI / 180));
            fLeftTopRun = (float)(fLeftTopRadius * Math.Sin(fRotAngle * Math.PI / 180));

            float fRightTopRise = 0;
            float fRightTopRun = 0;

            fRightTopRise = (float)(fRightTopRadius - fRightTopRadius * Math.Cos(fRotAngle * Math.PI / 180));
            fRightTopRun = (float)(fRightTopRadius * Math.Sin(fRotAngle * Math.PI / 180));

            float fRightBottomRise = 0;
            float fRightBottomRun = 0;

            fRightBottomRise = (float)(fRightBottomRadius - fRightBottomRadius * Math.Cos(fRotAngle * Math.PI / 180));
            fRightBottomRun = (float)(fRightBottomRadius * Math.Sin(fRotAngle * Math.PI / 180));
            #endregion---------------旋转角计算 end---------------

            #region---------------坐标计算 begin--------------
            fcJierObject.CircleLeftBottomCorner.fCenterPointX = X0;
            fcJierObject.CircleLeftBottomCorner.fCenterPointY = Y0 + fLeftBottomRadius;
            fcJierObject.CircleLeftBottomCorner.fR = fLeftBottomRadius;
            fcJierObject.CircleLeftBottomCorner.fStartAngle = dStartArc1;
            fcJierObject.CircleLeftBottomCorner.fRotAngle = fRotAngle;

            fcJierObject.LineLeft.dStartX = X0 + fLeftBottomRun;
            fcJierObject.LineLeft.dStartY = Y0 + fLeftBottomRise;

            // Start and end share an x, so the left side is vertical whatever φ is.
            fcJierObject.LineLeft.dEndX = X0 + fLeftBottomRun;
            fcJierObject.LineLeft.dEndY = Y0 + fJierHeight - fLeftTopRise;

            fcJierObject.CircleLeftTopCorner.fCenterPointX = X0 + fLeftBottomRun + fLeftTopRun;
            fcJierObject.CircleLeftTopCorner.fCenterPointY = Y0 + fJierHeight - fLeftTopRadius;
            fcJierObject.CircleLeftTopCorner.fR = fLeftTopRadius;
            fcJierObject.CircleLeftTopCorner.fStartAngle = dStartArc2 + fRotAngle;
            fcJierObject.CircleLeftTopCorner.fRotAngle = -fRotAngle;

            fcJierObject.LineTop.dStartX = X0 + fLeftBottomRun + fLeftTopRun;
            fcJierObject.LineTop.dStartY = Y0 + fJierHeight;

            // With X0 = Y0 = 0, φ = 90, all radii 1, fJierTopWid 10 and height 5: the left line is
            // x = 1 from y 1 to 4, the top-left centre is (2, 4), the top line runs from x 2 to 10
            // and the top-right centre is (10, 4). The right line is x = 11 from 4 down to 1 and
            // the bottom-right centre is (12, 1). fJierTopWid is the gap between the vertical
            // sides.
            fcJierObject.LineTop.dEndX = X0 + fLeftBottomRun + fJierTopWid - fRightTopRun;
            fcJierObject.LineTop.dEndY = Y0 + fJierHeight;

            fcJierObject.CircleRightTopCorner.fCenterPointX = X0 + fLeftBottomRun + fJierTopWid - fRightTopRun;
            fcJierObject.CircleRightTopCorner.fCenterPointY = Y0 + fJierHeight - fRightTopRadius;
            fcJierObject.CircleRightTopCorner.fR = fRightTopRadius;
            fcJierObject.CircleRightTopCorner.fStartAngle = dStartArc3;
            fcJierObject.CircleRightTopCorner.fRotAngle = -fRotAngle;

            // Right side is vertical too, fJierTopWid to the right of the left side.
            fcJierObject.LineRight.dStartX = X0 + fLeftBottomRun + fJierTopWid;
            fcJierObject.LineRight.dStartY = Y0 + fJierHeight - fRightTopRise;

            fcJierObject.LineRight.dEndX = X0 + fLeftBottomRun + fJierTopWid;
            fcJierObject.LineRight.dEndY = Y0 + fRightBottomRise;

            fcJierObject.CircleRightBottomCorner.fCenterPointX = X0 + fLeftBottomRun + fJierTopWid + fRightBottomRun;
            fcJierObject.CircleRightBottomCorner.fCenterPointY = Y0 + fRightBottomRadius;
            fcJierObject.CircleRightBottomCorner.fR = fRightBottomRadius;
            fcJierObject.CircleRightBottomCorner.fStartAngle = dStartArc4 - fRotAngle;
            fcJierObject.CircleRightBottomCorner.fRotAngle = fRotAngle;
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
            // Only the first of the eight direction bytes is set; the rest stay 0, and the same
            // buffer goes to every card.
            byte[] CoderDir = new byte[8];
            // Slot IDs are fixed at 0 to 3 whether or not a card answers.
            FormClassParam.fcPCICard[0].iPCICardID = 0;
            FormClassParam.fcPCICard[1].iPCICardID = 1;
            FormClassParam.fcPCICard[2].iPCICardID = 2;
            FormClassParam.fcPCICard[3].iPCICardID = 3;

            int iCardCounts = 0;
            // The driver writes the number of cards it sees into iCardCounts.
            PCI_Mark_DirectInstruction.TKPCI_GetCardCounts(ref iCardCounts);

            if (iCardCounts > 0)
            {
                for (int i = 0; i < iCardCounts; i++)
                {
                    // A return of -1 from the open call counts as failure and any other value as
                    // success.
                    if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(FormClassParam.fcPCICard[i].iPCICardID) != -1)
                    {
                        FormClassParam.fcQueueLog.Enqueue("PCI卡" + FormClassParam.fcPCICard[i].iPCICardID + "初始化成功！\r\n");

                        // The byte is 2 when iPipelineDirection1 is 0 and 6 otherwise;
                        // iPipelineDirection2 is not consulted here.
                        if (fcDeviceParam.iPipelineDirection1 == 0)
                        { CoderDir[0] = 2; }
                        else
                        { CoderDir[0] = 6; }

                        PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(FormClassParam.fcPCICard[i].iPCICardID, CoderDir);

                        bool bExt = false;
                        // Called with bExt = false for every card that opened.
                        PCI_Mark_DataConversion.TKPCI_32B(FormClassParam.fcPCICard[i].iPCICardID, bExt);

                        // Stores the card's own number in iTKCardNum of its slot.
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
                // With zero cards, one general failure line is logged and 0 is returned.
                FormClassParam.fcQueueLog.Enqueue("PCI卡初始化失败！\r\n");
            }
            #endregion ---------------PCI板卡初始化 end-------------------

            // Returns the detected count even when some cards failed to open; the log is the only
            // per-card result.
            return iCardCounts;
        }
        /// <summary>
        /// 初始化高级设定界面参数集
        /// </summary>
        /// <param name="path">文件路径</param>
        public static void AdvancedSettingParamInit(string path)
        {
            // Rebinds the shared fcXmlObj to this file.
            fcXmlObj = new XMLHelper(path);
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                // Values come back in file order and are assigned by position, index 0 to index
                // 25, so a reordered file loads values into the wrong fields.
                strArray = fcXmlObj.ReadChildNode();
                // Fewer than 26 values throws at the first missing index and the catch turns that
                // into a rewrite; extra values are ignored. float.Parse uses the current culture,
                // so the decimal separator in the file must match it.
                if (strArray.Length > 0)
                {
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
                // Fields assigned before the failing line keep their new values; fcAdvanceParam is
                // not reset.
                blWrite = true;
            }
            if (blWrite)
            {
                // This only writes the file from AdvanceSettingParam's public fields;
                // fcAdvanceParam is not reloaded from it.
                FieldInfo[] fiArr = typeof(AdvanceSettingParam).GetFields();
                fcXmlObj.CreateChildNodes(fiArr, 0);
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
                strArray = fcXmlObj.ReadChildNode();
                if (strArray.Length > 0)
                {
                    // Ten values by position, with the same failure rules as
                    // AdvancedSettingParamInit: a short list or an unparsable value leads to a
                    // rewrite from DeviceParam's fields.
                    fcDeviceParam.dEncoderAddr1 = float.Parse(strArray[0]);
                    fcDeviceParam.dCoderRatio1 = float.Parse(strArray[1]);
                    // Read as an integer; InitCard treats 0 as one direction and any other value
                    // as the other.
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
                FieldInfo[] fiArr = typeof(DeviceParam).GetFields();
                fcXmlObj.CreateChildNodes(fiArr, 0);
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
                    // ReadElements is called again for the loop, and each element's child values
                    // are read by that element's name.
                    foreach (XElement ele in fcXmlObj.ReadElements())
                    {
                        strArray = fcXmlObj.ReadChildNode(ele.Name);
                        // Exactly nine values are needed, in the order height, top width, bottom
                        // width, left-top, right-top, left-bottom and right-bottom radius, angle,
                        // mode. Any other count marks a rewrite, but the loop goes on with the
                        // next element.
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
                // A parse exception ends the loop at the current element; entries already stored
                // stay in the dictionary.
                blWrite = true;
            }
            if (blWrite)
            {
                FieldInfo[] fiArr = typeof(JierSizeParams).GetFields();
                // One element with the wrong count is enough to get here, so a file that otherwise
                // loads still gets a J1-1 node, which the read loop would key as 1-1.
                fcXmlObj.AddChildNode("J1-1");
                fcXmlObj.CreateChildNodes(fiArr, (XName)"J1-1");
                // "1-1" takes the defaults just written, whatever was read before.
                fcDicJierObj["1-1"] = new JierSizeParams();
            }
        }
        /// <summary>
        /// 历史工程初始化
        /// </summary>
        public static void SchemePathInit(string path)
        {
            // SchemePath.xml sits directly in path; only its first child value is used.
            string fileName = path + "\\SchemePath.xml";
            fcXmlObj = new XMLHelper(fileName);
            string[] strArray = new string[] { };
            bool blWrite = false;
            try
            {
                strArray = fcXmlObj.ReadChildNode();
                if (strArray.Length > 0)
                {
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
                // The default is the Test folder under JiErProjects in path, and it is written as
                // the SchemePath node.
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
            // In InitMainProcess, path is the project folder, so each project has its own
            // ExcelPath.xml.
            string fileName = path + "\\ExcelPath.xml";
            bool blWrite = false;
            fcXmlObj = new XMLHelper(fileName);
            // Unlike the other loaders, this checks for the file first; a missing file goes
            // straight to the default.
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
                // The default is a backslash followed by a file name rather than a full path, and
                // it is stored and written as it stands.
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
                    // File.Copy without the overwrite flag throws when the target file exists, so
                    // copying into a folder that already holds a file of the same name returns -1.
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
            // A null argument gives null, not an empty list.
            if (List == null)
            {
                return null;
            }
            using (Stream objectStream = new MemoryStream())
            {
                // The serializer is built for the argument's runtime type, so members are rebuilt
                // from the serialized form rather than shared with the original.
                DataContractSerializer serializer = new DataContractSerializer(List.GetType());
                serializer.WriteObject(objectStream, List);
                // Rewind so ReadObject starts at the first byte written.
                objectStream.Seek(0, SeekOrigin.Begin);
                // as List<T> yields null when the argument is not a List<T>, such as a list of
                // another element type. A type the serializer cannot handle throws from
                // WriteObject, and nothing here catches it.
                return serializer.ReadObject(objectStream) as List<T>;
            }
        }
        /// <summary>
        /// 参数值限定在控件范围内：载入时超出范围的值取最近的边界，后面的控件照常载入
        /// </summary>
        public static decimal ValueInRange(NumericUpDown numUD, float value)
        {
            // With Minimum 0 and Maximum 100, 150.5 gives 100, −3 gives 0 and 42.5 gives 42.5. The
            // float-to-decimal cast throws OverflowException for NaN, infinity or values beyond
            // decimal's range.
            return Math.Max(numUD.Minimum, Math.Min(numUD.Maximum, (decimal)value));
        }
        /// <summary>
        /// 初始化光斑打印组合的256K字节数组
        /// </summary>
        public static void InitArray()
        {
            // 1000 rows of 131072 (128 × 1024) bytes, 131,072,000 bytes in all, allocated zeroed;
            // calling again replaces the whole array.
            fcDatas128K = new byte[1000, 131072];//用128K的数据表示JPG图像高度0.8毫米
        }
        /// <summary>
        /// 擦干临时组合二进制数组
        /// </summary>
        public static void ClearArray()
        {
            // Length counts every element of the two-dimensional array, so all rows are zeroed.
            // InitArray must have run first, because Array.Clear throws ArgumentNullException on a
            // null array.
            Array.Clear(fcDatas128K, 0, fcDatas128K.Length);//用128K的数据表示JPG图像高度0.8毫米
        }
    }
}
