/*
 * Declares the managed side of the TK_PCI.dll laser marking interface: fixed-layout structs that
 * cross into native calls, three static classes of P/Invoke entry points, and plain settings
 * structs. The calls in PCI_Mark_BufferInstruction build a job inside a caller-owned byte array,
 * passing the write position as ref int iAddrIndex so that each call continues from where the
 * previous one left off. The calls in PCI_Mark_DirectInstruction act on a card by identifier and
 * return results through ref arguments or caller-allocated arrays, and TKPCI_SendBufferDatasToCard
 * takes a finished array. The remaining structs hold speeds, powers, geometry, lens and encoder
 * values, and ELW_PCICARD pairs the two card identifiers that the signatures use.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace 极耳切割
{
    #region..........结构体 
    /// <summary>
    /// Explicit layout places each float at a 4-byte step, which makes a 20-byte block.
    /// TKPCI_BufferCommand_Circle receives this struct by value and reads it by position, so the
    /// offsets must stay as they are.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Circle
    {
        [FieldOffset(0)]
        public float fCenterPointX;
        [FieldOffset(4)]
        public float fCenterPointY;
        [FieldOffset(8)]
        public float fR;
        [FieldOffset(12)]
        public float fStartAngle;
        [FieldOffset(16)]
        public float fRotAngle;
    };
    /// <summary>
    /// Four floats at offsets 0, 4, 8 and 12 make 16 bytes, passed by value to
    /// TKPCI_BufferCommand_Line. Despite the d prefixes, every field is a 4-byte float, so any
    /// double assigned to one is rounded to float precision.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Line
    {
        [FieldOffset(0)]
        public float dStartX;       //开始位置X
        [FieldOffset(4)]
        public float dStartY;       //开始位置Y
        [FieldOffset(8)]
        public float dEndX;         //结束位置X
        [FieldOffset(12)]
        public float dEndY;         //结束位置Y
    };
    
    /// <summary>
    /// bUsed at offset 0 gets a full 4-byte slot before fCoderLen at 4, which matches the default
    /// marshaling of bool as a 4-byte BOOL, and the struct totals 36 bytes. It is passed by ref to
    /// TKPCI_BufferCommand_WaitCoder and TKPCI_BufferCommand_GotoScanPos_MarkFly, so whatever the
    /// native call writes into it is visible to the caller and to the next call given the same
    /// variable.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TKPCI_Mark_Fly                        //飞行打标的结构体，主要用于实际跟随线打标，一般以编码器为主
    {
        [FieldOffset(0)]
        public bool bUsed;                              //用于判断是否开启打标，开启后需要，按下列开启
        [FieldOffset(4)]
        public float fCoderLen;                         //打标需移动的线，单容下面写有注释
        [FieldOffset(8)]
        public float fCoderCount;                       //瞬时编码器数据记数
        [FieldOffset(12)]
        public float fCoder;                            //编码器数值
        [FieldOffset(16)]
        public float fCodermul;                         //编码器与光路的比例系数，基本上编码器同步轮滚动直径的线/编码器一个特征周期 的计算结果
        [FieldOffset(20)]
        public float fCurrx;                            //当前打标线需要起始的X 
        [FieldOffset(24)]
        public float fCurry;                          //当前打标线需要起始的Y
        [FieldOffset(28)]
        public float flen1;                           //APT中垂线最小速度时候的长度
        [FieldOffset(32)]
        public float flen2;                           //APT中垂线最大速度时候的长度
    };
    //打标笔
    public struct ELW_MARK_PEN
    {
        /// <summary>
        /// With no StructLayout attribute, C# uses sequential layout: three floats then four ints,
        /// 28 bytes, in this order. The same layout is passed by value to the Line and Circle
        /// buffer calls and is embedded as Pen inside TKPCI_Object.
        /// </summary>
        public float fSpeed;
        public float fPower;
        public float fFreq;
        public int usMarkPulseWidth;
        public int sLaserOnDelay;
        public int sLaserOffDelay;
        public int usDelay;
    };
    //镜头校正参数
    [StructLayout(LayoutKind.Sequential)]
    public struct ELW_OPTIC_SETTING
    {
        /// <summary>
        /// Eight floats and four ints come to 48 bytes, so the doubles that follow start on an
        /// 8-byte boundary with no padding. Reordering or retyping any member would shift every
        /// value the native side reads after it. The b-prefixed members are 4-byte ints, not C#
        /// bool.
        /// </summary>
        public float fAreaSize;
        public float fOffsetX;
        public float fOffsetY;
        public float fGainX;
        public float fGainY;
        public float fRotateAngle;
        public float fRotateX;
        public float fRotateY;
        public int bXInvert;
        public int bYInvert;
        public int bXYFlip;
        public int bCorrectionHardware;
        /// <summary>
        /// dFocus through dParalY are thirteen doubles, 104 bytes, bringing the whole struct to 152
        /// bytes, and it is passed by value to each call that takes opticPara or para.
        /// </summary>
        public double dFocus;
        public double dGapX_L;
        public double dGapX_R;
        public double dGapY_T;
        public double dGapY_B;
        public double dTrapeX_L;
        public double dTrapeX_R;
        public double dTrapeY_T;
        public double dTrapeY_B;
        public double dParalX;
        public double dParalY;
    };
    //打标对象：1直线，3圆弧，6编码器直线
    public struct TKPCI_Object
    {
        /// <summary>
        /// Line members and centre/radius/angle members share one struct, and iType, declared last,
        /// decides which group a given object uses. In sequential layout the nine floats take 36
        /// bytes, Pen follows at 36 (28 bytes), and iObjectIndex and iType sit at 64 and 68, which
        /// makes 72 bytes.
        /// </summary>
        public float fLineStartPointX;
        public float fLineStartPointY;
        public float fLineEndPointX;
        public float fLineEndPointY;
        public float fCenterPointX1;
        public float fCenterPointY1;
        public float fR1;
        public float fStartAngle;
        public float fRotAngle;
        /// <summary>
        /// Pen is held by value, so copying a TKPCI_Object also copies its pen settings, and
        /// editing one object's pen leaves the others unchanged.
        /// </summary>
        public ELW_MARK_PEN Pen;
        public int iObjectIndex;
        public int iType;
    };
    //打标对象集合，iWave为所用波形
    public struct TKPCI_ObjectList
    {
        public TKPCI_Object[] obj;
        /// <summary>
        /// The count is a separate field rather than obj.Length, so the two are set independently
        /// of each other.
        /// </summary>
        public int iObjectCounts;
        public int iWave;
    };
    //功率跟随：速度范围内的功率与频率
    public struct TKPCI_SetPower
    {
        /// <summary>
        /// Power and frequency each come as a min/max pair, and pipeSpeed and pipeSpeedMin give the
        /// two speed end points that the existing comment describes as the range they apply over.
        /// </summary>
        public float fPowerMin;
        public float fPowerMax;
        public float fFreqMin;
        public float fFreqMax;
        public float pipeSpeed;
        public float pipeSpeedMin;
    };
    #endregion

    /// <summary>
    /// Most entries share the shape card, arguments, byte[] BufferDatas, ref int iAddrIndex. The
    /// byte array belongs to the caller and is pinned for the duration of each call. To chain
    /// commands, pass the same array and the same index variable to each call in turn.
    /// </summary>
    static class PCI_Mark_BufferInstruction
    {
        /*8个卡公用的接口*/
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_StartTask(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// Takes only the card number, with no buffer or index, unlike TKPCI_StartTask, which takes
        /// both.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_EndTask(int ulCardNumber);

        /// <summary>
        /// Under the default ANSI character set the StringBuilder crosses as a char buffer, and the
        /// whole TKPCI_ObjectList is passed by value.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SaveDatasToLog(StringBuilder strFilePath, int ulCardNumber, TKPCI_ObjectList objectList);

        /// <summary>
        /// The path is marshaled explicitly as an in-only UTF-16 string, unlike the StringBuilder
        /// path of TKPCI_SaveDatasToLog, which uses the default ANSI set.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SaveDatasToDat([MarshalAs(UnmanagedType.LPWStr)][In] string strFilePath, int ulCardNumber, byte[] MarkDatas);

        /// <summary>
        /// Converts a whole TKPCI_ObjectList and one set of optic settings into buffer commands in
        /// a single call. TKPCI_BufferCommandTask2 below has an identical signature.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommandTask(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommandTask2(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para);

        /// <summary>
        /// Takes an int iCounts where Task and Task2 take a TKPCI_ObjectList. TKPCI_SetObject below
        /// takes an object and an index with no card or buffer argument.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommandTask4(int ulCardNumber, int iCounts, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetObject(TKPCI_Object obj, int iObjIndex);

        /// <summary>
        /// dlen is a float length, and markfly is shared by reference as described on
        /// TKPCI_Mark_Fly.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_WaitCoder(int ulCardNumber, float dlen, byte[] BufferDatas, ref int iAddrIndex, ref TKPCI_Mark_Fly markfly);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_ClrCoder(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// Takes a whole TKPCI_Object rather than an ELW_MARK_PEN, so the pen reaches this call
        /// inside the object's Pen member.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetMarkPen(int ulCardNumber, TKPCI_Object obj, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// Line and Circle each take their own optic settings and pen by value, so every shape
        /// appended carries its own copy of both.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_Line(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_Circle(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetCmdSignStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetCmdSignEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// This pair, like the SetCmdSign, MarkStart/MarkEnd, RedLight and MarkEn pairs, takes no
        /// arguments beyond the card, the buffer and the index.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkGateOpen(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkGateClose(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// A rectangular byte[,] is passed as one contiguous row-major block, and the list count is
        /// passed by ref next to it. TKPCI_SetObjectBufferDatas and TKPCI_BufferCommand_SetDatas
        /// take the same pair of arguments.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetObjectBufferDatas(byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetObjectBufferDatas(byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts);

        /// <summary>
        /// Like TKPCI_BuffDatasFull128K below, this takes no card number, only the buffer and the
        /// index.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommandEnd(byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BuffDatasFull128K(byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_Point(int ulCardNumber, TKPCI_Object obj, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_InPut(int ulCardNumber, TKPCI_Object obj, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// The wait time is a double, while the power, frequency and speed setters below take
        /// single floats.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_WaitTime(int ulCardNumber, double dWaitTime, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// Scan coordinates are doubles and are passed with the optic settings. The MarkFly variant
        /// adds the shared TKPCI_Mark_Fly by ref.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_GotoScanPos(int ulCardNumber, double dScanPosX, double dScanPosY, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_GotoScanPos_MarkFly(int ulCardNumber, double dScanPosX, double dScanPosY, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ref TKPCI_Mark_Fly markfly);  //微动台坐标自动补偿

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetPower(int ulCardNumber, float fPower, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetFreq(int ulCardNumber, float fFre, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetMarkSpeed(int ulCardNumber, float fSpeed, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_RedLightStart(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_RedLightEnd(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkEnOpen(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_MarkEnClose(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex);

        /// <summary>
        /// All ten AP calls from here to APFreqForPulse share one signature, and byAPDatas is a
        /// second caller-owned array, separate from the command buffer.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSelectPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetMinSpeedFromPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetMaxSpeedFromPower(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetPowerFromMinSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetPowerFromMaxSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APPowerForPulse(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetFreqFromMinSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APSetFreqFromMaxSpeed(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_APFreqForPulse(int ulCardNumber, byte[] BufferDatas, ref int iAddrIndex, byte[] byAPDatas);

        /// <summary>
        /// The card state comes back as a 64-bit ulong through the ref argument, while
        /// TKPCI_SetCardState takes a single byte.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardState(int ulCardNumber, ref ulong ulCardVerDatas);


        /// <summary>
        /// Takes no arguments at all, unlike TKPCI_GetObjectBufferDatas above.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_GetDatas();

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_SetDatas(Byte[,] g_ObjectBufferDatasList, ref int iObjectBufferDatasListCounts);


        /// <summary>
        /// Group, mask and output data each cross as a single byte before the buffer and the index.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_BufferCommand_OutPut(int ulCardNumber, byte byGroup, byte byMask, byte byOutoutDatas, byte[] BufferDatas, ref int iAddrIndex);
    }

    /// <summary>
    /// These calls take a card identifier and act without building a buffer. Getters that take a
    /// byte[] (some parameters are named SetDatas even when reading) work because blittable byte
    /// arrays are pinned and passed as pointers, so native writes land in the array the caller
    /// allocated. Most return an int status.
    /// </summary>
    static class PCI_Mark_DirectInstruction
    {
        /*---软件接口---*/
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_AddrRefresh(int iPCICardID);
        /// <summary>
        /// Takes the buffer with no index or length argument.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SendBufferDatasToCard(int iPCICardID, byte[] Datas);

        /// <summary>
        /// This pair uses char[] where the other calls here use byte[].
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_UserCmdCtrlSetDatas(int iPCICardID, char[] ucOutDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_UserCmdCtrlGetDatas(int iPCICardID, char[] ucInDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetTestMen(int iPCICardID, byte[] SetDatas);
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetTestMen(int iPCICardID, byte[] GetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDatasChannelSelected(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDatasChannelSelected(int iPCICardID, byte[] GetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetFlash(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetFlash(int iPCICardID, byte[] GetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetWorkStatus(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetWorkStatus(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDaCommand(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDaCommand(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetOutputStatus(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetSuspendOrStop(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetScanPos(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetScanPos(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetDowmLandDocMark(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetDowmLandDocMark(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardVersion(int iPCICardID, byte[] SetDatas);

        /// <summary>
        /// Stop, pause and cancel-pause take only the card identifier.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetStop(int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetPause(int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CancelPause(int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCoder(int iPCICardID, byte[] SetDatas);

        /// <summary>
        /// Mark time is a float and command count an int, each returned through a ref argument.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetMarkTime(int iPCICardID, ref float fMarkTime);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCommandCounts(int iPCICardID, ref int iCommandCounts);

        /// <summary>
        /// Returns the encoder address and the speed as two ints from one call.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCoderAddrAndSpeed(int iPCICardID, ref int iCoderAddr, ref int iCoderSpeed);

        /// <summary>
        /// Input and output states are 64-bit ulong values. TKPCI_SetIOStatus_Out passes a value
        /// together with a mask of the same width.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetIOStatus_In(int iPCICardID, ref ulong ulGetIOStatus);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetIOStatus_Out(int iPCICardID, ulong ulSetIOVal, ulong ulMaskVal);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetIOStatus_Out(int iPCICardID, ref ulong ulGetIOStatus);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCommandRunResult(int iPCICardID, ref int iCommandExecuted);

        /// <summary>
        /// The output comes first and the input identifier second, the reverse of the other calls.
        /// It yields a card number from an iPCICardID, the two values that ELW_PCICARD holds.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardNumber(ref int iCardNumber, int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetClearCoderAddr(int iPCICardID);

        /// <summary>
        /// Read here and reset by TKPCI_ClearMarkCounts below.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetMarkCounts(int iPCICardID, ref int iMarkCounts);


        /// <summary>
        /// 清理打标次数，状态字
        /// </summary>
        /// <param name="iPCICardID">卡编号</param>
        /// <returns></returns>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_ClearMarkCounts(int iPCICardID);


        /// <summary>
        /// Fills a caller-allocated int array.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetLaserStatus(int iPCICardID, int[] iLaserStatus);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardCounts(ref int iCardCounts);

        /// <summary>
        /// Opens one card by identifier, while TKPCI_OpenCard in PCI_Mark_DataConversion takes no
        /// argument. TKPCI_CloseCard takes the same identifier.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_OpenCard1(int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetCoderDir(int iPCICardID, byte[] SetDatas);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CloseCard(int iPCICardID);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_SetCardState(int ulCardNumber, byte byCardStateDatas);

        /// <summary>
        /// Returns two X/Y pairs as 16-bit unsigned values.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetScanXY(int ulCardNumber, ref ushort usScanPosX0, ref ushort usScanPosY0, ref ushort usScanPosX1, ref ushort usScanPosY1);
    }

    /// <summary>
    /// Holds the byte and float helpers, plus TKPCI_OpenCard, TKPCI_GetCardID and TKPCI_32B.
    /// </summary>
    static class PCI_Mark_DataConversion
    {
        /// <summary>
        /// Takes the four bytes of a float as separate arguments and returns the float itself
        /// rather than a status.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern float TKPCI_byte2float(byte byDatas0, byte byDatas1, byte byData2, byte byData3);

        /// <summary>
        /// Writes fData into the caller's array. A float occupies four bytes, the same count that
        /// TKPCI_byte2float takes back.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_float2byte(byte[] byDatas, float fData);

        /// <summary>
        /// b_32BC is a C# bool, which by default is marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_32B(int iPCICardID, bool b_32BC);

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_OpenCard();

        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_GetCardID(ref int iCardCounts);

        /// <summary>
        /// The string crosses as UTF-16, and its length is passed separately as strlen.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_StrtoVal([MarshalAs(UnmanagedType.LPWStr)][In] String str, int strlen);


        /// <summary>
        /// The char is passed by reference.
        /// </summary>
        [DllImport("TK_PCI.dll")]
        internal static extern int TKPCI_CharToBcd(ref char iChar);
    }




   

    #region.........相关参数结构体
    /// <summary>
    /// Ten groups prefixed TJ, LJ, RJ, LS, RS, LB, RB, LL, RL and MH each carry Overlap, Energy and
    /// SpeedM. The J, S and B groups add Height. Enable flags exist for TJ and for each R-prefixed
    /// group, but not for the L-prefixed groups or MH.
    /// </summary>
    public struct PowerFollowingParam
    {
        public bool bTJCutEnable;
        public float fTJOverlap;
        public float fTJEnergy;
        public float fTJSpeedM;

        public float fLJHeight;                           //Z轴移动后进行激光打标的高度
        public float fLJOverlap;                        //极耳重叠区域
        public float fLJEnergy;                         //极耳重叠区域处的能量
        public float fLJSpeedM;                         //激光加工的速度

        public bool bRJEnable;
        public float fRJHeight;                           //Z轴移动后进行激光打标的高度
        public float fRJOverlap;                        //极耳重叠区域
        public float fRJEnergy;                         //极耳重叠区域处的能量
        public float fRJSpeedM;                         //激光加工的速度

        public float fLSHeight;                           //Z轴移动后进行激光打标的高度
        public float fLSOverlap;                        //极耳重叠区域
        public float fLSEnergy;                         //极耳重叠区域处的能量
        public float fLSSpeedM;                         //激光加工的速度

        public bool bRSEnable;
        public float fRSHeight;                           //Z轴移动后进行激光打标的高度
        public float fRSOverlap;                        //极耳重叠区域
        public float fRSEnergy;                         //极耳重叠区域处的能量
        public float fRSSpeedM;                         //激光加工的速度

        public float fLBHeight;                           //Z轴移动后进行激光打标的高度
        public float fLBOverlap;                        //极耳重叠区域
        public float fLBEnergy;                         //极耳重叠区域处的能量
        public float fLBSpeedM;                         //激光加工的速度

        public bool bRBEnable;
        public float fRBHeight;                           //Z轴移动后进行激光打标的高度
        public float fRBOverlap;                        //极耳重叠区域
        public float fRBEnergy;                         //极耳重叠区域处的能量
        public float fRBSpeedM;                         //激光加工的速度

        public float fLLOverlap;                        //极耳重叠区域
        public float fLLEnergy;                         //极耳重叠区域处的能量
        public float fLLSpeedM;                         //激光加工的速度

        public bool bRLEnable;
        public float fRLOverlap;                        //极耳重叠区域
        public float fRLEnergy;                         //极耳重叠区域处的能量
        public float fRLSpeedM;                         //激光加工的速度

        public float fMHOverlap;                        //极耳重叠区域
        public float fMHEnergy;                         //极耳重叠区域处的能量
        public float fMHSpeedM;                         //激光加工的速度

        public float fMinPower;                         //飞行打标振镜最小速度处的功率
		public float fMaxPower;                         //飞行打标振镜最大速度处的功率
        
        /// <summary>
        /// Frequency is given as a min/max pair, parallel to fMinPower and fMaxPower above.
        /// </summary>
        public float fMinFre;
        public float fMaxFre;

        public float fLaserPulseWidth;

        public int iWaveNum;
        public int iCornerPoint;
        public int iSkipEndDelay;
    };
    //功率
    public struct SetPowerParam
    {
        /// <summary>
        /// Holds one Power/Fre pair per prefix, in the same ten-prefix order as PowerFollowingParam
        /// and JiErPartSpeedSetting.
        /// </summary>
        public float fTJPower;
        public float fTJFre;

        public float fLJPower;
        public float fLJFre;

        public float fRJPower;
        public float fRJFre;

        public float fLSPower;
        public float fLSFre;

        public float fRSPower;
        public float fRSFre;

        public float fLBPower;
        public float fLBFre;

        public float fRBPower;
        public float fRBFre;

        public float fLLPower;
        public float fLLFre;

        public float fRLPower;
        public float fRLFre;

        public float fMHPower;
        public float fMHFre;
    };
    public struct SpeedSetting
    {
        /// <summary>
        /// Five independent float scale factors with no shared base field.
        /// </summary>
        public float fTopScale;
        public float fJiErScale;
        public float fSkivingScale;
        public float fJCScale;
        public float fMarkHoleScale;
    };
    //高级设置参数
    public struct AdvanceSettingParam
    {
        /// <summary>
        /// d-prefixed members here are floats, not doubles. Flags, counts and lengths are mixed in
        /// one flat struct.
        /// </summary>
        public float dPipelineSpeed;
        public float dLaser1JiErSpeed;
        public float dLaser1JCSpeed;
        public float dLaser2JiErSpeed;
        public float dLaser2JCSpeed;
        public bool bDSWait;
        public float dDoubleStationLength;
        public float dSensorDistance;
        public float dRejectsLineLength;
        public float dMinRejectsLineLength;
        public int iRejectsOverNum;
        public bool bEnergySpeedFollow;
        public bool bFreSpeedFollow;
        public float dPipelineLowSpeed;
        public bool bCutOver;
        public bool bCutOut;
        public float dCutOOLineHeight;
        public float dCutOOLineWidth;
        public float dCutOOFillet;
        public float dCutOOLineTrans;
        public float dCutOutAngle;
        public int iRejectsOver2;
        public float dCutOOLineHeight2;
        public int iRejectsOver3;
        public bool bIntervalCoatingCraft;
        public bool bLocationLevelDistance;
    };
    //现场设备参数
    public struct DeviceParam
    {
        /// <summary>
        /// Encoder settings come in two parallel sets, 1 and 2, each with an address, a ratio and a
        /// direction, followed by red-light flags for two lasers and a mark count.
        /// </summary>
        public float dEncoderAddr1;
        public float dCoderRatio1;
        public int iPipelineDirection1;
        public float dEncoderAddr2;
        public float dCoderRatio2;
        public int iPipelineDirection2;
        public bool bRedLightAuto;
        public bool bLaser1RedLight;
        public bool bLaser2RedLight;
        public int iMarkCount;
    };
    //极耳尺寸，文件中只存前9项
    public struct JierSizeParams
    {
        /// <summary>
        /// The nine items that the existing comment says are stored are exactly the public fields,
        /// fJierHeight through iJierMode, and the three properties below are excluded.
        /// </summary>
        public float fJierHeight;
        public float fJierTopWidth;
        public float fJierBottomWidth;
        public float fLeftTopRadius;
        public float fRightTopRadius;
        public float fLeftBottomRadius;
        public float fRightBottomRadius;
        public float fRotAngle;
        public int iJierMode;
        /// <summary>
        /// Auto-properties still store a value in each struct instance, so they are copied along
        /// with the fields whenever the struct is copied.
        /// </summary>
        public float fJierFrontLine { get; set; }
        public float fJierBackLine { get; set; }
        public float fTotalLen { get; set; }
    };
    //阶梯参数：五段速度与功率，最小频率
    public struct LadderParam
    {
        /// <summary>
        /// First through Fifth each pair a PipeS with the PowerM that follows it. fMinFre is one
        /// value, not one per step.
        /// </summary>
        public float fFirstPipeS;
        public float fFirstPowerM;
        public float fSecondPipeS;
        public float fSecondPowerM;
        public float fThirdPipeS;
        public float fThirdPowerM;
        public float fFourthPipeS;
        public float fFourthPowerM;
        public float fFifthPipeS;
        public float fFifthPowerM;
        public float fMinFre;
    };
    //极片参数
    public struct JiPianParam2
    {
        public bool bUserJiEr;
        public int iBeginSection;
        public float fRealityLen;
    };
    //激光参数
    public struct LaserParam
    {
        /// <summary>
        /// Every member is a float, including pulse width and delays, whereas ELW_MARK_PEN holds
        /// pulse width and delays as ints.
        /// </summary>
        public float dLaserSpeed;
        public float dLaserPower;
        public float dLaserFre;
        public float dLaserDutyCycle;
        public float dLaserPulseWidth;
        public float dLaserOnDelay;
        public float dCornerDelay;
        public float dLaserOffDelay;
        public float dMarkDelay;
        public float dMoveSpeed;
        public float dMoveDelay;
    };
    //振镜校正参数
    public struct LensCalParam
    {
        /// <summary>
        /// Parallels ELW_OPTIC_SETTING in float and bool form, with no member matching
        /// bCorrectionHardware or dFocus. ELW_OPTIC_SETTING is the type that the DLL signatures
        /// take.
        /// </summary>
        public float dMarkRange;
        public float dOffsetX;
        public float dOffsetY;
        public float dPercenX;
        public float dPercenY;
        public float dRotateAngle;
        public float dRotateX;
        public float dRotateY;
        public bool bDirectionX;
        public bool bDirectionY;
        public bool bExchangeXY;
        public float dDrumCalPlusX;
        public float dDrumCalPlusY;
        public float dDrumCalMinusX;
        public float dDrumCalMinusY;
        public float dTrapezoidCalMinusX;
        public float dTrapezoidCalMinusY;
        public float dTrapezoidCalPlusX;
        public float dTrapezoidCalPlusY;
        public float dParallelogramCalX;
        public float dParallelogramCalY;
    };
    //标记孔参数
    public struct MarkHoleParam
    {
        /// <summary>
        /// Mixes int selectors for type, location, section and stack with float distances and
        /// sizes.
        /// </summary>
        public bool bMHEnable;
        public int iMHType;
        public int iMHLocation;
        public int iMHSection;
        public float fFrontDis;
        public float fJiErDis;
        public float fMHDepth;
        public float fDiameter;
        public float fArcRadius;
        public int iStack;
        public float fStackVerDis;
    };
    //编码器IO参数
    public struct IOParam
    {
        public float fDelayDis;
        public float fPulseWidth;
        public float fDelayTime;
        public float fFrontDis;
    };
    //其他设置参数
    public struct OtherSettingParam
    {
        /// <summary>
        /// CutOver and CutOut each form a group of enable flag, LH, R, LDis, Angle, Power and Fre,
        /// in the same order.
        /// </summary>
        public float fDiameter;
        public float fCoderPulse;
        public float fCoderMul;
        public float fJPTheoryLen;
        public float fJPRealityLen;
        public int iPipelineDirection;
        public float fPipelineSpeedMax;
        public float fPipelineSpeedMin;
        public float fJiErCutSpeed;
        public float fBaseCutSpeed;
        public bool bCutOverEnable;
        public float fCutOverLH;
        public float fCutOverR;
        public float fCutOverLDis;
        public float fCutOverAngle;
        public float fCutOverPower;
        public float fCutOverFre;
        public bool bCutOutEnable;
        public float fCutOutLH;
        public float fCutOutR;
        public float fCutOutLDis;
        public float fCutOutAngle;
        public float fCutOutPower;
        public float fCutOutFre;
        public int iPulseWidthIndex;
    };
    //激光器类型参数
    public struct LaserTypeParam
    {
        /// <summary>
        /// strName is a string, so copying this struct copies the reference, not the text.
        /// </summary>
        public string strName;
        public int iPulseWidth;
        public float fEnergyLimit;
        public float fCenterFre;
        public float fSpotDiameter;
    };
    //极耳各段速度
    public struct JiErPartSpeedSetting
    {
        /// <summary>
        /// Holds one speed per prefix, in the same ten-prefix order as PowerFollowingParam and
        /// SetPowerParam.
        /// </summary>
        public float fTJSpeed;
        public float fLJSpeed;
        public float fRJSpeed;
        public float fLSSpeed;
        public float fRSSpeed;
        public float fLBSpeed;
        public float fRBSpeed;
        public float fLLSpeed;
        public float fRLSpeed;
        public float fMHSpeed;
    };
    #endregion
}

namespace PCI_Mark_StructFuntion
{
    //控制卡
    public struct ELW_PCICARD
    {
        /// <summary>
        /// iPCICardID is the identifier that the direct calls take. TKPCI_GetCardNumber is the call
        /// that gives a card number for one.
        /// </summary>
        public int iPCICardID;
        public int iTKCardNum;
    };
}
