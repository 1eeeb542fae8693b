/*
 * Loads one process scheme's cutting parameters from XML files, turns tab sizes into chains of
 * line and arc objects with per-band speed and wave settings, and feeds them to the marking card
 * through buffer commands. InitParam must run first, because it sets every path and loads the
 * files in an order where later loaders use earlier results. MarkStart always, and the two
 * DatasTransmit methods when bUserJiEr is set, put each tab shape into FormClassParam.fcJierObject
 * and let Section append its segments. Buffer data read back through the shared
 * FormClassParam.fcDatas128K array is then sent to the card in 512-byte packets, saved to
 * MarkFly.dat, or queued for the fly-marking senders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;

namespace 极耳切割
{
    /// <summary>
    /// Holds every parameter block of the loaded scheme together with the working lists and packet
    /// queues. The constructor creates only the lists, so the parameter blocks and paths stay
    /// unloaded until InitParam runs.
    /// </summary>
    public class JierMarkClass  //切割类别
    {
        /// <summary>
        /// Read from PowerFollowingParam.xml in a fixed 49-value order; its height fields split
        /// each tab side into the B, S and J bands that Section uses to pick speed and wave per
        /// segment.
        /// </summary>
        public PowerFollowingParam jmcPowerFolParam;//功率跟随参数
        /// <summary>
        /// Read only by JiPianGeneration, for the section count and each section's shape name and
        /// elevation.
        /// </summary>
        public JiPianParam jmcJiPianParam;//极片参数
        /// <summary>
        /// Filled from JiPianParam.xml; bUserJiEr chooses between Section-built tab paths and the
        /// single bottom-line mode in DatasTransmit.
        /// </summary>
        public JiPianParam2 jmcJiPianParam2;//极片参数
        /// <summary>
        /// Read from LaserParam.xml as eleven floats; MarkPenInit copies part of it into
        /// jmcMarkPen.
        /// </summary>
        public LaserParam jmcLaserParam;//激光参数
        /// <summary>
        /// Built from jmcLaserParam by MarkPenInit; its power and frequency go onto every object
        /// the builders emit, while the builders set the speed per segment.
        /// </summary>
        public ELW_MARK_PEN jmcMarkPen;//打标参数
        /// <summary>
        /// Read from LensCalParam.xml as 21 values; OpticParamInit maps it into jmcOpticParam, and
        /// LocationHoleDesign and JiPianGeneration read its offsets directly.
        /// </summary>
        public LensCalParam jmcLensCalParam;//振镜校正
        /// <summary>
        /// Read from MarkHoleParam.xml; iMHLocation 0 puts a hole before a piece's segments, 1 puts
        /// it in the middle of the top line, and iMHSection or the begin section picks the piece.
        /// </summary>
        public MarkHoleParam jmcMarkHoleParam;//标记孔
        /// <summary>
        /// Read from OtherSettingParam.xml; its cut speeds feed jmcPartSpeed, so it has to be
        /// loaded before the power-following file.
        /// </summary>
        public OtherSettingParam jmcOtherSettingParam;      //其他设置参数
        public SetPowerParam jmcSetPowerParam;              //设置功率参数
        /// <summary>
        /// Set from a fixed pulse-width table in OSParamInit; SetPower divides its fCenterFre by
        /// each band frequency.
        /// </summary>
        public LaserTypeParam jmcLaserTypeParam;            //激光类型参数
        /// <summary>
        /// Rebuilt by every LocationHoleDesign call, so it holds only the shape of the last hole
        /// designed.
        /// </summary>
        private JierObject jmcLocationHole;//极耳定位孔数据
        /// <summary>
        /// One entry per piece; the builders walk it in order, and DatasTransmit passes the index
        /// of the entry with the largest fTotalLen to the fly-mark task.
        /// </summary>
        public List<JierSizeParams> jmcJiErSizeParams;
        public IOParam jmcIOParam;                                  //编码器IO参数
        /// <summary>
        /// Derived from jmcLensCalParam by OpticParamInit; its offsets are the origin of every path
        /// built here.
        /// </summary>
        public ELW_OPTIC_SETTING jmcOpticParam;                       //镜头参数
        public string jmcSchemePath;               //工艺路径
        public string jmcExcelPath;                       //excel设计路径
        public string jmcDatPath;                       //二进制文件路径
        public string jmcPFPath;                //功率跟随参数路径
        public string jmcJPPath;                //极片参数路径
        public string jmcLSPath;                //激光参数路径      
        public string jmcLCPath;                //振镜校正路径
        public string jmcMHPath;                // 标记孔路径
        public string jmcIOPath;                            //编码器IO路径  
        public string jmcSSPath;                //速度因子路径
        public string jmcOSPPath;               //其他设置参数路径
        public string jmcStaticCutPath;         //预览路径
        /// <summary>
        /// Replaced by each loader in turn, so after InitParam it points at LadderParam.xml.
        /// </summary>
        public XMLHelper jmcXMLObj;
        /// <summary>
        /// Rebuilt from scratch by MarkStart, DatasTransmit, DatasTransmit_RedPre and
        /// JiPianGeneration.
        /// </summary>
        public List<JierObject> jmcListJierObj; //极耳对象
        public SpeedSetting jmcSpeedSetting;    //速度因子参数
        public System.Threading.Thread jmcThreadSaveDat;//保存Dat文件线程
        /// <summary>
        /// Refilled by SetPower with one entry per input band, ten in all.
        /// </summary>
        public List<TKPCI_SetPower> jmcListSetPower;//projectPotential ini的设置功率参数
        /// <summary>
        /// Speeds computed in PowerFollowingParamInit as a base cut speed times each band
        /// multiplier; every builder constructs its JiErSectionParam from it.
        /// </summary>
        public JiErPartSpeedSetting jmcPartSpeed;   //极耳各段速度
        /// <summary>
        /// Holds 512-byte byte[] packets produced by CutOver_MarkFly_Generate and sent by
        /// CutOver_MarkFly.
        /// </summary>
        public System.Collections.Queue jmcCutOverQD = new System.Collections.Queue();         //出尾废片队列
        /// <summary>
        /// Holds 512-byte byte[] packets produced by CutOut_MarkFly_Generate and sent by
        /// CutOut_MarkFly.
        /// </summary>
        public System.Collections.Queue jmcCutOutQD = new System.Collections.Queue();     //出头废片队列
        public UserControl_TrackPreview jmcTrackPreview;
        public List<PointF> jmcListPointF;
        public string jmcLogPath;               //log日志路径
        public bool bModify;                    //判断标记程序参数是否已保存
        public int jmcIAddrIndex;
        public Queue<byte[]> jmcQueueData;    //标记消息队列
        public bool jmcBReplace;    //追极串换状态
        public float jmcFMidPoint;  //中心定位孔的中点
        /// <summary>
        /// Start X of both cut-out paths; their start Y is the optic Y offset.
        /// </summary>
        public float jmcFCutOutStart;   //出头废片X轴起点
        public string jmcLPPath;            //阶梯参数路径
        /// <summary>
        /// Read from LadderParam.xml; SetPower takes fMinFre from it as every entry's minimum
        /// frequency.
        /// </summary>
        public LadderParam jmcLadderParam;  //阶梯参数
        /// <summary>
        /// 构造函数
        /// </summary>
        public JierMarkClass()
        {
            // Only the lists and the speed setting are created here; the parameter blocks, paths
            // and jmcLadderParam come from InitParam, which SetPower and the builders depend on.
            jmcListJierObj = new List<JierObject>();
            jmcSpeedSetting = new SpeedSetting();
            jmcListSetPower = new List<TKPCI_SetPower>();
            jmcJiErSizeParams = new List<JierSizeParams>();
            jmcListPointF = new List<PointF>();
        }
        //初始化切割大数组
        private void InitArray()
        {
            // 1000 rows of 131072 bytes, about 131 MB; each row is later sent or queued as 256
            // packets of 512 bytes. The array lives on FormClassParam, so every method here shares
            // it.
            FormClassParam.fcDatas128K = new byte[1000, 131072];
        }
        //清除切割数组,清除后第index位数据均为0
        public void ClearArray()
        {
            // Length of a two-dimensional array counts all its elements, so this zeroes every row,
            // 1000 × 131072 = 131,072,000 bytes.
            Array.Clear(FormClassParam.fcDatas128K, 0, FormClassParam.fcDatas128K.Length);
        }
        //初始化切割参数
        public void InitParam(string path)
        {
            // Each file name is appended after a backslash, so a scheme folder P gives
            // P\MarkFly.dat, P\Preview.dat and so on.
            jmcSchemePath = path;
            jmcDatPath = path + "\\MarkFly.dat";
            jmcStaticCutPath = path + "\\Preview.dat";
            jmcOSPPath = path + "\\OtherSettingParam.xml";//提前设置
            // PowerFollowingParamInit multiplies by fJiErCutSpeed and fBaseCutSpeed, and SetPower
            // needs the fCenterFre set here, so this file is read before the others.
            OSParamInit(jmcOSPPath);
            jmcPFPath = path + "\\PowerFollowingParam.xml";
            PowerFollowingParamInit(jmcPFPath);
            jmcLSPath = path + "\\LaserParam.xml";
            // LaserParamInit also rebuilds jmcMarkPen from the values it reads.
            LaserParamInit(jmcLSPath);
            jmcLCPath = path + "\\LensCalParam.xml";
            // LensCalParamInit also rebuilds jmcOpticParam, which every builder uses as the path
            // origin.
            LensCalParamInit(jmcLCPath);
            jmcJPPath = path + "\\JiPianParam.xml";
            JiPianParamInit(jmcJPPath);
            // Only the log path is set; nothing is read from it here.
            jmcLogPath = path + "\\Log.txt";
            jmcMHPath = path + "\\MarkHoleParam.xml";//标记孔
            MHParamInit(jmcMHPath);
            jmcIOPath = path + "\\IOParam.xml";
            IOParamInit(jmcIOPath);
            jmcLPPath = path + "\\LadderParam.xml";
            // Loaded last, which leaves jmcXMLObj pointing at this file.
            LadderParamInit(jmcLPPath);
        }
        //初始化阶梯参数
        private void LadderParamInit(string path)
        {
            // The outer catch swallows every failure, including creating the XMLHelper; in that
            // case jmcLadderParam keeps its earlier value because the new instance is made
            // afterwards.
            try
            {
                jmcXMLObj = new XMLHelper(path);
                jmcLadderParam = new LadderParam();
                string[] strArr = new string[0];
                bool bCreate = false;
                try
                {
                    strArr = jmcXMLObj.ReadChildNode();
                    // Any non-empty list is read as eleven values in order; fewer than eleven
                    // throws at the first missing index and is handled like an empty file, and
                    // extra entries are ignored. Values parsed before a failure stay in
                    // jmcLadderParam.
                    if (strArr.Length > 0)
                    {
                        int i = 0;
                        jmcLadderParam.fFirstPipeS = float.Parse(strArr[i++]);
                        jmcLadderParam.fFirstPowerM = float.Parse(strArr[i++]);
                        jmcLadderParam.fSecondPipeS = float.Parse(strArr[i++]);
                        jmcLadderParam.fSecondPowerM = float.Parse(strArr[i++]);
                        jmcLadderParam.fThirdPipeS = float.Parse(strArr[i++]);
                        jmcLadderParam.fThirdPowerM = float.Parse(strArr[i++]);
                        jmcLadderParam.fFourthPipeS = float.Parse(strArr[i++]);
                        jmcLadderParam.fFourthPowerM = float.Parse(strArr[i++]);
                        jmcLadderParam.fFifthPipeS = float.Parse(strArr[i++]);
                        jmcLadderParam.fFifthPowerM = float.Parse(strArr[i++]);
                        jmcLadderParam.fMinFre = float.Parse(strArr[i++]);
                    }
                    else
                    {
                        bCreate = true;
                    }
                }
                catch
                {
                    bCreate = true;
                }
                if (bCreate)
                {
                    // On an empty or unreadable file a node is written for each public field of
                    // LadderParam; the in-memory values are not reset.
                    System.Reflection.FieldInfo[] fiArr = typeof(LadderParam).GetFields();
                    jmcXMLObj.CreateChildNodes(fiArr, 0);
                }
            }
            catch { }
        }
        //功率跟随参数初始化
        private void PowerFollowingParamInit(string path)
        {
            // There is no outer catch here, unlike the ladder and tab loaders, so a failure
            // creating the XMLHelper reaches InitParam's caller.
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                // Exactly 49 values are needed and all 49 are consumed in this order, so the XML
                // order must match the assignments below; any other count rewrites the file.
                if (strArr.Length == 49)
                {
                    int i = 0;
                    jmcPowerFolParam.bTJCutEnable = bool.Parse(strArr[i++]);
                    jmcPowerFolParam.fTJOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fTJEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fTJSpeedM = float.Parse(strArr[i++]);
                    // Tab-side bands (TJ, LJ, RJ, LS, RS) scale fJiErCutSpeed. Example:
                    // fJiErCutSpeed 2000 and fTJSpeedM 0.8 give fTJSpeed 1600.
                    jmcPartSpeed.fTJSpeed = jmcOtherSettingParam.fJiErCutSpeed * jmcPowerFolParam.fTJSpeedM;   //speed(单位转化成kHz)

                    jmcPowerFolParam.fLJHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLJOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fLJEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLJSpeedM = float.Parse(strArr[i++]);
                    jmcPowerFolParam.bRJEnable = bool.Parse(strArr[i++]);
                    jmcPowerFolParam.fRJHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRJOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fRJEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRJSpeedM = float.Parse(strArr[i++]);
                    jmcPartSpeed.fLJSpeed = jmcOtherSettingParam.fJiErCutSpeed * jmcPowerFolParam.fLJSpeedM;
                    jmcPartSpeed.fRJSpeed = jmcOtherSettingParam.fJiErCutSpeed * jmcPowerFolParam.fRJSpeedM;

                    jmcPowerFolParam.fLSHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLSOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fLSEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLSSpeedM = float.Parse(strArr[i++]);
                    // Convert.ToBoolean accepts the same True/False text as bool.Parse, but
                    // returns false for a null string instead of throwing.
                    jmcPowerFolParam.bRSEnable = Convert.ToBoolean(strArr[i++]);
                    jmcPowerFolParam.fRSHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRSOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fRSEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRSSpeedM = float.Parse(strArr[i++]);
                    jmcPartSpeed.fLSSpeed = jmcOtherSettingParam.fJiErCutSpeed * jmcPowerFolParam.fLSSpeedM;
                    jmcPartSpeed.fRSSpeed = jmcOtherSettingParam.fJiErCutSpeed * jmcPowerFolParam.fRSSpeedM;

                    jmcPowerFolParam.fLBHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLBOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fLBEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLBSpeedM = float.Parse(strArr[i++]);
                    jmcPowerFolParam.bRBEnable = Convert.ToBoolean(strArr[i++]);
                    jmcPowerFolParam.fRBHeight = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRBOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fRBEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRBSpeedM = float.Parse(strArr[i++]);

                    // The bottom, edge-line and hole bands scale fBaseCutSpeed instead of the tab
                    // cut speed.
                    jmcPartSpeed.fLBSpeed = jmcOtherSettingParam.fBaseCutSpeed * jmcPowerFolParam.fLBSpeedM;
                    jmcPartSpeed.fRBSpeed = jmcOtherSettingParam.fBaseCutSpeed * jmcPowerFolParam.fRBSpeedM;

                    jmcPowerFolParam.fLLOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fLLEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fLLSpeedM = float.Parse(strArr[i++]);
                    jmcPowerFolParam.bRLEnable = Convert.ToBoolean(strArr[i++]);
                    jmcPowerFolParam.fRLOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fRLEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fRLSpeedM = float.Parse(strArr[i++]);
                    jmcPartSpeed.fLLSpeed = jmcOtherSettingParam.fBaseCutSpeed * jmcPowerFolParam.fLLSpeedM;
                    jmcPartSpeed.fRLSpeed = jmcOtherSettingParam.fBaseCutSpeed * jmcPowerFolParam.fRLSpeedM;

                    jmcPowerFolParam.fMHOverlap = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fMHEnergy = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fMHSpeedM = float.Parse(strArr[i++]);
                    jmcPartSpeed.fMHSpeed = jmcOtherSettingParam.fBaseCutSpeed * jmcPowerFolParam.fMHSpeedM;

                    jmcPowerFolParam.fMinPower = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fMaxPower = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fMinFre = float.Parse(strArr[i++]);
                    jmcPowerFolParam.fMaxFre = float.Parse(strArr[i++]);

                    jmcPowerFolParam.fLaserPulseWidth = float.Parse(strArr[i++]);
                    jmcPowerFolParam.iWaveNum = int.Parse(strArr[i++]);
                    jmcPowerFolParam.iCornerPoint = int.Parse(strArr[i++]);
                    jmcPowerFolParam.iSkipEndDelay = int.Parse(strArr[i++]);
                }
                else
                {
                    bCreate = true;
                }

            }
            catch
            {
                // A parse failure part-way leaves the fields and part speeds set so far in place
                // before the file is rewritten.
                bCreate = true;
            }
            if (bCreate)
            {
                // InitXml is called on the path before the field nodes are written, which the
                // other loaders don't do.
                jmcXMLObj.InitXml(path);
                System.Reflection.FieldInfo[] fiArr = typeof(PowerFollowingParam).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
        }
        //ini设置功率参数
        public void SetPower(List<CutParam> list)
        {
            // Rebuilds the list from scratch; list needs at least ten CutParam entries, indices 0
            // to 9, or the indexer throws, possibly after some entries were already added.
            jmcListSetPower.Clear();
            float fMinFre = jmcLadderParam.fMinFre;
            TKPCI_SetPower setPower;
            setPower = new TKPCI_SetPower();
            float fFrequency = list[0].fFre;
            float fPower = list[0].fPower;
            // fRatio compares the laser's centre frequency with the band frequency. At or above
            // centre (ratio ≤ 1) the minimum power and minimum pipeline speed are scaled by the
            // ratio; below centre they equal the maximums. Example: centre 350, band 700, power 40
            // and fPipelineSpeedMax 60 give ratio 0.5, fPowerMin 20 and pipeSpeedMin 30; band 200
            // gives ratio 1.75, so the minimums stay 40 and 60.
            float fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            if (jmcPowerFolParam.bTJCutEnable) //如果顶部切割
            {
                setPower.fPowerMin = fRatio<=1? fPower * fRatio:fPower;
                setPower.fPowerMax = fPower;
                // Every entry takes its minimum frequency from the ladder parameters, so
                // LadderParamInit must have run.
                setPower.fFreqMin = fMinFre;
                setPower.fFreqMax = fFrequency;
                setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
                setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
                jmcListSetPower.Add(setPower);
            }
            else  //顶部不切割
            {
                // Entry 0 is added either way; with top cutting off it carries zero power and a
                // frequency of 3 for both limits, while its pipeline speeds still follow the
                // ratio.
                setPower.fPowerMin = 0;
                setPower.fPowerMax = 0;
                setPower.fFreqMin = 3;
                setPower.fFreqMax = 3;
                setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
                setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
                jmcListSetPower.Add(setPower);
            }

            // Entries 1 to 8 repeat the same rule for their band; a band frequency of 0 makes
            // fRatio infinite, which falls into the unscaled branch.
            fFrequency = list[1].fFre;     //顶部裙边
            fPower = list[1].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;  
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[2].fFre;     //左极耳侧
            fPower = list[2].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;   
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[3].fFre;     //右极耳侧
            fPower = list[3].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;  
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[4].fFre;     //左侧极耳上拐点
            fPower = list[4].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency; 
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[5].fFre;     //右侧极耳上拐点
            fPower = list[5].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[6].fFre;     //左极耳底边拐点
            fPower = list[6].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[7].fFre;     //右极耳底边拐点
            fPower = list[7].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[8].fFre;     //负页如何
            fPower = list[8].fPower;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            setPower.fPowerMin = fRatio <= 1 ? fPower * fRatio : fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);

            fFrequency = list[9].fFre;     //中心定位孔
            fPower = list[9].fPower;
            // The last entry is the only one whose minimum power is not scaled by the ratio; its
            // pipeline minimum still is.
            setPower.fPowerMin = fPower;
            setPower.fPowerMax = fPower;
            setPower.fFreqMin = fMinFre;
            setPower.fFreqMax = fFrequency;
            setPower.pipeSpeed = jmcOtherSettingParam.fPipelineSpeedMax;
            fRatio = jmcLaserTypeParam.fCenterFre / fFrequency;
            setPower.pipeSpeedMin = fRatio <= 1 ? jmcOtherSettingParam.fPipelineSpeedMax * fRatio : jmcOtherSettingParam.fPipelineSpeedMax;
            jmcListSetPower.Add(setPower);
        }
        //极耳参数初始化
        private void JiPianParamInit(string path)
        {
            try
            {
                jmcXMLObj = new XMLHelper(path);
                // A new JiPianParam2 replaces the old one before reading, so after a failed read
                // its fields hold newly constructed values rather than the previous scheme's.
                jmcJiPianParam2 = new JiPianParam2();

                string[] strArr = new string[0];
                bool bCreate = false;
                try
                {
                    strArr = jmcXMLObj.ReadChildNode();
                    // Exactly three values, in the order bUserJiEr, iBeginSection, fRealityLen;
                    // any other count rewrites the file.
                    if (strArr.Length == 3)
                    {
                        jmcJiPianParam2.bUserJiEr = Convert.ToBoolean(strArr[0]);
                        jmcJiPianParam2.iBeginSection = int.Parse(strArr[1]);
                        jmcJiPianParam2.fRealityLen = float.Parse(strArr[2]);
                    }
                    else
                    {
                        bCreate = true;
                    }
                }
                catch
                {
                    bCreate = true;
                }

                if (bCreate)
                {
                    System.Reflection.FieldInfo[] fiArr = typeof(JiPianParam2).GetFields();
                    jmcXMLObj.CreateChildNodes(fiArr, 0);
                }
            }
            catch { }
        }
        /// <summary>
        /// 激光参数初始化
        /// </summary>
        /// <param name="path">xml路径</param>
        private void LaserParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            float[] arr = new float[0];
            bool bCreate = false;
            try
            {
                // Every node is converted to float before the count check, so one non-numeric
                // value rejects the whole file even when the count is right.
                arr = Array.ConvertAll<string, float>(jmcXMLObj.ReadChildNode(), (string s) => float.Parse(s));
                // Eleven values in the order of the assignments below; any other count rewrites
                // the file.
                if (arr.Length == 11)
                {
                    jmcLaserParam.dLaserSpeed = arr[0];
                    jmcLaserParam.dLaserPower = arr[1];
                    jmcLaserParam.dLaserFre = arr[2];
                    jmcLaserParam.dLaserDutyCycle = arr[3];
                    jmcLaserParam.dLaserPulseWidth = arr[4];

                    jmcLaserParam.dLaserOnDelay = arr[5];
                    jmcLaserParam.dCornerDelay = arr[6];
                    jmcLaserParam.dLaserOffDelay = arr[7];
                    jmcLaserParam.dMarkDelay = arr[8];
                    jmcLaserParam.dMoveSpeed = arr[9];
                    jmcLaserParam.dMoveDelay = arr[10];
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(LaserParam).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
            // Runs whether or not the read succeeded, so the pen always reflects the current
            // jmcLaserParam.
            MarkPenInit();
        }
        /// <summary>
        /// 振镜校正参数初始化
        /// </summary>
        /// <param name="path">xml路径</param>
        private void LensCalParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                // Needs exactly 21 values: eight numbers, three flags, then ten distortion
                // corrections.
                if (strArr.Length == 21)
                {
                    jmcLensCalParam.dMarkRange = float.Parse(strArr[0]);
                    jmcLensCalParam.dOffsetX = float.Parse(strArr[1]);
                    jmcLensCalParam.dOffsetY = float.Parse(strArr[2]);
                    jmcLensCalParam.dPercenX = float.Parse(strArr[3]);
                    jmcLensCalParam.dPercenY = float.Parse(strArr[4]);
                    jmcLensCalParam.dRotateAngle = float.Parse(strArr[5]);
                    jmcLensCalParam.dRotateX = float.Parse(strArr[6]);
                    jmcLensCalParam.dRotateY = float.Parse(strArr[7]);
                    jmcLensCalParam.bDirectionX = Convert.ToBoolean(strArr[8]);
                    jmcLensCalParam.bDirectionY = Convert.ToBoolean(strArr[9]);
                    jmcLensCalParam.bExchangeXY = Convert.ToBoolean(strArr[10]);

                    jmcLensCalParam.dDrumCalPlusX = float.Parse(strArr[11]);
                    jmcLensCalParam.dDrumCalPlusY = float.Parse(strArr[12]);
                    jmcLensCalParam.dDrumCalMinusX = float.Parse(strArr[13]);
                    jmcLensCalParam.dDrumCalMinusY = float.Parse(strArr[14]);
                    jmcLensCalParam.dTrapezoidCalMinusX = float.Parse(strArr[15]);
                    jmcLensCalParam.dTrapezoidCalMinusY = float.Parse(strArr[16]);
                    jmcLensCalParam.dTrapezoidCalPlusX = float.Parse(strArr[17]);
                    jmcLensCalParam.dTrapezoidCalPlusY = float.Parse(strArr[18]);
                    jmcLensCalParam.dParallelogramCalX = float.Parse(strArr[19]);
                    jmcLensCalParam.dParallelogramCalY = float.Parse(strArr[20]);
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(LensCalParam).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
            // Always refreshes the optic setting, even after a failed read.
            OpticParamInit();
        }
        //镜头参数初始化
        public void OpticParamInit()
        {
            // Copies jmcLensCalParam field by field into jmcOpticParam and reads nothing else, so
            // the optic setting is only as current as the last call.
            jmcOpticParam.fAreaSize = jmcLensCalParam.dMarkRange;
            jmcOpticParam.fOffsetX = jmcLensCalParam.dOffsetX;
            jmcOpticParam.fOffsetY = jmcLensCalParam.dOffsetY;
            jmcOpticParam.fGainX = jmcLensCalParam.dPercenX;
            jmcOpticParam.fGainY = jmcLensCalParam.dPercenY;
            jmcOpticParam.fRotateAngle = jmcLensCalParam.dRotateAngle;
            jmcOpticParam.fRotateX = jmcLensCalParam.dRotateX;
            jmcOpticParam.fRotateY = jmcLensCalParam.dRotateY;
            // Each flag becomes 1 for true and 0 for false.
            jmcOpticParam.bXInvert = Convert.ToInt32(jmcLensCalParam.bDirectionX);
            jmcOpticParam.bYInvert = Convert.ToInt32(jmcLensCalParam.bDirectionY);
            jmcOpticParam.bXYFlip = Convert.ToInt32(jmcLensCalParam.bExchangeXY);
            // Minus corrections map to the left and bottom edges and plus corrections to the right
            // and top, for both the drum and the trapezoid values.
            jmcOpticParam.dGapX_L = Convert.ToDouble(jmcLensCalParam.dDrumCalMinusX);
            jmcOpticParam.dGapX_R = Convert.ToDouble(jmcLensCalParam.dDrumCalPlusX);
            jmcOpticParam.dGapY_T = Convert.ToDouble(jmcLensCalParam.dDrumCalPlusY);
            jmcOpticParam.dGapY_B = Convert.ToDouble(jmcLensCalParam.dDrumCalMinusY);
            jmcOpticParam.dTrapeX_L = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalMinusX);
            jmcOpticParam.dTrapeX_R = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalPlusX);
            jmcOpticParam.dTrapeY_T = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalPlusY);
            jmcOpticParam.dTrapeY_B = Convert.ToDouble(jmcLensCalParam.dTrapezoidCalMinusY);
            jmcOpticParam.dParalX = Convert.ToDouble(jmcLensCalParam.dParallelogramCalX);
            jmcOpticParam.dParalY = Convert.ToDouble(jmcLensCalParam.dParallelogramCalY);
        }
        /// <summary>
        /// 打标参数初始化
        /// </summary>
        public void MarkPenInit()
        {
            // Only speed, power, frequency, pulse width and three delays are carried over; duty
            // cycle, corner delay, move speed and move delay stay in jmcLaserParam alone.
            jmcMarkPen.fSpeed = jmcLaserParam.dLaserSpeed;
            jmcMarkPen.fPower = jmcLaserParam.dLaserPower;
            jmcMarkPen.fFreq = jmcLaserParam.dLaserFre;
            // The int casts truncate: a pulse width of 12.7 becomes 12, and −0.5 becomes 0.
            jmcMarkPen.usMarkPulseWidth = (int)jmcLaserParam.dLaserPulseWidth;
            jmcMarkPen.sLaserOnDelay = (int)jmcLaserParam.dLaserOnDelay;
            jmcMarkPen.sLaserOffDelay = (int)jmcLaserParam.dLaserOffDelay;
            jmcMarkPen.usDelay = (int)jmcLaserParam.dMarkDelay;
        }
        //标记孔参数初始化
        private void MHParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                int i = 0;
                // Exactly eleven values; the shared index i makes the order of these assignments
                // the file order.
                if (strArr.Length == 11)
                {
                    jmcMarkHoleParam.bMHEnable = Convert.ToBoolean(strArr[i++]);
                    jmcMarkHoleParam.iMHType = Convert.ToInt32(strArr[i++]);
                    jmcMarkHoleParam.iMHLocation = Convert.ToInt32(strArr[i++]);
                    jmcMarkHoleParam.iMHSection = Convert.ToInt32(strArr[i++]);
                    jmcMarkHoleParam.fFrontDis = float.Parse(strArr[i++]);
                    jmcMarkHoleParam.fJiErDis = float.Parse(strArr[i++]);
                    jmcMarkHoleParam.fMHDepth = float.Parse(strArr[i++]);
                    jmcMarkHoleParam.fDiameter = float.Parse(strArr[i++]);
                    jmcMarkHoleParam.fArcRadius = float.Parse(strArr[i++]);
                    jmcMarkHoleParam.iStack = Convert.ToInt32(strArr[i++]);
                    jmcMarkHoleParam.fStackVerDis = float.Parse(strArr[i++]);
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(MarkHoleParam).GetFields();
                // Existing elements are cleared before the field nodes are written; no other
                // loader does this on its rewrite path.
                jmcXMLObj.ClearElements();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
        }
        //编码器IO参数初始化
        private void IOParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                // Any non-empty list is read as four values; fewer throws and triggers a rewrite,
                // and extra values are ignored.
                if (strArr.Length > 0)
                {
                    jmcIOParam.fDelayDis = float.Parse(strArr[0]);
                    jmcIOParam.fPulseWidth = float.Parse(strArr[1]);
                    jmcIOParam.fDelayTime = float.Parse(strArr[2]);
                    jmcIOParam.fFrontDis = float.Parse(strArr[3]);
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(IOParam).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
        }
        /// <summary>
        /// Reads exactly five speed scale factors into jmcSpeedSetting; on failure it writes the
        /// SpeedSetting fields, passing 1 where the other loaders pass 0.
        /// </summary>
        private void SSParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                if (strArr.Length == 5)
                {
                    jmcSpeedSetting.fTopScale = float.Parse(strArr[0]);
                    jmcSpeedSetting.fJiErScale = float.Parse(strArr[1]);
                    jmcSpeedSetting.fSkivingScale = float.Parse(strArr[2]);
                    jmcSpeedSetting.fJCScale = float.Parse(strArr[3]);
                    jmcSpeedSetting.fMarkHoleScale = float.Parse(strArr[4]);
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(SpeedSetting).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 1);
            }
        }
        /// <summary>
        /// Reads the 25 machine settings and then derives jmcLaserTypeParam from a built-in
        /// pulse-width table, so the laser type is set only when the file parses.
        /// </summary>
        private void OSParamInit(string path)
        {
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                if (strArr.Length == 25)
                {
                    int i = 0;
                    jmcOtherSettingParam.fDiameter = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCoderPulse = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCoderMul = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fJPTheoryLen = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fJPRealityLen = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.iPipelineDirection = int.Parse(strArr[i++]);
                    jmcOtherSettingParam.fPipelineSpeedMax = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fPipelineSpeedMin = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fJiErCutSpeed = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fBaseCutSpeed = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.bCutOverEnable = bool.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverLH = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverR = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverLDis = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverAngle = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverPower = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOverFre = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.bCutOutEnable = bool.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutLH = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutR = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutLDis = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutAngle = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutPower = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.fCutOutFre = float.Parse(strArr[i++]);
                    jmcOtherSettingParam.iPulseWidthIndex = int.Parse(strArr[i++]);

                    // The table has six columns and iPulseWidthIndex picks one. Example: index 2
                    // gives pulse width 60, energy limit 0.71 and centre frequency 350. An index
                    // outside 0 to 5 throws, which is caught and rewrites the whole file even
                    // though all 25 values parsed.
                    LaserType laserType = new LaserType("HFM250W");
                    laserType.iPulseWidthArr = new int[] { 20, 30, 60, 120, 160, 250 };
                    laserType.fEnergyLimitArr = new float[] { 0.15f, 0.28f, 0.71f, 1.08f, 1.3f, 1.3f };
                    laserType.fCenterFreArr = new float[] { 1700, 900, 350, 230, 190f, 190f };
                    laserType.fFreMaxArr = new float[] { 3000, 2000, 1500,1500,1000, 700 };

                    jmcLaserTypeParam.strName = laserType.strLaserName;
                    jmcLaserTypeParam.iPulseWidth = laserType.iPulseWidthArr[jmcOtherSettingParam.iPulseWidthIndex];
                    jmcLaserTypeParam.fEnergyLimit = laserType.fEnergyLimitArr[jmcOtherSettingParam.iPulseWidthIndex];
                    jmcLaserTypeParam.fCenterFre = laserType.fCenterFreArr[jmcOtherSettingParam.iPulseWidthIndex];
                    // The spot diameter is fixed here, not taken from the table.
                    jmcLaserTypeParam.fSpotDiameter = 50f;
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                System.Reflection.FieldInfo[] fiArr = typeof(OtherSettingParam).GetFields();
                jmcXMLObj.CreateChildNodes(fiArr, 0);
            }
        }
        //激光类型参数
        private void LTParamInit(string path)
        {
            // Treats each top-level child as a laser entry and reads that entry's own children,
            // parsing those with exactly five values.
            jmcXMLObj = new XMLHelper(path);
            string[] strArr = new string[0];
            bool bCreate = false;
            try
            {
                strArr = jmcXMLObj.ReadChildNode();
                if (strArr.Length > 0)
                {
                    foreach (string s in strArr)
                    {
                        string[] strs = jmcXMLObj.ReadChildNode(s);
                        if (strs.Length == 5)
                        {
                            LaserTypeParam laserType = new LaserTypeParam();
                            laserType.strName = strs[0];
                            laserType.iPulseWidth = int.Parse(strs[1]);
                            laserType.fEnergyLimit = float.Parse(strs[2]);
                            laserType.fCenterFre = float.Parse(strs[3]);
                            laserType.fSpotDiameter = float.Parse(strs[4]);
                        }
                    }
                }
                else
                {
                    bCreate = true;
                }
            }
            catch
            {
                bCreate = true;
            }
            if (bCreate)
            {
                // On failure a named child node is added and the OtherSettingParam fields are
                // written beneath it.
                System.Reflection.FieldInfo[] fiArr = typeof(OtherSettingParam).GetFields();
                string name = "HMF250";
                jmcXMLObj.AddChildNode(name);
                jmcXMLObj.CreateChildNodes(fiArr, name);
            }
        }
        /// <summary>
        /// 标记起始参数
        /// </summary>
        /// <param name="iIndex"></param>
        public void MarkStart(int iIndex)
        {
            // Fly-mark tracking comes from the pipeline: fCoder is the maximum pipeline speed
            // divided by 60 and by 100, and fCodermul the reciprocal of the encoder multiplier.
            // Example: speed 120 and fCoderMul 4 give 0.02 and 0.25; a multiplier of 0 makes
            // fCodermul infinite.
            TKPCI_Mark_Fly markFly;
            markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.fPipelineSpeedMax / 60.0 / 100.0);
            markFly.fCodermul = 1f / jmcOtherSettingParam.fCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            List<TKPCI_ObjectList> lists = new List<TKPCI_ObjectList>();
            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            jmcListPointF.Clear();
            // Scratch output buffer for the task call, one card row in size.
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            // The shared array is created or zeroed and registered with the buffer layer before
            // the task runs, so the rows start empty for this job.
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);

            //计算各参数，包括各段点的位置，起始点与结束点的坐标，中心点坐标等参数
            jmcListJierObj.Clear();
            // Each tab size becomes a positioned JierObject with the optic offsets as origin;
            // jmcListJierObj is rebuilt in size order.
            for (int i = 0; i < jmcJiErSizeParams.Count; i++)
            {
                jmcListJierObj.Add(FormClassParam.JierSizeDesign(jmcJiErSizeParams[i], optic.fOffsetX, optic.fOffsetY));
            }
            //对打标对象以及打标文档进行设置
            if (jmcListJierObj.Count > 0)
            {
                FormClassParam.fcListJiPian.Clear();
                // Section reads the shape from FormClassParam.fcJierObject, so it is set before
                // each call. Every piece's lists go into fcListJiPian, while the local lists ends
                // up holding only the last piece's objects, which is what the task call receives.
                for (int i = 0; i < jmcListJierObj.Count; i++)
                {
                    lists = new List<TKPCI_ObjectList>();
                    FormClassParam.fcJierObject = jmcListJierObj[i];
                    Section(objList, lists, ref markFly, pen, i);
                    FormClassParam.fcListJiPian.Add(lists);
                }
            }
            // With no tab sizes, lists stays empty and the task is still called.
            TK_PCI.TKPCI_BufferCommandTask_MarkStart(iIndex, ref dataArr, ref dataLen, lists, optic, ref markFly);

            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            // The array is zeroed again so only the data read back now remains; iRtn then holds
            // the number of filled rows.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iRtn);

            byte[] tempArr = new byte[512];
            // Each row goes out as 256 packets of 512 bytes, the full 131072 bytes; iRtn 2 sends
            // 512 packets. One tempArr is reused for every packet.
            if (iRtn > 0)
            {
                for (int j = 0; j < iRtn; j++)
                {
                    for (int i = 0; i < 256; i++)
                    {
                        for (int l = 0; l < 512; l++)
                        {
                            tempArr[l] = FormClassParam.fcDatas128K[j, i * 512 + l];
                        }
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iIndex, tempArr);
                    }
                }
            }
        }
        /// <summary>
        /// 出头废片生成
        /// </summary>
        /// <param name="iIndex"></param>
        public void CutOver_MarkFly_Generate(int iIndex)
        {
            TKPCI_Mark_Fly markFly;
            markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.fPipelineSpeedMax / 60.0 / 100.0);
            markFly.fCodermul = 1f / jmcOtherSettingParam.fCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj;
            obj = new TKPCI_Object();
            // The queue is emptied so it holds only this run's packets.
            jmcCutOverQD.Clear();//至NULL
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);
            float X0 = optic.fOffsetX;
            float Y0 = optic.fOffsetY; //高度、角度限制参考出头废片工艺手册
            // With angle A = fCutOverAngle, height H = fCutOverLH and radius R = fCutOverR: Bevel
            // = H / tan A, R1 = R sin A, YY = R(1 − cos A). Example: A 45, H 10, R 2 give Bevel
            // 10, R1 1.414, YY 0.586 and a start angle of 225.
            float Bevel = jmcOtherSettingParam.fCutOverLH / (float)Math.Tan(jmcOtherSettingParam.fCutOverAngle * Math.PI / 180);
            float R1 = jmcOtherSettingParam.fCutOverR * (float)Math.Sin(jmcOtherSettingParam.fCutOverAngle * Math.PI / 180);
            float XX = jmcOtherSettingParam.fCutOverLH;
            float YY = jmcOtherSettingParam.fCutOverR * (1 - (float)Math.Cos(jmcOtherSettingParam.fCutOverAngle * Math.PI / 180));
            float rotateAngle = 270 - jmcOtherSettingParam.fCutOverAngle;
            float OutLDis = jmcOtherSettingParam.fCutOverLDis;
            // Speed is fixed at 1800 for all three objects; power and frequency come from the mark
            // pen.
            pen.fSpeed = 1800;
            // First a slanted line from (X0, Y0 + H) down to (X0 + Bevel − R1, Y0 + YY), the arc's
            // start point at angle 270 − A; in the example it ends at (X0 + 8.586, Y0 + 0.586).
            obj.fLineStartPointX = X0;
            obj.fLineStartPointY = XX + Y0;
            obj.fLineEndPointX = Bevel - R1 + X0;
            obj.fLineEndPointY = YY + Y0;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;       //index没有意义
            obj.iType = 1;
            objs.Add(obj);
            // The arc is centred R above the baseline at X0 + Bevel and sweeps A degrees up to
            // 270°, ending on the baseline at (X0 + Bevel, Y0). With R 0 or less it is skipped,
            // and since R1 and YY are then 0 the line already ends there.
            if (jmcOtherSettingParam.fCutOverR > 0)
            {
                obj.fCenterPointX1 = Bevel + X0;
                obj.fCenterPointY1 = jmcOtherSettingParam.fCutOverR + Y0;
                obj.fR1 = jmcOtherSettingParam.fCutOverR;
                obj.fStartAngle = rotateAngle;
                obj.fRotAngle = jmcOtherSettingParam.fCutOverAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
            }
            // The last object, type 6, runs along the baseline from X0 + fCutOverLDis back to X0.
            obj.fLineStartPointX = OutLDis + X0;
            obj.fLineStartPointY = Y0;
            obj.fLineEndPointX = X0;
            obj.fLineEndPointY = Y0;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 6;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count;
            objList.iWave = 14;
            // iTotalLen is filled by the task call and decides how many packets of the last row
            // are queued below.
            int iTotalLen = 0;
            TK_PCI.TKPCI_BufferCommandTask_CutOver_MarkFly(iIndex, objList, ref dataArr, ref dataLen, optic, ref markFly, ref iTotalLen);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iRtn);
            // Every row but the last is queued whole; the last contributes n + 1 packets, with n =
            // iTotalLen / 512 in integer division. Example: iTotalLen 1300 gives n 2, so three
            // packets covering 1536 bytes. iRtn 0 queues nothing.
            int n = iTotalLen / 512;
            byte[] tempArr;
            for (int j = 0; j < iRtn; j++)
            {
                for (int i = 0; i < 256; i++)
                {
                    // A new array per packet is needed because the queue stores references;
                    // reusing one array would leave every queued packet holding the last data
                    // copied.
                    tempArr = new byte[512];
                    for (int l = 0; l < 512; l++)
                    {
                        tempArr[l] = FormClassParam.fcDatas128K[j, i * 512 + l];
                    }
                    if (j == iRtn - 1 && i < n + 1)
                    {
                        jmcCutOverQD.Enqueue(tempArr);
                    }
                    else if (j != iRtn - 1)
                    {
                        jmcCutOverQD.Enqueue(tempArr);
                    }
                }
            }
        }
        /// <summary>
        /// 出头废片飞行打标
        /// </summary>
        /// <param name="iIndex"></param>
        public void CutOver_MarkFly(int iIndex)
        {
            ulong iState = 0;
            byte[] tempArr;
            // A clone is drained so jmcCutOverQD keeps its packets and the same cut can be sent
            // again without regenerating; the clone is shallow and shares the byte arrays, which
            // are only read.
            Queue qCutOver = (Queue)jmcCutOverQD.Clone();   //克隆出尾废片数据队列
            // The card state is polled before every packet with no pause, a packet is sent only
            // while bit 0 is clear, and the call blocks until the whole clone has gone out.
            while (qCutOver.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(iIndex, ref iState);
                if ((iState & 0x01) == 0)   //lbMaskRunState
                {
                    tempArr = (byte[])qCutOver.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iIndex, tempArr);    //用画时放入卡需要通过线程来完成
                }
            }
        }
        /// <summary>
        /// 出头废片直接打标(不用飞行割)
        /// </summary>
        /// <param name="iIndex"></param>
        public void CutOut(int iIndex)
        {
            // Builds and sends an immediate cut-out without fly tracking: an optional quarter arc
            // and then a vertical line, sent row by row as soon as the card allows.
            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj;
            obj = new TKPCI_Object();
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);
            // X0 comes from jmcFCutOutStart, set outside this method; Y0 is the optic Y offset.
            float X0 = jmcFCutOutStart;
            float Y0 = optic.fOffsetY;
            // The angle is fixed at 90, so Bevel rounds to 0, and R1 and YY are both fCutOutR: the
            // line starts where the arc ends.
            float centerAngle = 90;
            float Bevel = (float)Math.Round(jmcOtherSettingParam.fCutOutLH / (float)Math.Tan(centerAngle * Math.PI / 180));
            float R1 = jmcOtherSettingParam.fCutOutR * (float)Math.Sin(centerAngle * Math.PI / 180);
            float XX = jmcOtherSettingParam.fCutOutLH;
            float YY = jmcOtherSettingParam.fCutOutR * (1 - (float)Math.Cos(centerAngle * Math.PI / 180));
            float rotateAngle = 270;
            JiErSectionParam JESectionParam = new JiErSectionParam(jmcPartSpeed);
            // Speed is fixed at 1500 for both objects.
            pen.fSpeed = 1500;
            // The arc centred at (X0, Y0 + R) starts at 270° and sweeps 90°, from (X0, Y0) to (X0
            // + R, Y0 + R). Example: fCutOutR 3 and fCutOutLH 12 end the arc at (X0 + 3, Y0 + 3),
            // and the line then climbs to (X0 + 3, Y0 + 12).
            if (jmcOtherSettingParam.fCutOutR > 0)
            {
                obj.fCenterPointX1 = X0;
                obj.fCenterPointY1 = jmcOtherSettingParam.fCutOutR + Y0;
                obj.fR1 = jmcOtherSettingParam.fCutOutR;
                obj.fStartAngle = rotateAngle;
                obj.fRotAngle = centerAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                obj.fLineStartPointX = X0;
                obj.fLineStartPointY = Y0;
                objs.Add(obj);
            }
            // With fCutOutR 0 or less the arc is skipped and, since R1 and YY are then 0, the line
            // starts on the baseline at (X0, Y0).
            obj.fLineStartPointX = R1 + X0;
            obj.fLineStartPointY = YY + Y0;
            obj.fLineEndPointX = R1 + Bevel + X0;
            obj.fLineEndPointY = XX + Y0;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count;
            // The wave comes from the LB band parameters, while the fly variants use fixed waves.
            objList.iWave = JESectionParam.fLBParam.iWave;
            TK_PCI.TKPCI_BufferCommandTask_CutOut(iIndex, objList, ref dataArr, ref dataLen, optic);

            // Zeroed again before reading back, so the rows hold only this cut's data.
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iRtn);

            ulong iState = 0;
            byte[] tempArr = new byte[131072];
            if (iRtn > 0)
            {
                // Before each row the method spins until state bit 0 clears, then sends the row's
                // 256 packets without further checks; each packet overwrites only the first 512
                // bytes of tempArr.
                for (int j = 0; j < iRtn; j++)
                {
                    PCI_Mark_BufferInstruction.TKPCI_GetCardState(iIndex, ref iState);
                    while ((iState & 0x01) != 0)
                    {
                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iIndex, ref iState);
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        for (int l = 0; l < 512; l++)
                        {
                            tempArr[l] = FormClassParam.fcDatas128K[j, i * 512 + l];
                        }
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iIndex, tempArr);
                    }
                }
            }
        }
        /// <summary>
        /// 出头废片生成(走矢量图)
        /// </summary>
        /// <param name="iIndex"></param>
        public void CutOut_MarkFly_Generate(int iIndex)
        {
            // Builds the cut-out as a fly-mark job and queues its packets in jmcCutOutQD for
            // CutOut_MarkFly instead of sending them.
            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj;
            obj = new TKPCI_Object();
            jmcCutOutQD.Clear();
            TKPCI_Mark_Fly markFly;
            markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.fPipelineSpeedMax / 60.0 / 100.0);
            markFly.fCodermul = 1f / jmcOtherSettingParam.fCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);
            float X0 = jmcFCutOutStart;
            float Y0 = optic.fOffsetY;
            // Y0 equals optic.fOffsetY, so YY reduces to fCutOutLH, the line's end height above
            // the baseline.
            float YY = jmcOtherSettingParam.fCutOutLH - Y0 + optic.fOffsetY;
            // Example: fCutOutR 2, angle 60 and fCutOutLH 10 give R1 = 2 × (1 − 0.5) = 1, Bevel =
            // round(5.774) = 6 and RouteR1 = 1.732. The line then runs from the arc's end (X0 +
            // 1.732, Y0 + 1) to (X0 + 7.732, Y0 + 10).
            float R1 = jmcOtherSettingParam.fCutOutR * (1 - (float)Math.Cos(jmcOtherSettingParam.fCutOutAngle * Math.PI / 180));
            // Rounding Bevel to a whole value moves the line's end, so the line's slope only
            // approximates fCutOutAngle.
            float Bevel = (float)Math.Round(YY / (float)Math.Tan(jmcOtherSettingParam.fCutOutAngle * Math.PI / 180));
            float RouteR1 = jmcOtherSettingParam.fCutOutR * (float)Math.Sin(jmcOtherSettingParam.fCutOutAngle * Math.PI / 180);
            float rotateAngle = 270;
            // Speed is fixed at 1650 for both objects.
            pen.fSpeed = 1650;
            // The arc starts at (X0, Y0) at 270° and sweeps fCutOutAngle; when fCutOutR is 0 or
            // less it is skipped, and R1 and RouteR1 are then 0, so the line starts at (X0, Y0).
            if (jmcOtherSettingParam.fCutOutR > 0)
            {
                obj.fCenterPointX1 = X0;
                obj.fCenterPointY1 = jmcOtherSettingParam.fCutOutR + Y0;
                obj.fR1 = jmcOtherSettingParam.fCutOutR;
                obj.fStartAngle = rotateAngle;
                obj.fRotAngle = jmcOtherSettingParam.fCutOutAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                obj.fLineStartPointX = X0;
                obj.fLineStartPointY = Y0;
                objs.Add(obj);
            }
            obj.fLineStartPointX = RouteR1 + X0;
            obj.fLineStartPointY = R1 + Y0;
            obj.fLineEndPointX = RouteR1 + Bevel + X0;
            obj.fLineEndPointY = YY + Y0;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count;
            objList.iWave = 15;
            int iTotalLen = 0;
            TK_PCI.TKPCI_BufferCommandTask_CutOut_MarkFly(iIndex, objList, ref dataArr, ref dataLen, optic, ref markFly, ref iTotalLen);

            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iRtn);
            // Same trimming as in CutOver_MarkFly_Generate: full rows except the last, which gives
            // n + 1 packets.
            int n = iTotalLen / 512;
            byte[] tempArr;
            for (int j = 0; j < iRtn; j++)
            {
                for (int i = 0; i < 256; i++)
                {
                    tempArr = new byte[512];
                    for (int l = 0; l < 512; l++)
                    {
                        tempArr[l] = FormClassParam.fcDatas128K[j, i * 512 + l];
                    }
                    if (j == iRtn - 1 && i < n + 1)
                    {
                        jmcCutOutQD.Enqueue(tempArr);
                    }
                    else if (j != iRtn - 1)
                    {
                        jmcCutOutQD.Enqueue(tempArr);
                    }
                }
            }
        }
        /// <summary>
        /// 出头废片数据直接飞行打标
        /// </summary>
        /// <param name="iIndex"></param>
        public void CutOut_MarkFly(int iIndex)
        {
            ulong iState = 0;
            byte[] tempArr;
            Queue qCutOut = (Queue)jmcCutOutQD.Clone();//克隆出头废片数据队列
            // As in CutOver_MarkFly, the card state is read before every packet, and the method
            // returns once every cloned packet has been sent.
            while (qCutOut.Count > 0)
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(iIndex, ref iState);
                // Packets go out only while bit 0 is clear, in queue order.
                if ((iState & 0x01) == 0)
                {
                    tempArr = (byte[])qCutOut.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iIndex, tempArr);    //用画时放入卡需要通过线程来完成
                }
            }
        }
        /// <summary>
        /// 缓冲命令生成与数据传输
        /// </summary>
        /// <param name="iIndex">控制卡索引</param>
        public void DatasTransmit(int iIndex, bool bIsShow, bool bStaticCut = false)
        {
            //飞页距离，用坐标不用脉冲;下标，const=(速度/60/100)--->>》/0.02s
            TKPCI_Mark_Fly markFly;
            markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            // Example: fPipelineSpeedMax 90 gives fCoder 90 / 60 / 100 = 0.015.
            markFly.fCoder = (float)(jmcOtherSettingParam.fPipelineSpeedMax / 60.0 / 100.0);
            markFly.fCodermul = 1f / jmcOtherSettingParam.fCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            List<TKPCI_ObjectList> lists = new List<TKPCI_ObjectList>();
            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);
            // The previous MarkFly.dat is deleted first, so an old file never survives a new
            // transmission.
            if (File.Exists(jmcDatPath))
            {
                File.Delete(jmcDatPath);
            }

            //计算各参数，包括各段点的位置，起始点与结束点的坐标，中心点坐标等参数
            jmcListJierObj.Clear();
            // index records the first piece with the largest fTotalLen (strict >, so ties keep the
            // earlier one); with no pieces or all lengths 0 it stays 0. It goes to the fly-mark
            // task.
            float fMaxWidth = 0; int index = 0;
            for (int i = 0; i < jmcJiErSizeParams.Count; i++)
            {
                jmcListJierObj.Add(FormClassParam.JierSizeDesign(jmcJiErSizeParams[i], optic.fOffsetX, optic.fOffsetY));
                if (jmcJiErSizeParams[i].fTotalLen > fMaxWidth)
                {
                    fMaxWidth = jmcJiErSizeParams[i].fTotalLen;
                    index = i;
                }
            }
            //对打标对象以及打标文档进行设置
            if (jmcJiPianParam2.bUserJiEr)
            {
                FormClassParam.fcListJiPian.Clear();
                // With no pieces, the fly-mark task is not called at all in this mode.
                if (jmcListJierObj.Count > 0)
                {
                    for (int i = 0; i < jmcListJierObj.Count; i++)
                    {
                        lists = new List<TKPCI_ObjectList>();
                        FormClassParam.fcJierObject = jmcListJierObj[i];
                        Section(objList, lists, ref markFly, pen, i);
                        FormClassParam.fcListJiPian.Add(lists);
                    }
                    // When not showing, the call passes a final true; when showing, that argument
                    // is left at its default.
                    if (!bIsShow)
                    {
                        TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                            optic, ref markFly, index, bStaticCut, true);
                    }
                    else
                    {
                        TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                            optic, ref markFly, index, bStaticCut);
                    }
                }
            }
            else
            {
                FormClassParam.fcListJiPian.Clear();

                JiErSectionParam JESectionParam = new JiErSectionParam(jmcPartSpeed);
                TKPCI_Object obj;
                obj = new TKPCI_Object();

                for (int i = 0; i < jmcJiErSizeParams.Count; i++)
                {
                    lists = new List<TKPCI_ObjectList>();
                    // A hole is placed only for location 0, and either on piece 0 when
                    // iBeginSection is 0, or on the piece whose index equals the piece count minus
                    // iBeginSection. Example: five pieces and iBeginSection 2 put it on piece
                    // index 3. Its list is added before the line, so it is marked first.
                    if (jmcMarkHoleParam.bMHEnable && jmcMarkHoleParam.iMHLocation == 0)
                    {
                        if (jmcJiPianParam2.iBeginSection == 0 && jmcJiPianParam2.iBeginSection == i)
                        {
                            pen.fSpeed = jmcPartSpeed.fMHSpeed;
                            LocationHoleDesign(lists, pen, optic.fOffsetX, optic.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                        }
                        else if (i == jmcListJierObj.Count - jmcJiPianParam2.iBeginSection)
                        {
                            pen.fSpeed = jmcPartSpeed.fMHSpeed;
                            LocationHoleDesign(lists, pen, optic.fOffsetX, optic.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                        }
                    }
                    float len = jmcJiErSizeParams[i].fJierBottomWidth;

                    // Line speed follows the pipeline: fPipelineSpeedMax × 1000 / 60, so 30 gives
                    // 500.
                    pen.fSpeed = jmcOtherSettingParam.fPipelineSpeedMax * 1000 / 60;
                    objList.iWave = JESectionParam.fLLParam.iWave;
                    objs.Clear();
                    // The line runs along the baseline from the optic offset to fJierBottomWidth
                    // further in X.
                    obj.fLineStartPointX = optic.fOffsetX;
                    obj.fLineStartPointY = optic.fOffsetY;
                    obj.fLineEndPointX = optic.fOffsetX + len;
                    obj.fLineEndPointY = optic.fOffsetY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;       //index没有意义
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    // TKPCI_ObjectList is a value type, so Add stores the current obj array, count
                    // and wave; reusing objList for the next piece leaves this entry unchanged.
                    lists.Add(objList);
                    FormClassParam.fcListJiPian.Add(lists);
                }
                // Called once after the loop with the last piece's lists, even when there are no
                // pieces.
                TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                    optic, ref markFly, index, bStaticCut, true);
            }
        }
        /// <summary>
        /// 红光预览数据生成与传输
        /// </summary>
        /// <param name="iIndex">控制卡索引</param>
        public void DatasTransmit_RedPre(int iIndex, bool bIsShow, bool bStaticCut = false)
        {
            //飞页距离，用坐标不用脉冲;下标，const=(速度/60/100)--->>》/0.02s
            TKPCI_Mark_Fly markFly;
            markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = (float)(jmcOtherSettingParam.fPipelineSpeedMax / 60.0 / 100.0);
            markFly.fCodermul = 1f / jmcOtherSettingParam.fCoderMul;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;

            List<TKPCI_ObjectList> lists = new List<TKPCI_ObjectList>();
            TKPCI_ObjectList objList;
            objList = new TKPCI_ObjectList();
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            byte[] dataArr = new byte[131072];
            int dataLen = 0;

            ELW_OPTIC_SETTING optic = jmcOpticParam;
            ELW_MARK_PEN pen = jmcMarkPen;
            optic.bCorrectionHardware = 1;      //修改，以后通过参数保存
            optic.dFocus = 160;
            if (FormClassParam.fcDatas128K == null)
                InitArray();
            else
                ClearArray();
            int iRtn = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iRtn);
            if (File.Exists(jmcDatPath))
            {
                File.Delete(jmcDatPath);
            }

            //计算各参数，包括各段点的位置，起始点与结束点的坐标，中心点坐标等参数
            jmcListJierObj.Clear();
            // Only the last tab size is built, so an empty jmcJiErSizeParams makes the index −1
            // and the list indexer throws.
            jmcListJierObj.Add(FormClassParam.JierSizeDesign(jmcJiErSizeParams[jmcJiErSizeParams.Count - 1], optic.fOffsetX, optic.fOffsetY));
            //对打标对象以及打标文档进行设置
            if (jmcJiPianParam2.bUserJiEr)
            {
                FormClassParam.fcListJiPian.Clear();
                if (jmcListJierObj.Count > 0)
                {
                    // Index 0 goes to the fly-mark task because only one shape exists.
                    FormClassParam.fcJierObject = jmcListJierObj[jmcListJierObj.Count - 1];
                    Section(objList, lists, ref markFly, pen, jmcListJierObj.Count - 1);
                    FormClassParam.fcListJiPian.Add(lists);
                    if (!bIsShow)
                    {
                        TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                            optic, ref markFly, 0, bStaticCut, true);
                    }
                    else
                    {
                        TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                            optic, ref markFly, 0, bStaticCut);
                    }
                }
            }
            else
            {
                FormClassParam.fcListJiPian.Clear();

                JiErSectionParam JESectionParam = new JiErSectionParam(jmcPartSpeed);
                TKPCI_Object obj;
                obj = new TKPCI_Object();

                // The line-only branch still loops over every size, but jmcListJierObj holds one
                // item, so the second hole test is i == 1 − iBeginSection: iBeginSection 0 marks
                // pieces 0 and 1, and iBeginSection 1 marks piece 0.
                for (int i = 0; i < jmcJiErSizeParams.Count; i++)
                {
                    lists = new List<TKPCI_ObjectList>();
                    if (jmcMarkHoleParam.bMHEnable && jmcMarkHoleParam.iMHLocation == 0)
                    {
                        if (jmcJiPianParam2.iBeginSection == 0 && jmcJiPianParam2.iBeginSection == i)
                        {
                            pen.fSpeed = jmcPartSpeed.fMHSpeed;
                            LocationHoleDesign(lists, pen, optic.fOffsetX, optic.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                        }
                        else if (i == jmcListJierObj.Count - jmcJiPianParam2.iBeginSection)
                        {
                            pen.fSpeed = jmcPartSpeed.fMHSpeed;
                            LocationHoleDesign(lists, pen, optic.fOffsetX, optic.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                        }
                    }
                    float len = jmcJiErSizeParams[i].fJierBottomWidth;

                    pen.fSpeed = jmcOtherSettingParam.fPipelineSpeedMax * 1000 / 60;
                    objList.iWave = JESectionParam.fLLParam.iWave;
                    objs.Clear();
                    obj.fLineStartPointX = optic.fOffsetX;
                    obj.fLineStartPointY = optic.fOffsetY;
                    obj.fLineEndPointX = optic.fOffsetX + len;
                    obj.fLineEndPointY = optic.fOffsetY;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;       //index没有意义
                    obj.iType = 1;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    lists.Add(objList);
                    FormClassParam.fcListJiPian.Add(lists);
                }
                TK_PCI.TKPCI_BufferCommandTask_FlyMark(iIndex, lists, ref dataArr, ref dataLen,
                    optic, ref markFly, 0, bStaticCut, true);
            }
        }
        /// <summary>
        /// 将缓冲区中的数据保存在Dat文件中
        /// </summary>
        /// <param name="iCard">控制卡索引</param>
        public void ThreadSaveDat(int iCard)
        {
            // Reads back whatever buffer data the last task call left; every exception is
            // swallowed with no report.
            try
            {
                if (FormClassParam.fcDatas128K == null)
                    InitArray();
                else
                    ClearArray();
                int iRtn = 0;
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
                PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iRtn);

                byte[] tempArr = new byte[131072];
                if (iRtn > 0)
                {
                    // Each filled row is copied whole, 131072 bytes, into one reused array and
                    // passed to TKPCI_SaveDatasToDat with the MarkFly.dat path; iRtn 0 writes
                    // nothing.
                    for (int j = 0; j < iRtn; j++)
                    {
                        for (int i = 0; i < 131072; i++)
                        {
                            tempArr[i] = FormClassParam.fcDatas128K[j, i];
                        }
                        PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(jmcDatPath, iCard, tempArr);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 极耳切段
        /// </summary>
        private void Section(TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, ref TKPCI_Mark_Fly markFly, ELW_MARK_PEN pen, int index)
        {
            // Emits one piece's contour in order: bottom-left arc, left side, top-left arc, top
            // line, top-right arc, right side, bottom-right arc. Each part becomes its own object
            // list so it carries the speed and wave of the height band it lies in.
            List<TKPCI_Object> objs = new List<TKPCI_Object>();
            TKPCI_Object obj;
            obj = new TKPCI_Object();

            // Built from jmcPartSpeed, so the speeds are those computed when the power-following
            // file was read.
            JiErSectionParam JESectionParam = new JiErSectionParam(jmcPartSpeed);
            // bRJEnable also makes the right side reuse the left side's split values further down.
            if (jmcPowerFolParam.bRJEnable)
            {
                JESectionParam.RightParamSync();
            }
            // ld is how far the left line rises before leaving the B band, measured from its
            // start: the baseline plus fLBHeight minus the start Y, lowered by Rt − (fLJHeight +
            // fLSHeight) when that sum is below the top corner radius Rt. Example: baseline 0,
            // fLBHeight 5, start Y 2, Rt 3, fLSHeight 2, fLJHeight 0.5 give 5 − 2 − 3 + 2.5 = 2.5.
            float ld = 0;
            //上高度，拿到left
            if (jmcPowerFolParam.fLJHeight + jmcPowerFolParam.fLSHeight < FormClassParam.fcJierObject.CircleLeftTopCorner.fR)
                ld = jmcOpticParam.fOffsetY +
                    jmcPowerFolParam.fLBHeight -
                    FormClassParam.fcJierObject.LineLeft.dStartY -
                    FormClassParam.fcJierObject.CircleLeftTopCorner.fR +
                    jmcPowerFolParam.fLJHeight + jmcPowerFolParam.fLSHeight;
            else
                ld = jmcOpticParam.fOffsetY +
                    jmcPowerFolParam.fLBHeight -
                    FormClassParam.fcJierObject.LineLeft.dStartY;

            float fLCAngle = 0;
            float rotateAngle = FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle;
            // fCKHeight is where the S band ends on the left line: ld + fLSHeight, lowered by Rt −
            // fLJHeight when fLJHeight is below Rt. Example: baseline 0, fLBHeight 5, start Y 2,
            // Rt 3, fLSHeight 1, fLJHeight 4 give ld 3 and fCKHeight 4.
            float fCKHeight = 0;
            //计算高度情况
            if (jmcPowerFolParam.fLJHeight < FormClassParam.fcJierObject.CircleLeftTopCorner.fR)
                fCKHeight = ld + jmcPowerFolParam.fLSHeight - FormClassParam.fcJierObject.CircleLeftTopCorner.fR + jmcPowerFolParam.fLJHeight;
            else
                fCKHeight = ld + jmcPowerFolParam.fLSHeight;

            // When the B band ends inside the bottom-left arc (ld < 0), the arc is split at
            // acos((Rb − fLBHeight) / Rb). Example: Rb 4 and fLBHeight 2 give 60°, so the first
            // 60° use B settings; fLBHeight 0 gives 0° and no B part. ld is clamped to 0, so no B
            // line segment follows.
            if (ld < 0)
            {
                fLCAngle = FormClassParam.fcJierObject.CircleLeftBottomCorner.fR - jmcPowerFolParam.fLBHeight;
                rotateAngle = (float)(Math.Acos(fLCAngle / FormClassParam.fcJierObject.CircleLeftBottomCorner.fR) * 180 / Math.PI);
                ld = 0;
            }
            // currD1 and currD2 are the X shifts along the slanted left line at heights ld and
            // fCKHeight, taking the bottom arc's sweep as the line's angle: height / tan(angle).
            // Example: 60° and ld 3 give 1.732. A 90° sweep means a vertical line, and both stay
            // 0.
            float currD1 = 0, currD2 = 0;
            if (FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle != 90)
            {
                currD1 = ld / (float)(Math.Tan(FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle * Math.PI / 180));
                currD2 = fCKHeight / (float)(Math.Tan(FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle * Math.PI / 180));
            }
            // The top-left arc is split where the J band starts: acos((Rt − fLJHeight) / Rt) − 90.
            // Example: Rt 4 and fLJHeight 2 give 60 − 90 = −30. With fLJHeight 0 or at least Rt
            // the arc keeps its full sweep.
            float fLTAngle = 0;
            float rotateAngleD = FormClassParam.fcJierObject.CircleLeftTopCorner.fRotAngle;
            if (jmcPowerFolParam.fLJHeight < FormClassParam.fcJierObject.CircleLeftTopCorner.fR && 0 != jmcPowerFolParam.fLJHeight)
            {
                fLTAngle = FormClassParam.fcJierObject.CircleLeftTopCorner.fR - jmcPowerFolParam.fLJHeight;
                rotateAngleD = (float)(Math.Acos(fLTAngle / FormClassParam.fcJierObject.CircleLeftTopCorner.fR) * 180 / Math.PI) - 90;
            }

            //点标记孔
            if (jmcMarkHoleParam.bMHEnable && jmcMarkHoleParam.iMHLocation == 0)
            {
                // A location-0 hole for this piece is emitted before any contour segment.
                if (jmcMarkHoleParam.iMHSection == index)
                {
                    LocationHoleDesign(objLists, pen, jmcOpticParam.fOffsetX, jmcOpticParam.fOffsetY, JESectionParam.fMHParam.iWave, JESectionParam);
                }
            }//点标记孔结束
            // The bottom-left arc starts in the first band with a nonzero height, checked in the
            // order B, S, J.
            if (jmcPowerFolParam.fLBHeight > 0)
            {
                pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                objList.iWave = JESectionParam.fLBParam.iWave;
            }
            else if (jmcPowerFolParam.fLSHeight > 0)
            {
                pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                objList.iWave = JESectionParam.fLSParam.iWave;
            }
            else
            {
                pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                objList.iWave = JESectionParam.fLJParam.iWave;
            }
            //左边部分坐标赋值及输出
            if (FormClassParam.fcJierObject.CircleLeftBottomCorner.fR > 0)
            {
                // Without a split, rotateAngle is the full sweep and one arc covers the corner;
                // with a split, the rest follows at S settings, or J if S is 0, or the settings
                // already in place if both are 0.
                if (rotateAngle != 0)
                {
                    objs.Clear();
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleLeftBottomCorner.fStartAngle;
                    obj.fRotAngle = rotateAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    // Because TKPCI_ObjectList is a value type, each Add stores a snapshot, and
                    // objList can be reused for the next segment without changing earlier entries.
                    objLists.Add(objList);
                }

                if (rotateAngle < FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle)
                {
                    if (jmcPowerFolParam.fLSHeight > 0)
                    {
                        pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                        objList.iWave = JESectionParam.fLSParam.iWave;
                    }
                    else if (jmcPowerFolParam.fLJHeight > 0)
                    {
                        pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                        objList.iWave = JESectionParam.fLJParam.iWave;
                    }
                    objs.Clear();
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fR;
                    obj.fStartAngle = (FormClassParam.fcJierObject.CircleLeftBottomCorner.fStartAngle + rotateAngle);
                    obj.fRotAngle = (FormClassParam.fcJierObject.CircleLeftBottomCorner.fRotAngle - rotateAngle);
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
            }
            // The left side from the bottom up: B up to ld, S from ld to fCKHeight, and J from
            // fCKHeight to the line's end. The J segment exists only when fLJHeight exceeds Rt;
            // otherwise the J band lies inside the top arc.
            if (ld > 0)
            {
                pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                objList.iWave = JESectionParam.fLBParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineLeft.dStartX;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineLeft.dStartY;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineLeft.dStartX + currD1;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineLeft.dStartY + ld;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            if (jmcPowerFolParam.fLSHeight > 0)
            {
                pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                objList.iWave = JESectionParam.fLSParam.iWave;
                objs.Clear();

                obj.fLineStartPointX = FormClassParam.fcJierObject.LineLeft.dStartX + currD1;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineLeft.dStartY + ld;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineLeft.dStartX + currD2;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineLeft.dStartY + fCKHeight;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            if (jmcPowerFolParam.fLJHeight > FormClassParam.fcJierObject.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                objList.iWave = JESectionParam.fLJParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineLeft.dStartX + currD2;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineLeft.dStartY + fCKHeight;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineLeft.dEndX;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            // The first test reduces to fLSHeight + fLJHeight < Rt, meaning the top-left arc
            // begins while still in the B band; otherwise it begins in S when fLJHeight < Rt, else
            // in J.
            if (jmcPowerFolParam.fLBHeight > (jmcPowerFolParam.fLBHeight + jmcPowerFolParam.fLSHeight + jmcPowerFolParam.fLJHeight - FormClassParam.fcJierObject.CircleLeftTopCorner.fR))
            {
                pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                objList.iWave = JESectionParam.fLBParam.iWave;
            }
            else if (jmcPowerFolParam.fLJHeight < FormClassParam.fcJierObject.CircleLeftTopCorner.fR)
            {
                pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                objList.iWave = JESectionParam.fLSParam.iWave;
            }
            else
            {
                pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                objList.iWave = JESectionParam.fLJParam.iWave;
            }
            objs.Clear();
            if (FormClassParam.fcJierObject.CircleLeftTopCorner.fR > 0)
            {
                // Without a split rotateAngleD is the whole sweep, so this object covers the
                // corner and the second one is skipped because the magnitudes are equal.
                if (rotateAngleD != 0)
                {
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleLeftTopCorner.fStartAngle;
                    obj.fRotAngle = rotateAngleD;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
                objs.Clear();
                // The remainder of the top-left arc takes the first nonzero band in the order J,
                // S, B.
                if (jmcPowerFolParam.fLJHeight > 0)
                {
                    pen.fSpeed = JESectionParam.fLJParam.fSpeed;
                    objList.iWave = JESectionParam.fLJParam.iWave;
                }
                else if (jmcPowerFolParam.fLSHeight > 0)
                {
                    pen.fSpeed = JESectionParam.fLSParam.fSpeed;
                    objList.iWave = JESectionParam.fLSParam.iWave;
                }
                else
                {
                    pen.fSpeed = JESectionParam.fLBParam.fSpeed;
                    objList.iWave = JESectionParam.fLBParam.iWave;
                }
                if (Math.Abs(rotateAngleD) < Math.Abs(FormClassParam.fcJierObject.CircleLeftTopCorner.fRotAngle))
                {
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleLeftTopCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleLeftTopCorner.fStartAngle + rotateAngleD;
                    obj.fRotAngle = FormClassParam.fcJierObject.CircleLeftTopCorner.fRotAngle - rotateAngleD;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
            }

            //顶部部分坐标赋值及输出
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            // The top line always uses TJ settings.
            objList.iWave = JESectionParam.fTJParam.iWave;
            // A location-1 hole on this piece splits the top line around a centred notch;
            // otherwise the top is one line.
            if (jmcMarkHoleParam.bMHEnable && jmcMarkHoleParam.iMHLocation == 1 && jmcMarkHoleParam.iMHSection == index)
            {
                CenterLocation(objs, obj, pen, objList, objLists, JESectionParam);
            }
            else
            {
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineTop.dStartX;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineTop.dStartY;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineTop.dEndX;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineTop.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            //右边部分坐标赋值及输出
            float ldR = jmcOpticParam.fOffsetY + jmcPowerFolParam.fRBHeight -
                        FormClassParam.fcJierObject.LineRight.dEndY;
            // ldR mirrors ld for the right side but is measured from LineRight's end point, where
            // the right-side segments finish; unlike ld it has no adjustment for the top radius.
            float fRCAngle = 0;
            float rotateAngleR = FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle;
            float fCKHeightR = 0;
            if (jmcPowerFolParam.fRJHeight < FormClassParam.fcJierObject.CircleRightTopCorner.fR)
                fCKHeightR = ldR + jmcPowerFolParam.fRSHeight - FormClassParam.fcJierObject.CircleRightTopCorner.fR + jmcPowerFolParam.fRJHeight;
            else
                fCKHeightR = ldR + jmcPowerFolParam.fRSHeight;

            // The bottom-right arc is split the same way as on the left, using fRBHeight.
            if (ldR < 0)
            {
                fRCAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fR - jmcPowerFolParam.fRBHeight;
                rotateAngleR = (float)(Math.Acos(fRCAngle / FormClassParam.fcJierObject.CircleRightBottomCorner.fR) * 180 / Math.PI);
                ldR = 0;
            }
            float currD3 = 0, currD4 = 0;
            if (FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle != 90)
            {
                currD3 = ldR / (float)(Math.Tan(FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle * Math.PI / 180));
                currD4 = fCKHeightR / (float)(Math.Tan(FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle * Math.PI / 180));
            }
            float fRTAngle = 0;
            float rotateAngleRD = FormClassParam.fcJierObject.CircleRightTopCorner.fRotAngle;
            if (jmcPowerFolParam.fRJHeight < FormClassParam.fcJierObject.CircleRightTopCorner.fR && 0 != jmcPowerFolParam.fRJHeight)
            {
                fRTAngle = FormClassParam.fcJierObject.CircleRightTopCorner.fR - jmcPowerFolParam.fRJHeight;
                rotateAngleRD = (float)(Math.Acos(fRTAngle / FormClassParam.fcJierObject.CircleRightTopCorner.fR) * 180 / Math.PI) - 90;
            }

            // Every right split value is overwritten by its left counterpart, so the right contour
            // mirrors the left geometry whatever the right heights are; the band speeds still come
            // from the right parameters.
            if (jmcPowerFolParam.bRJEnable)
            {
                ldR = ld;
                rotateAngleR = rotateAngle;
                fCKHeightR = fCKHeight;
                currD3 = currD1;
                currD4 = currD2;
                rotateAngleRD = rotateAngleD;
                fRTAngle = fLTAngle;
            }

            // The top-right arc begins with the first nonzero band in the order RJ, RS, RB.
            if (jmcPowerFolParam.fRJHeight > 0)
            {
                pen.fSpeed = JESectionParam.fRJParam.fSpeed;
                objList.iWave = JESectionParam.fRJParam.iWave;
            }
            else if (jmcPowerFolParam.fRSHeight > 0)
            {
                pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                objList.iWave = JESectionParam.fRSParam.iWave;
            }
            else
            {
                pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                objList.iWave = JESectionParam.fRBParam.iWave;
            }
            objs.Clear();
            if (FormClassParam.fcJierObject.CircleRightTopCorner.fR > 0)
            {
                if (rotateAngleRD != 0)
                {
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleRightTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleRightTopCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleRightTopCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleRightTopCorner.fStartAngle;
                    obj.fRotAngle = rotateAngleRD;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                }
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
                objs.Clear();
                // The remainder of the top-right arc uses RS settings, or RB when RS is 0; RJ is
                // not considered here.
                if (jmcPowerFolParam.fRSHeight > 0)
                {
                    pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                    objList.iWave = JESectionParam.fRSParam.iWave;
                }
                else
                {
                    pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                    objList.iWave = JESectionParam.fRBParam.iWave;
                }
                // The remainder is emitted only when rotateAngleRD exceeds the corner's sweep.
                // Example: sweep −90 and rotateAngleRD −30 give 60 > 0, so a second arc starts at
                // fStartAngle − 30 and sweeps −60. Without a split the difference is 0 and nothing
                // is added.
                if (rotateAngleRD - FormClassParam.fcJierObject.CircleRightTopCorner.fRotAngle > 0)
                {
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleRightTopCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleRightTopCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleRightTopCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleRightTopCorner.fStartAngle + rotateAngleRD;
                    obj.fRotAngle = FormClassParam.fcJierObject.CircleRightTopCorner.fRotAngle - rotateAngleRD;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
            }
            // The right side from the top down: RJ from the line start to fCKHeightR, RS from
            // fCKHeightR to ldR, RB from ldR to the end. The X shifts are subtracted because this
            // side slopes the other way.
            if (jmcPowerFolParam.fRJHeight > FormClassParam.fcJierObject.CircleRightTopCorner.fR)
            {
                pen.fSpeed = JESectionParam.fRJParam.fSpeed;
                objList.iWave = JESectionParam.fRJParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineRight.dStartX;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineRight.dStartY;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineRight.dEndX - currD4;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineRight.dEndY + fCKHeightR;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            if (jmcPowerFolParam.fRSHeight > 0)
            {
                pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                objList.iWave = JESectionParam.fRSParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineRight.dEndX - currD4;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineRight.dEndY + fCKHeightR;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineRight.dEndX - currD3;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineRight.dEndY + ldR;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            if (ldR > 0)
            {
                pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                objList.iWave = JESectionParam.fRBParam.iWave;
                objs.Clear();
                obj.fLineStartPointX = FormClassParam.fcJierObject.LineRight.dEndX - currD3;
                obj.fLineStartPointY = FormClassParam.fcJierObject.LineRight.dEndY + ldR;
                obj.fLineEndPointX = FormClassParam.fcJierObject.LineRight.dEndX;
                obj.fLineEndPointY = FormClassParam.fcJierObject.LineRight.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
                objList.obj = objs.ToArray();
                objList.iObjectCounts = objs.Count;
                objLists.Add(objList);
            }
            // When split, the first rotateAngleR degrees of the bottom-right arc use RS settings
            // and the rest uses the first nonzero band from RB, RS, RJ; unsplit, the whole corner
            // uses RB.
            if (FormClassParam.fcJierObject.CircleRightBottomCorner.fR > 0)
            {
                if (rotateAngleR < FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle)
                {
                    if (rotateAngleR != 0)
                    {
                        pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                        objList.iWave = JESectionParam.fRSParam.iWave;

                        objs.Clear();

                        obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointX;
                        obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointY;
                        obj.fR1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fR;
                        obj.fStartAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fStartAngle;
                        obj.fRotAngle = rotateAngleR;
                        obj.Pen.fPower = pen.fPower;
                        obj.Pen.fFreq = pen.fFreq;
                        obj.Pen.fSpeed = pen.fSpeed;
                        obj.iObjectIndex = 0;
                        obj.iType = 3;
                        objs.Add(obj);
                        objList.obj = objs.ToArray();
                        objList.iObjectCounts = objs.Count;
                        objLists.Add(objList);
                    }

                    if (jmcPowerFolParam.fRBHeight > 0)
                    {
                        pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                        objList.iWave = JESectionParam.fRBParam.iWave;
                    }
                    else if (jmcPowerFolParam.fRSHeight > 0)
                    {
                        pen.fSpeed = JESectionParam.fRSParam.fSpeed;
                        objList.iWave = JESectionParam.fRSParam.iWave;
                    }
                    else
                    {
                        pen.fSpeed = JESectionParam.fRJParam.fSpeed;
                        objList.iWave = JESectionParam.fRJParam.iWave;
                    }
                    objs.Clear();
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fStartAngle + rotateAngleR;
                    obj.fRotAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle - rotateAngleR;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
                else
                {
                    pen.fSpeed = JESectionParam.fRBParam.fSpeed;
                    objList.iWave = JESectionParam.fRBParam.iWave;
                    objs.Clear();
                    obj.fCenterPointX1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointX;
                    obj.fCenterPointY1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fCenterPointY;
                    obj.fR1 = FormClassParam.fcJierObject.CircleRightBottomCorner.fR;
                    obj.fStartAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fStartAngle;
                    obj.fRotAngle = FormClassParam.fcJierObject.CircleRightBottomCorner.fRotAngle;
                    obj.Pen.fPower = pen.fPower;
                    obj.Pen.fFreq = pen.fFreq;
                    obj.Pen.fSpeed = pen.fSpeed;
                    obj.iObjectIndex = 0;
                    obj.iType = 3;
                    objs.Add(obj);
                    objList.obj = objs.ToArray();
                    objList.iObjectCounts = objs.Count;
                    objLists.Add(objList);
                }
            }
            //输出终点结束
        }
        /// <summary>
        /// 点中心定位孔
        /// </summary>
        /// <param name="objs">数据队列</param>
        /// <param name="obj">物体</param>
        /// <param name="pen">数据</param>
        /// <param name="objList"></param>
        /// <param name="objLists"></param>
        /// <param name="JESectionParam">极耳各段参数</param>
        private void CenterLocation(List<TKPCI_Object> objs, TKPCI_Object obj, ELW_MARK_PEN pen, TKPCI_ObjectList objList, List<TKPCI_ObjectList> objLists, JiErSectionParam JESectionParam)
        {
            // Splits the top line around a notch of width HL = fDiameter + 2 × fArcRadius centred
            // on it. Example: top length 20, diameter 4 and radius 1 give HL 6, so the first line
            // covers 7 units, the notch runs from 7 to 13, and the second line covers the last 7.
            float XL = FormClassParam.fcJierObject.LineTop.dEndX - FormClassParam.fcJierObject.LineTop.dStartX;
            float HL = jmcMarkHoleParam.fDiameter + jmcMarkHoleParam.fArcRadius * 2.0f;
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            objList.iWave = JESectionParam.fTJParam.iWave;
            objs.Clear();
            obj.fLineStartPointX = FormClassParam.fcJierObject.LineTop.dStartX;
            obj.fLineStartPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            obj.fLineEndPointX = FormClassParam.fcJierObject.LineTop.dStartX + (XL / 2 - HL / 2);
            obj.fLineEndPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count;
            objLists.Add(objList);
            // bCenter true suppresses the hole's lead-in object, so the notch joins the two top
            // segments directly.
            LocationHoleDesign(objLists, pen, FormClassParam.fcJierObject.LineTop.dStartX + (XL / 2 - HL / 2), FormClassParam.fcJierObject.LineTop.dStartY, 6, JESectionParam, true);
            pen.fSpeed = JESectionParam.fTJParam.fSpeed;
            objList.iWave = JESectionParam.fTJParam.iWave;
            objs.Clear();
            obj.fLineStartPointX = FormClassParam.fcJierObject.LineTop.dEndX - (XL / 2 - HL / 2);
            obj.fLineStartPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            obj.fLineEndPointX = FormClassParam.fcJierObject.LineTop.dEndX;
            obj.fLineEndPointY = FormClassParam.fcJierObject.LineTop.dStartY;
            obj.Pen.fPower = pen.fPower;
            obj.Pen.fFreq = pen.fFreq;
            obj.Pen.fSpeed = pen.fSpeed;
            obj.iObjectIndex = 0;
            obj.iType = 1;
            objs.Add(obj);
            objList.obj = objs.ToArray();
            objList.iObjectCounts = objs.Count;
            objLists.Add(objList);
        }
        /// <summary>
        /// 定位孔设计
        /// </summary>
        /// <param name="fX0">X起始坐标</param>
        /// <param name="fY0">Y起始坐标</param>
        /// <param name="bCenter">中心定位孔为True</param> 
        private void LocationHoleDesign(List<TKPCI_ObjectList> lists, ELW_MARK_PEN pen, float fX0, float fY0, int iWave, JiErSectionParam JESectionParam,bool bCenter=false)
        {
            // Builds a U-shaped notch downward from (fX0, fY0): a quarter arc of radius r, a
            // straight wall, a half circle of diameter Dia, the other wall and a closing quarter
            // arc, 2r + Dia wide in all.
            jmcLocationHole = new JierObject();//初始化各个部分的值
            float Dia = jmcMarkHoleParam.fDiameter;
            float r = jmcMarkHoleParam.fArcRadius;
            // HL = 2r + depth, so each wall is fMHDepth long. Example: fX0 0, fY0 0, r 1, Dia 4,
            // depth 3: arc to (1, −1), wall to (1, −4), half circle centred at (3, −4) to (5, −4),
            // wall to (5, −1), arc to (6, 0).
            float HL = r * 2f + jmcMarkHoleParam.fMHDepth;
            float startAngle1 = 90;
            float startAngle2 = 180;
            float startAngle4 = 180;
            float rotateAngle1 = 90;
            jmcLocationHole.CircleLeftTopCorner.fCenterPointX = fX0;
            jmcLocationHole.CircleLeftTopCorner.fCenterPointY = fY0 - r;
            jmcLocationHole.CircleLeftTopCorner.fR = r;
            jmcLocationHole.CircleLeftTopCorner.fStartAngle = startAngle1;
            jmcLocationHole.CircleLeftTopCorner.fRotAngle = -rotateAngle1;
            jmcLocationHole.LineLeft.dStartX = fX0 + r;
            jmcLocationHole.LineLeft.dStartY = fY0 - r;
            jmcLocationHole.LineLeft.dEndX = fX0 + r;
            jmcLocationHole.LineLeft.dEndY = fY0 - HL + r;
            jmcLocationHole.CircleLeftBottomCorner.fCenterPointX = fX0 + r + Dia / 2;
            jmcLocationHole.CircleLeftBottomCorner.fCenterPointY = fY0 - HL + r;
            jmcLocationHole.CircleLeftBottomCorner.fR = Dia / 2;
            jmcLocationHole.CircleLeftBottomCorner.fStartAngle = startAngle2;
            jmcLocationHole.CircleLeftBottomCorner.fRotAngle = rotateAngle1 * 2;
            jmcLocationHole.LineRight.dStartX = fX0 + r + Dia;
            jmcLocationHole.LineRight.dStartY = fY0 - HL + r;
            jmcLocationHole.LineRight.dEndX = fX0 + r + Dia;
            jmcLocationHole.LineRight.dEndY = fY0 - r;
            jmcLocationHole.CircleRightTopCorner.fCenterPointX = fX0 + 2 * r + Dia;
            jmcLocationHole.CircleRightTopCorner.fCenterPointY = fY0 - r;
            jmcLocationHole.CircleRightTopCorner.fR = r;
            jmcLocationHole.CircleRightTopCorner.fStartAngle = startAngle4;
            jmcLocationHole.CircleRightTopCorner.fRotAngle = -rotateAngle1;
            List<TKPCI_Object> objs = new List<TKPCI_Object>();//完成坐标数据数组
            TKPCI_Object obj;
            obj = new TKPCI_Object();

            // The speed comes from the MH band parameters, whatever speed the caller put on pen.
            pen.fSpeed = JESectionParam.fMHParam.fSpeed;

            // Each part is skipped when its size is zero: the arcs when r or Dia is not positive,
            // the walls when fMHDepth is not positive.
            if (jmcLocationHole.CircleLeftTopCorner.fR > 0)
            {
                obj.fCenterPointX1 = jmcLocationHole.CircleLeftTopCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcLocationHole.CircleLeftTopCorner.fCenterPointY;
                obj.fR1 = jmcLocationHole.CircleLeftTopCorner.fR;
                obj.fStartAngle = jmcLocationHole.CircleLeftTopCorner.fStartAngle;
                obj.fRotAngle = jmcLocationHole.CircleLeftTopCorner.fRotAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
            }
            if (jmcMarkHoleParam.fMHDepth > 0)
            {
                obj.fLineStartPointX = jmcLocationHole.LineLeft.dStartX;
                obj.fLineStartPointY = jmcLocationHole.LineLeft.dStartY;
                obj.fLineEndPointX = jmcLocationHole.LineLeft.dEndX;
                obj.fLineEndPointY = jmcLocationHole.LineLeft.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
            }
            if (jmcLocationHole.CircleLeftBottomCorner.fR > 0)
            {
                obj.fCenterPointX1 = jmcLocationHole.CircleLeftBottomCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcLocationHole.CircleLeftBottomCorner.fCenterPointY;
                obj.fR1 = jmcLocationHole.CircleLeftBottomCorner.fR;
                obj.fStartAngle = jmcLocationHole.CircleLeftBottomCorner.fStartAngle;
                obj.fRotAngle = jmcLocationHole.CircleLeftBottomCorner.fRotAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
            }
            if (jmcMarkHoleParam.fMHDepth > 0)
            {
                obj.fLineStartPointX = jmcLocationHole.LineRight.dStartX;
                obj.fLineStartPointY = jmcLocationHole.LineRight.dStartY;
                obj.fLineEndPointX = jmcLocationHole.LineRight.dEndX;
                obj.fLineEndPointY = jmcLocationHole.LineRight.dEndY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 1;
                objs.Add(obj);
            }
            if (jmcLocationHole.CircleRightTopCorner.fR > 0)
            {
                obj.fCenterPointX1 = jmcLocationHole.CircleRightTopCorner.fCenterPointX;
                obj.fCenterPointY1 = jmcLocationHole.CircleRightTopCorner.fCenterPointY;
                obj.fR1 = jmcLocationHole.CircleRightTopCorner.fR;
                obj.fStartAngle = jmcLocationHole.CircleRightTopCorner.fStartAngle;
                obj.fRotAngle = jmcLocationHole.CircleRightTopCorner.fRotAngle;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 3;
                objs.Add(obj);
            }
            // For a hole placed before a piece, a type 6 object runs from X fFrontDis to the lens
            // X offset along the lens Y offset, using the lens calibration values rather than fX0
            // and fY0.
            if (jmcMarkHoleParam.fFrontDis > 0  && !bCenter)//记忆前飞标(起飞距离)
            {
                obj.fLineStartPointX = jmcMarkHoleParam.fFrontDis;
                obj.fLineStartPointY = jmcLensCalParam.dOffsetY;
                obj.fLineEndPointX = jmcLensCalParam.dOffsetX;
                obj.fLineEndPointY = jmcLensCalParam.dOffsetY;
                obj.Pen.fPower = pen.fPower;
                obj.Pen.fFreq = pen.fFreq;
                obj.Pen.fSpeed = pen.fSpeed;
                obj.iObjectIndex = 0;
                obj.iType = 6;
                objs.Add(obj);
            }
            TKPCI_ObjectList list;
            list.obj = objs.ToArray();      //执下个对象的起点就是上个对象的结束点
            list.iObjectCounts = objs.Count;
            // All parts share one list with the MH band's wave.
            list.iWave = JESectionParam.fMHParam.iWave;
            lists.Add(list);
        }
        //JiPianGeneration
        public void JiPianGeneration()
        {
            // Builds one JierObject for each of the first iTotalSection sections, looking up the
            // shape by its sParam name in FormClassParam.fcDicJierObj and placing it at the lens
            // offsets raised by the section's dElevate; listSection needs at least iTotalSection
            // entries.
            jmcListJierObj.Clear();
            for (int i = 0; i < jmcJiPianParam.iTotalSection; i++)
            {
                // These lens offsets equal the optic offsets the other builders use, once
                // OpticParamInit has run.
                float offsetX = jmcLensCalParam.dOffsetX;
                float offsetY = jmcLensCalParam.dOffsetY;
                float elevate = jmcJiPianParam.listSection[i].dElevate;
                jmcListJierObj.Add(FormClassParam.JierSizeDesign(FormClassParam.fcDicJierObj[jmcJiPianParam.listSection[i].sParam], offsetX, offsetY, elevate));
            }
        }
    }
}
