/*
 * Edits the lens calibration and laser settings of one marking card and runs test marks with them.
 * InitLensCal picks the card, opens its two XML files, loads the card's values into lensCalParam
 * and lsParam, and fills the controls. After that, each change handler copies one control back
 * into those fields. btn_Confirm_Click writes both sets to XML and hands them back to the card
 * entry. The marking buttons start one background thread, kept in thMark. That thread builds line
 * and arc objects, has the board library turn them into 131072-byte layouts, passes those through
 * MarkData.dat in the startup folder, and streams them to the card in 512-byte chunks. It repeats
 * the send while bCycle is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_LensCalSetting : UserControl
    {
        /// <summary>
        /// Filled by InitLensCal from the card entry and changed by the calibration handlers. Only
        /// btn_Confirm_Click writes it to the XML file and back to the card; the marking generators
        /// never read it.
        /// </summary>
        LensCalParam lensCalParam;    // 校正参数
        /// <summary>
        /// Holds speed, power, frequency and the two delays for the same card. It is edited by the
        /// handlers at the end of the class and applied only on confirm.
        /// </summary>
        LaserParam lsParam;           // 激光设置
        XMLHelper xmlLens;          // XMLHelper为xml的操作类，这样写主要为了以后其他类也可以用xml的操作类
        /// <summary>
        /// Opened on the card's jmcLSPath in InitLensCal. On confirm it receives the laser values,
        /// as xmlLens does the calibration values for jmcLCPath.
        /// </summary>
        XMLHelper xmlLaser;
        /// <summary>
        /// Index into FormClassParam.fcMarkClass that selects the card whose values are edited and
        /// to which marking data is sent; only InitLensCal sets it.
        /// </summary>
        int iCardNum;
        /// <summary>
        /// Repeat flag for the send loops in ThMark and MarkLens, tested after each full pass. The
        /// UI thread writes it through cbx_Cycle_CheckedChanged and btn_TryMark_Click while a
        /// worker may be reading it.
        /// </summary>
        bool bCycle;
        /// <summary>
        /// The one marking worker. Every marking button tests IsAlive on it, so it must be created
        /// by InitLensCal before any of those buttons is clicked.
        /// </summary>
        Thread thMark;

        /// <summary>
        /// Builds only the controls; the control holds no card, file or parameter data until
        /// InitLensCal is called.
        /// </summary>
        public UserControl_LensCalSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves both parameter sets, then applies them to the card entry. Each XML key is the name
        /// of a public field of LensCalParam or LaserParam, taken by its position in the array
        /// reflection returns. Each index below must therefore stay paired with the field it names.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // Indices 0 to 20 are used, so LensCalParam must expose at least 21 public fields in
            // this order.
            FieldInfo[] jcpFields = typeof(LensCalParam).GetFields();

            xmlLens.SetParam(jcpFields[0].Name, lensCalParam.dMarkRange.ToString());
            xmlLens.SetParam(jcpFields[1].Name, lensCalParam.dOffsetX.ToString());
            xmlLens.SetParam(jcpFields[2].Name, lensCalParam.dOffsetY.ToString());
            xmlLens.SetParam(jcpFields[3].Name, lensCalParam.dPercenX.ToString());
            xmlLens.SetParam(jcpFields[4].Name, lensCalParam.dPercenY.ToString());
            xmlLens.SetParam(jcpFields[5].Name, lensCalParam.dRotateAngle.ToString());
            xmlLens.SetParam(jcpFields[6].Name, lensCalParam.dRotateX.ToString());
            xmlLens.SetParam(jcpFields[7].Name, lensCalParam.dRotateY.ToString());
            xmlLens.SetParam(jcpFields[8].Name, lensCalParam.bDirectionX.ToString());
            xmlLens.SetParam(jcpFields[9].Name, lensCalParam.bDirectionY.ToString());
            xmlLens.SetParam(jcpFields[10].Name, lensCalParam.bExchangeXY.ToString());
            xmlLens.SetParam(jcpFields[11].Name, lensCalParam.dDrumCalPlusX.ToString());
            xmlLens.SetParam(jcpFields[12].Name, lensCalParam.dDrumCalPlusY.ToString());
            xmlLens.SetParam(jcpFields[13].Name, lensCalParam.dDrumCalMinusX.ToString());
            xmlLens.SetParam(jcpFields[14].Name, lensCalParam.dDrumCalMinusY.ToString());
            xmlLens.SetParam(jcpFields[15].Name, lensCalParam.dTrapezoidCalMinusX.ToString());
            xmlLens.SetParam(jcpFields[16].Name, lensCalParam.dTrapezoidCalMinusY.ToString());
            xmlLens.SetParam(jcpFields[17].Name, lensCalParam.dTrapezoidCalPlusX.ToString());
            xmlLens.SetParam(jcpFields[18].Name, lensCalParam.dTrapezoidCalPlusY.ToString());
            xmlLens.SetParam(jcpFields[19].Name, lensCalParam.dParallelogramCalX.ToString());
            xmlLens.SetParam(jcpFields[20].Name, lensCalParam.dParallelogramCalY.ToString());
            // Saved once, after all 21 SetParam calls, so the file is written with the complete
            // set.
            xmlLens.Save();

            // Only field positions 0, 1, 2, 5 and 7 of LaserParam are written; entries for other
            // positions in the laser XML are left as they were.
            FieldInfo[] jslFields = typeof(LaserParam).GetFields();
            xmlLaser.SetParam(jslFields[0].Name, lsParam.dLaserSpeed.ToString());
            xmlLaser.SetParam(jslFields[1].Name, lsParam.dLaserPower.ToString());
            xmlLaser.SetParam(jslFields[2].Name, lsParam.dLaserFre.ToString());
            xmlLaser.SetParam(jslFields[5].Name, lsParam.dLaserOnDelay.ToString());
            xmlLaser.SetParam(jslFields[7].Name, lsParam.dLaserOffDelay.ToString());
            xmlLaser.Save();

            // 内存赋值
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam = lensCalParam;
            // 校正设置
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();

            // 激光脉冲参数设置
            FormClassParam.fcMarkClass[iCardNum].jmcLaserParam = lsParam;
            // Each init call follows the assignment of its parameter set, so OpticParamInit and
            // MarkPenInit run on the values just confirmed. Reversing either pair would initialise
            // from the old values.
            FormClassParam.fcMarkClass[iCardNum].MarkPenInit();
        }

        /// <summary>
        /// Closes the hosting window only when the direct parent is a Form. When the control sits
        /// in some other container, Parent is not a Form and the call does nothing.
        /// </summary>
        private void FormClose()
        {
            // 关闭Tabpage上装载的该窗口
            Form parent = this.Parent as Form;
            if (parent != null)
            {
                parent.Close();
            }
        }

        /// <summary>
        /// Binds the control to card num and loads its values. It must run before any button or
        /// change handler, because the XML helpers, the parameter fields and thMark are all created
        /// here.
        /// </summary>
        public void InitLensCal(int num)
        {
            iCardNum = num;
            // 初始化XML
            xmlLens = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLCPath);
            xmlLaser = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLSPath);

            // Loaded before the controls are filled, because each Value assignment below raises
            // ValueChanged. Its handler then writes the control's value back into these same
            // fields.
            lensCalParam = FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam;
            lsParam = FormClassParam.fcMarkClass[iCardNum].jmcLaserParam;

            bCycle = false;
            // The thread is created unstarted so that IsAlive is false on the first marking click,
            // and btn_TryMark_Click takes the start branch.
            thMark = new Thread(ThMark);
            thMark.IsBackground = true;

            // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
            // Maximum. MarkRange takes 0 to 1000; offsets and the calibration boxes take -100 to
            // 100; gain and rotation take 0 to 100. A stored dRotateAngle of -5, for example,
            // would throw here.
            numUD_MarkRange.Value = (decimal)lensCalParam.dMarkRange;
            numUD_OffsetX.Value = (decimal)lensCalParam.dOffsetX;
            numUD_OffsetY.Value = (decimal)lensCalParam.dOffsetY;
            numUD_PercenX.Value = (decimal)lensCalParam.dPercenX;
            numUD_PercenY.Value = (decimal)lensCalParam.dPercenY;
            numUD_RotateAngle.Value = (decimal)lensCalParam.dRotateAngle;
            numUD_RotateX.Value = (decimal)lensCalParam.dRotateX;
            numUD_RotateY.Value = (decimal)lensCalParam.dRotateY;
            // Checkbox assignments raise CheckedChanged only when the state changes, but those
            // handlers only copy the same value back.
            chBox_DirectionX.Checked = lensCalParam.bDirectionX;
            chBox_DirectionY.Checked = lensCalParam.bDirectionY;
            chBox_ExchangeXY.Checked = lensCalParam.bExchangeXY;
            numUD_DrumCalPlusX.Value = (decimal)lensCalParam.dDrumCalPlusX;
            numUD_DrumCalPlusY.Value = (decimal)lensCalParam.dDrumCalPlusY;
            numUD_DrumCalMinusX.Value = (decimal)lensCalParam.dDrumCalMinusX;
            numUD_DrumCalMinusY.Value = (decimal)lensCalParam.dDrumCalMinusY;
            numUD_TrapezoidCalMinusX.Value = (decimal)lensCalParam.dTrapezoidCalMinusX;
            numUD_TrapezoidCalMinusY.Value = (decimal)lensCalParam.dTrapezoidCalMinusY;
            numUD_TrapezoidCalPlusX.Value = (decimal)lensCalParam.dTrapezoidCalPlusX;
            numUD_TrapezoidCalPlusY.Value = (decimal)lensCalParam.dTrapezoidCalPlusY;
            numUD_PARACalX.Value = (decimal)lensCalParam.dParallelogramCalX;
            numUD_PARACalY.Value = (decimal)lensCalParam.dParallelogramCalY;

            // The laser boxes also have ranges, all with four decimals: speed 0 to 10000,
            // frequency 0 to 5000, power 0 to 100, and both delays -1000 to 1000.
            numUD_LaserSpeed.Value = (decimal)lsParam.dLaserSpeed;
            numUD_LaserFre.Value = (decimal)lsParam.dLaserFre;
            numUD_LaserPower.Value = (decimal)lsParam.dLaserPower;
            numUD_InitialDelay.Value = (decimal)lsParam.dLaserOnDelay;
            numUD_TerminationDelay.Value = (decimal)lsParam.dLaserOffDelay;
        }

        /// <summary>
        /// Each handler from here copies one box into its field as a float, so a value like 12.3456
        /// is held at float precision until confirm. Test runs read jmcOpticParam from the card
        /// entry, not lensCalParam, so unconfirmed edits do not reach them.
        /// </summary>
        private void numUD_MarkRange_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dMarkRange = (float)numUD_MarkRange.Value;
        }

        private void numUD_OffsetX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dOffsetX = (float)numUD_OffsetX.Value;
        }

        private void numUD_OffsetY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dOffsetY = (float)numUD_OffsetY.Value;
        }

        private void numUD_PercenX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dPercenX = (float)numUD_PercenX.Value;
        }

        private void numUD_PercenY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dPercenY = (float)numUD_PercenY.Value;
        }

        private void numUD_RotateAngle_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateAngle = (float)numUD_RotateAngle.Value;
        }

        private void numUD_RotateX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateX = (float)numUD_RotateX.Value;
        }

        private void numUD_RotateY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dRotateY = (float)numUD_RotateY.Value;
        }

        /// <summary>
        /// The direction and swap flags follow their checkboxes directly and are written at field
        /// positions 8 to 10 on confirm.
        /// </summary>
        private void chBox_DirectionX_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.bDirectionX = chBox_DirectionX.Checked;
        }

        private void chBox_DirectionY_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.bDirectionY = chBox_DirectionY.Checked;
        }

        private void chBox_ExchangeXY_CheckedChanged(object sender, EventArgs e)
        {
            lensCalParam.bExchangeXY = chBox_ExchangeXY.Checked;
        }

        /// <summary>
        /// Confirm writes the 筒型 values in the order PlusX, PlusY, MinusX, MinusY at positions 11
        /// to 14, which differs from the order of these handlers.
        /// </summary>
        private void numUD_DrumCalMinusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalMinusX = (float)numUD_DrumCalMinusX.Value;
        }

        private void numUD_DrumCalPlusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalPlusX = (float)numUD_DrumCalPlusX.Value;
        }

        private void numUD_DrumCalMinusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalMinusY = (float)numUD_DrumCalMinusY.Value;
        }

        private void numUD_DrumCalPlusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dDrumCalPlusY = (float)numUD_DrumCalPlusY.Value;
        }

        /// <summary>
        /// Confirm writes the 梯形 values MinusX, MinusY, PlusX, PlusY at positions 15 to 18.
        /// </summary>
        private void numUD_TrapezoidCalMinusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalMinusX = (float)numUD_TrapezoidCalMinusX.Value;
        }

        private void numUD_TrapezoidCalMinusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalMinusY = (float)numUD_TrapezoidCalMinusY.Value;
        }

        private void numUD_TrapezoidCalPlusX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalPlusX = (float)numUD_TrapezoidCalPlusX.Value;
        }

        private void numUD_TrapezoidCalPlusY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dTrapezoidCalPlusY = (float)numUD_TrapezoidCalPlusY.Value;
        }

        /// <summary>
        /// The PARACal boxes feed dParallelogramCalX and dParallelogramCalY, which confirm writes
        /// at positions 19 and 20.
        /// </summary>
        private void numUD_PARACalX_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dParallelogramCalX = (float)numUD_PARACalX.Value;
        }

        private void numUD_PARACalY_ValueChanged(object sender, EventArgs e)
        {
            lensCalParam.dParallelogramCalY = (float)numUD_PARACalY.Value;
        }

        /// <summary>
        /// Writes neither XML file and calls neither init method; it only closes the hosting form
        /// through FormClose.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            FormClose();
        }

        /// <summary>
        /// Toggles a run. With no live worker it starts ThMark; otherwise it stops whichever worker
        /// is alive, including one started by 标刻 or 静态切割, since all of them share thMark.
        /// </summary>
        private void btn_TryMark_Click(object sender, EventArgs e)
        {
            if (!thMark.IsAlive)
            {
                // The checkbox is read at start, so a run begun with 循环 checked repeats until the
                // box is cleared or this button is pressed again.
                bCycle = cbx_Cycle.Checked;
                thMark = new Thread(ThMark);
                thMark.IsBackground = true;
                thMark.Start();
            }
            else
            {
                // Abort raises ThreadAbortException inside ThMark wherever it is, possibly between
                // two chunk transfers. The stop command below then resets this page's card.
                thMark.Abort();
                // cbx_Cycle keeps its state. A later 标刻 or 静态切割 run then makes one pass until the
                // box is toggled, while a later 试刻 run reads the box again.
                bCycle = false;
                // 复位
                PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
            }
        }

        /// <summary>
        /// Worker for 试刻: sends the 10 mm line from InitDatas_Line. The shared buffer is prepared,
        /// the library is given the buffer, objects are generated, and the library's layouts are
        /// collected, saved to MarkData.dat, read back and streamed to the card. MarkLens follows
        /// the same path with the same buffer and file.
        /// </summary>
        void ThMark()
        {
            // 震镜位置
            // 每次新的标刻任务都要初始化
            if (FormClassParam.fcDatas128K == null)
            {
                // The first run allocates the shared 128K-per-layout buffer; later runs clear the
                // one left by the previous run.
                FormClassParam.InitArray();
            }
            else
            {
                FormClassParam.ClearArray();
            }

            int iLayoutNumber = 0;

            // 计算输出路径及文件名
            string file = Application.StartupPath + "\\MarkData.dat";
            // Deleting before generating means that if no layout is produced, File.Exists below is
            // false and nothing is sent, rather than an older file being resent.
            if (File.Exists(file))
            {
                File.Delete(file);
            }


            // SetDatas comes before generation and GetObjectBufferDatas after it. Between them,
            // the library fills fcDatas128K and iLayoutNumber from the objects InitDatas_Line
            // hands to the buffer task, so generation must stay between the two calls.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iLayoutNumber);
            // 生成振镜数据
            InitDatas_Line();

            // 终端命令整合缓存区数据
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();

            // 获取缓存区数据
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iLayoutNumber);

            // 保存加工数据为dat文件
            byte[] dataTemp = new byte[131072];			// 128K的数组，为生成Dat文件缓存数据而申请
            // Each layout is one 131072-byte (128 × 1024) row of fcDatas128K, copied into
            // dataTemp. The rows are passed one per call with the same path, in layout order.
            if (iLayoutNumber > 0)
            {
                for (int i = 0; i < iLayoutNumber; i++)
                {
                    for (int j = 0; j < 131072; j++)
                    {
                        dataTemp[j] = FormClassParam.fcDatas128K[i, j];
                    }
                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(file, iCardNum, dataTemp);
                }
            }

            // Cleared before being refilled from the file, so what is sent is exactly what was
            // read back from MarkData.dat.
            FormClassParam.ClearArray();

            if (File.Exists(file))
            {
                // 读取已有dat文件到内存
                byte[] dataOut = File.ReadAllBytes(file);
                // Integer division counts only whole layouts. A 262144-byte file gives 2; a
                // 300000-byte file also gives 2, and its last 37856 bytes are not sent.
                int iDatLayoutCounts = dataOut.Length / (131072);
                if (iDatLayoutCounts > 0)
                {
                    for (int i = 0; i < iDatLayoutCounts; i++)
                    {
                        for (int j = 0; j < 131072; j++)
                        {
                            FormClassParam.fcDatas128K[i, j] = dataOut[131072 * i + j];
                        }
                    }
                }

                // Each pass sends every layout, then pauses 200 ms. The loop repeats while bCycle
                // is true, which the UI thread can clear at any time; the pass in progress still
                // completes.
                do
                {
                    byte[] datas = new byte[512];
                    int iBufferIndex = 0;                   // 需要刷新给震镜的最小Datas的i编号				
                    ulong status = 0;

                    for (int i = 0; i < iDatLayoutCounts; i++)
                    {
                        // 将上位机缓存数据更新至振镜
                        iBufferIndex = 0;
                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref status);
                        // Busy-waits while bit 0 of the card state is set before each layout is
                        // sent. There is no timeout, so the thread stays here for as long as the
                        // card reports that bit.
                        while ((status & 0x00000001) != 0/*X1X2X3*/)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref status);
                        }
                        // 128 × 2 = 256 chunks of 512 bytes cover the whole layout. Chunk k takes
                        // bytes 512·k to 512·k+511, so chunk 255 ends at byte 131071.
                        while (iBufferIndex < 128 * 2)
                        {
                            for (int j = 0; j < 512; j++)
                            {
                                datas[j] = FormClassParam.fcDatas128K[i, 512 * iBufferIndex + j];
                            }
                            iBufferIndex += 1;
                            PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, datas);
                        }
                    }
                    Thread.Sleep(200);
                } while (bCycle);
            }
        }

        /// <summary>
        /// Builds a closed rectangle of the 幅面X by 幅面Y size, centred on the optic offset, as four
        /// lines: left edge up, top edge right, right edge down, bottom edge left. For 50 × 50 at
        /// offset (0, 0) the path runs (-25,-25) to (-25,25) to (25,25) to (25,-25) and back to
        /// (-25,-25).
        /// </summary>
        void InitDatas_Rectangle()
        {
            // 定义变量
            TKPCI_ObjectList TK_ObjList = new TKPCI_ObjectList();
            // Ten slots are allocated, but only the first four are filled and listed.
            TKPCI_Object[] TK_Object = new TKPCI_Object[10];
            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;

            // 校正
            float fOffsetX = optic_Set.fOffsetX;
            float fOffsetY = optic_Set.fOffsetY;

            // Sets the hardware correction flag on the optic settings handed to the buffer task
            // below.
            optic_Set.bCorrectionHardware = 1;
            //幅面参数
            float dMarkRangeX = (float)numUD_XRange.Value;
            float dMarkRangeY = (float)numUD_YRange.Value;

            // 外框
            TK_Object[0].fLineStartPointX = -dMarkRangeX / 2 + fOffsetX;
            TK_Object[0].fLineStartPointY = -dMarkRangeY / 2 + fOffsetY;
            TK_Object[0].fLineEndPointX = -dMarkRangeX / 2 + fOffsetX;
            TK_Object[0].fLineEndPointY = dMarkRangeY / 2 + fOffsetY;
            TK_Object[0].Pen.fPower = laser_Pen.fPower;
            TK_Object[0].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[0].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[0].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[0].iType = 1;


            TK_Object[1].fLineStartPointX = -dMarkRangeX / 2 + fOffsetX;
            TK_Object[1].fLineStartPointY = dMarkRangeY / 2 + fOffsetY;
            TK_Object[1].fLineEndPointX = dMarkRangeX / 2 + fOffsetX;
            TK_Object[1].fLineEndPointY = dMarkRangeY / 2 + fOffsetY;
            TK_Object[1].Pen.fPower = laser_Pen.fPower;
            TK_Object[1].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[1].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[1].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[1].iType = 1;

            TK_Object[2].fLineStartPointX = dMarkRangeX / 2 + fOffsetX;
            TK_Object[2].fLineStartPointY = dMarkRangeY / 2 + fOffsetY;
            TK_Object[2].fLineEndPointX = dMarkRangeX / 2 + fOffsetX;
            TK_Object[2].fLineEndPointY = -dMarkRangeY / 2 + fOffsetY;
            TK_Object[2].Pen.fPower = laser_Pen.fPower;
            TK_Object[2].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[2].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[2].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[2].iType = 1;

            TK_Object[3].fLineStartPointX = dMarkRangeX / 2 + fOffsetX;
            TK_Object[3].fLineStartPointY = -dMarkRangeY / 2 + fOffsetY;
            TK_Object[3].fLineEndPointX = -dMarkRangeX / 2 + fOffsetX;
            TK_Object[3].fLineEndPointY = -dMarkRangeY / 2 + fOffsetY;
            TK_Object[3].Pen.fPower = laser_Pen.fPower;
            TK_Object[3].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[3].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[3].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[3].iType = 1;


            // iObjectCounts tells the task how many of the 1000 slots in obj are used; here it is
            // the four edges.
            TK_ObjList.iObjectCounts = 4; // 图形的个数，为字母、文本、方框、圆等的总和,不要求震镜的动作数量
            TK_ObjList.obj = new TKPCI_Object[1000];
            TK_ObjList.obj[0] = TK_Object[0];
            TK_ObjList.obj[1] = TK_Object[1];
            TK_ObjList.obj[2] = TK_Object[2];
            TK_ObjList.obj[3] = TK_Object[3];

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            // The task receives the card index, the object list, a 128 KB array and the layout
            // counter by ref, plus the optic settings. The calling worker collects the layouts
            // afterwards through GetObjectBufferDatas; these locals are not read after the call.
            TK_PCI.TKPCI_BufferCommandTask(iCardNum, TK_ObjList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        /// <summary>
        /// Builds a rounded frame of the 幅面 size around the optic offset: four edges joined by
        /// quarter arcs of radius 1, 2, 3 and 4 at bottom-left, top-left, top-right and
        /// bottom-right. Traced for 50 × 50 at offset 0, with angles in degrees from +X: the left
        /// edge runs up from (-25,-24) to (-25,23), and the arc about (-23,23) goes from 180°
        /// through -90° to (-23,25). The top edge runs to (22,25), the arc about (22,22) ends at
        /// (25,22), and the right edge runs down to (25,-21). The arc about (21,-21) ends at
        /// (21,-25), the bottom edge runs to (-24,-25), and the arc about (-24,-24) returns to
        /// (-25,-24).
        /// </summary>
        void InitDatas_Frame()
        {
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            List<TKPCI_Object> lstTKObject = new List<TKPCI_Object>();
            TKPCI_Object TKObject = new TKPCI_Object();

            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;

            // 校正
            float fOffsetX = optic_Set.fOffsetX;
            float fOffsetY = optic_Set.fOffsetY;

            optic_Set.bCorrectionHardware = 1;
            //幅面参数
            float dMarkRangeX = (float)numUD_XRange.Value;
            float dMarkRangeY = (float)numUD_YRange.Value;

            // 角间距
            float anR1 = 1;
            float anR2 = 2;
            float anR3 = 3;
            float anR4 = 4;

            // 直线起点
            TKObject.fLineStartPointX = (-dMarkRangeX / 2 + fOffsetX);
            TKObject.fLineStartPointY = (-dMarkRangeY / 2 + fOffsetY + anR1);
            // 直线终点
            TKObject.fLineEndPointX = (-dMarkRangeX / 2 + fOffsetX);
            TKObject.fLineEndPointY = (dMarkRangeY / 2 + fOffsetY - anR2);
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 1;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 圆心坐标
            TKObject.fCenterPointX1 = (-dMarkRangeX / 2 + fOffsetX + anR2);
            TKObject.fCenterPointY1 = (dMarkRangeY / 2 + fOffsetY - anR2);
            // 半径大小
            TKObject.fR1 = anR2;
            // 弧起始角度
            TKObject.fStartAngle = 180;
            // 弧旋转角度
            TKObject.fRotAngle = -90;
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 3;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 直线起点
            TKObject.fLineStartPointX = (-dMarkRangeX / 2 + fOffsetX + anR2);
            TKObject.fLineStartPointY = (dMarkRangeY / 2 + fOffsetY);
            // 直线终点
            TKObject.fLineEndPointX = (dMarkRangeX / 2 + fOffsetX - anR3);
            TKObject.fLineEndPointY = (dMarkRangeY / 2 + fOffsetY);
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 1;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 圆心坐标
            TKObject.fCenterPointX1 = (dMarkRangeX / 2 + fOffsetX - anR3);
            TKObject.fCenterPointY1 = (dMarkRangeY / 2 + fOffsetY - anR3);
            // 半径大小
            TKObject.fR1 = anR3;
            // 弧起始角度
            TKObject.fStartAngle = 90;
            // 弧旋转角度
            TKObject.fRotAngle = -90;
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 3;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 直线起点
            TKObject.fLineStartPointX = (dMarkRangeX / 2 + fOffsetX);
            TKObject.fLineStartPointY = (dMarkRangeY / 2 + fOffsetY - anR3);
            // 直线终点
            TKObject.fLineEndPointX = (dMarkRangeX / 2 + fOffsetX);
            TKObject.fLineEndPointY = (-dMarkRangeY / 2 + fOffsetY + anR4);
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 1;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 圆心坐标
            TKObject.fCenterPointX1 = (dMarkRangeX / 2 + fOffsetX - anR4);
            TKObject.fCenterPointY1 = (-dMarkRangeY / 2 + fOffsetY + anR4);
            // 半径大小
            TKObject.fR1 = anR4;
            // 弧起始角度
            TKObject.fStartAngle = 0;
            // 弧旋转角度
            TKObject.fRotAngle = -90;
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 3;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 直线起点
            TKObject.fLineStartPointX = (dMarkRangeX / 2 + fOffsetX - anR4);
            TKObject.fLineStartPointY = (-dMarkRangeY / 2 + fOffsetY);
            // 直线终点
            TKObject.fLineEndPointX = (-dMarkRangeX / 2 + fOffsetX + anR1);
            TKObject.fLineEndPointY = (-dMarkRangeY / 2 + fOffsetY);
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 1;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // 圆心坐标
            TKObject.fCenterPointX1 = (-dMarkRangeX / 2 + fOffsetX + anR1);
            TKObject.fCenterPointY1 = (-dMarkRangeY / 2 + fOffsetY + anR1);
            // 半径大小
            TKObject.fR1 = anR1;
            // 弧起始角度
            TKObject.fStartAngle = 270;
            // 弧旋转角度
            TKObject.fRotAngle = -90;
            // 激栅参数
            TKObject.Pen.fPower = laser_Pen.fPower;
            TKObject.Pen.fFreq = laser_Pen.fFreq;
            TKObject.Pen.fSpeed = laser_Pen.fSpeed;
            TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
            TKObject.iType = 3;                       // 类型 1:Line, 2:Arc, 3:Circle
            // 加入TKPCI_Object队列
            lstTKObject.Add(TKObject);

            // Taken from the list, so it is eight here: four lines and four arcs, in drawing
            // order.
            objList.iObjectCounts = lstTKObject.Count;
            objList.obj = lstTKObject.ToArray();

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            TK_PCI.TKPCI_BufferCommandTask(iCardNum, objList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        /// <summary>
        /// Builds the single horizontal line that ThMark sends: 10 long, centred on the optic
        /// offset. An offset of (2, -1), for example, gives a line from (-3,-1) to (7,-1). The 幅面
        /// boxes are not read.
        /// </summary>
        void InitDatas_Line()
        {
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            TKPCI_Object[] TK_Object = new TKPCI_Object[10];
            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;

            // 校正
            float fOffsetX = optic_Set.fOffsetX;
            float fOffsetY = optic_Set.fOffsetY;

            optic_Set.bCorrectionHardware = 1;


            // Fixed length, in the same units as the offsets it is added to.
            float MarkRangeX = 10;

            TK_Object[0].fLineStartPointX = -MarkRangeX / 2 + fOffsetX;
            TK_Object[0].fLineStartPointY = fOffsetY;
            TK_Object[0].fLineEndPointX = MarkRangeX / 2 + fOffsetX;
            TK_Object[0].fLineEndPointY = fOffsetY;
            TK_Object[0].Pen.fPower = laser_Pen.fPower;
            TK_Object[0].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[0].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[0].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[0].iType = 1;


            objList.iObjectCounts = 1; // 图形的个数，为字母、文本、方框、圆等的总和,不要求震镜的动作数量
            objList.obj = new TKPCI_Object[1000];
            objList.obj[0] = TK_Object[0];

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            TK_PCI.TKPCI_BufferCommandTask(iCardNum, objList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        /// <summary>
        /// Builds one full circle from the centre, radius and start angle of CircleLeftBottomCorner
        /// in FormClassParam.fcJierObject. The sweep is fixed at 360 instead of taken from the
        /// object, and no optic offset is added here.
        /// </summary>
        void InitDatas_Circle()
        {
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            TKPCI_Object[] TK_Object = new TKPCI_Object[10];
            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;

            // 校正
            optic_Set.bCorrectionHardware = 1;



            TK_Object[0].fCenterPointX1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointX;
            TK_Object[0].fCenterPointY1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fCenterPointY;
            TK_Object[0].fR1 = FormClassParam.fcJierObject.CircleLeftBottomCorner.fR;
            TK_Object[0].fStartAngle = FormClassParam.fcJierObject.CircleLeftBottomCorner.fStartAngle;
            TK_Object[0].fRotAngle = 360;
            TK_Object[0].Pen.fPower = laser_Pen.fPower;
            TK_Object[0].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[0].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[0].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[0].iType = 3;


            objList.iObjectCounts = 1; // 图形的个数，为字母、文本、方框、圆等的总和,不要求震镜的动作数量
            objList.obj = new TKPCI_Object[1000];
            objList.obj[0] = TK_Object[0];

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            TK_PCI.TKPCI_BufferCommandTask(iCardNum, objList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        private void btn_Lens_Click(object sender, EventArgs e)
        {
            // One marking run at a time: while one is running this click starts nothing. The run
            // is kept in thMark, so 试刻 stops it as it stops its own; with 循环 checked it keeps
            // running until the checkbox is cleared, and it finishes the pass in progress first.
            if (thMark.IsAlive)
            {
                return;
            }
            thMark = new Thread(new ParameterizedThreadStart(MarkLens));
            thMark.IsBackground = true;
            // The boxed value must be an int, since MarkLens unboxes it with (int). Mode 0 selects
            // the rounded frame from InitDatas_Frame.
            thMark.Start(0);
        }

        /// <summary>
        /// Worker for 标刻 and 静态切割. It follows the same steps as ThMark, except that the generator
        /// is chosen by mode and the old MarkData.dat is deleted after generation rather than
        /// before. The argument must be a boxed int; any other boxed type makes the unboxing throw
        /// InvalidCastException on this thread.
        /// </summary>
        void MarkLens(object mode)
        {
            // 0 selects InitDatas_Frame, 1 selects InitDatas_JiEr, and any other value selects InitDatas_StaticCut.
            int iMode = (int)mode;

            // 震镜位置
            // 每次新的标刻任务都要初始化
            if (FormClassParam.fcDatas128K == null)
            {
                FormClassParam.InitArray();
            }
            else
            {
                FormClassParam.ClearArray();
            }

            int iLayoutNumber = 0;

            // As in ThMark, the buffer is handed to the library before generating, so each
            // generator's buffer task output lands in fcDatas128K by the GetObjectBufferDatas call
            // below.
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iLayoutNumber);

            // 生成振镜数据
            if (iMode == 0)
            {
                InitDatas_Frame();
            }
            else if(iMode==1)
            {
                InitDatas_JiEr();
            }
            else
            {
                InitDatas_StaticCut();
            }

            // 计算输出路径及文件名
            string file = Application.StartupPath + "\\MarkData.dat";
            // Even though generation has already run, an old file is removed before saving. If no
            // layout is produced, no file exists and nothing is sent.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            // 终端命令整合缓存区数据
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();

            // 获取缓存区数据
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iLayoutNumber);

            // 保存加工数据为dat文件
            byte[] dataTemp = new byte[131072];			// 128K的数组，为生成Dat文件缓存数据而申请
            // Saves each of the iLayoutNumber rows with the same path, in order, as ThMark does.
            if (iLayoutNumber > 0)
            {
                for (int i = 0; i < iLayoutNumber; i++)
                {
                    for (int j = 0; j < 131072; j++)
                    {
                        dataTemp[j] = FormClassParam.fcDatas128K[i, j];
                    }
                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(file, iCardNum, dataTemp);
                }
            }

            FormClassParam.ClearArray();

            if (File.Exists(file))
            {
                // 读取已有dat文件到内存
                byte[] dataOut = File.ReadAllBytes(file);
                // Counts only whole 131072-byte layouts, so a file shorter than one layout gives 0
                // and no chunk is sent.
                int iDatLayoutCounts = dataOut.Length / (131072);
                if (iDatLayoutCounts > 0)
                {
                    for (int i = 0; i < iDatLayoutCounts; i++)
                    {
                        for (int j = 0; j < 131072; j++)
                        {
                            FormClassParam.fcDatas128K[i, j] = dataOut[131072 * i + j];
                        }
                    }
                }

                // Passes repeat only while bCycle is true. For this worker that flag comes from
                // cbx_Cycle_CheckedChanged, because the starting buttons do not read the checkbox.
                do
                {
                    byte[] datas = new byte[512];
                    int iBufferIndex = 0;                   // 需要刷新给震镜的最小Datas的i编号				
                    ulong status = 0;

                    for (int i = 0; i < iDatLayoutCounts; i++)
                    {
                        // 将上位机缓存数据更新至振镜
                        iBufferIndex = 0;
                        PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref status);
                        // Waits on bit 0 of the card state before each layout, with no timeout. A
                        // 试刻 click can abort the thread while it is inside this wait.
                        while ((status & 0x00000001) != 0/*X1X2X3*/)
                        {
                            PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref status);
                        }
                        // Sends the layout as 256 chunks of 512 bytes, reusing the same datas
                        // array for every chunk.
                        while (iBufferIndex < 128 * 2)
                        {
                            for (int j = 0; j < 512; j++)
                            {
                                datas[j] = FormClassParam.fcDatas128K[i, 512 * iBufferIndex + j];
                            }
                            iBufferIndex += 1;
                            PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, datas);
                        }
                    }
                    Thread.Sleep(200);
                } while (bCycle);
            }
        }

        /// <summary>
        /// Updates bCycle live. Clearing the box during a repeating run stops it after the current
        /// pass. Checking it during a single pass makes the run repeat if the box is set before
        /// that pass's loop test.
        /// </summary>
        private void cbx_Cycle_CheckedChanged(object sender, EventArgs e)
        {
            bCycle = cbx_Cycle.Checked;
        }

        private void btn_StaticCut_Click(object sender, EventArgs e)
        {
            // Like 标刻, only when no marking run is going on.
            if (thMark.IsAlive)
            {
                return;
            }
            thMark = new Thread(new ParameterizedThreadStart(MarkLens));
            thMark.IsBackground = true;
            // Mode 2 selects InitDatas_StaticCut, the cut path built from jmcListPointF.
            thMark.Start(2);
        }

        /// <summary>
        /// Rebuilds jmcListJierObj from jmcJiErSizeParams through JierSizeDesign, using the optic
        /// offsets. It then sends the outline of the first resulting object as seven segments in
        /// this order: left-bottom arc, left line, left-top arc, top line, right-top arc, right
        /// line, right-bottom arc. It reads card entry 0 and passes 0 to the buffer task, whatever
        /// iCardNum is.
        /// </summary>
        void InitDatas_JiEr()
        {
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            TKPCI_Object[] TK_Object = new TKPCI_Object[10];
            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // Fixed at 0, so the parameters, object list and buffer task all address the first
            // card entry.
            int id = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[id].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[id].jmcMarkPen;

            // 从介质数据生成坐标
            FormClassParam.fcMarkClass[id].jmcListJierObj.Clear();
            // MaxX ends as the largest fTotalLen among the size entries; lengths 30, 45 and 40,
            // for example, leave 45.
            float MaxX = 0;
            for (int i = 0; i < FormClassParam.fcMarkClass[id].jmcJiErSizeParams.Count; i++)
            {
                FormClassParam.fcMarkClass[id].jmcListJierObj.Add(FormClassParam.JierSizeDesign(FormClassParam.fcMarkClass[id].jmcJiErSizeParams[i], optic_Set.fOffsetX, optic_Set.fOffsetY, 0));
                if (FormClassParam.fcMarkClass[id].jmcJiErSizeParams[i].fTotalLen > MaxX)
                {
                    MaxX = FormClassParam.fcMarkClass[id].jmcJiErSizeParams[i].fTotalLen;
                }
            }

            JierObject objJier = new JierObject();
            // At least one size entry is needed. With none, the list rebuilt above is empty and
            // there is no element 0.
            objJier = FormClassParam.fcMarkClass[id].jmcListJierObj[0];

            // 校正
            optic_Set.bCorrectionHardware = 1;

            // Unlike InitDatas_Circle, each arc keeps its own fRotAngle from the object, so only
            // part of a circle is drawn.
            TK_Object[0].fCenterPointX1 = objJier.CircleLeftBottomCorner.fCenterPointX;
            TK_Object[0].fCenterPointY1 = objJier.CircleLeftBottomCorner.fCenterPointY;
            TK_Object[0].fR1 = objJier.CircleLeftBottomCorner.fR;
            TK_Object[0].fStartAngle = objJier.CircleLeftBottomCorner.fStartAngle;
            TK_Object[0].fRotAngle = objJier.CircleLeftBottomCorner.fRotAngle;
            TK_Object[0].Pen.fPower = laser_Pen.fPower;
            TK_Object[0].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[0].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[0].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[0].iType = 3;

            // 内部Line
            TK_Object[1].fLineStartPointX = objJier.LineLeft.dStartX;
            TK_Object[1].fLineStartPointY = objJier.LineLeft.dStartY;
            TK_Object[1].fLineEndPointX = objJier.LineLeft.dEndX;
            TK_Object[1].fLineEndPointY = objJier.LineLeft.dEndY;
            TK_Object[1].Pen.fPower = laser_Pen.fPower;
            TK_Object[1].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[1].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[1].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[1].iType = 1;


            TK_Object[2].fCenterPointX1 = objJier.CircleLeftTopCorner.fCenterPointX;
            TK_Object[2].fCenterPointY1 = objJier.CircleLeftTopCorner.fCenterPointY;
            TK_Object[2].fR1 = objJier.CircleLeftTopCorner.fR;
            TK_Object[2].fStartAngle = objJier.CircleLeftTopCorner.fStartAngle;
            TK_Object[2].fRotAngle = objJier.CircleLeftTopCorner.fRotAngle;
            TK_Object[2].Pen.fPower = laser_Pen.fPower;
            TK_Object[2].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[2].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[2].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[2].iType = 3;

            // 内部Line
            TK_Object[3].fLineStartPointX = objJier.LineTop.dStartX;
            TK_Object[3].fLineStartPointY = objJier.LineTop.dStartY;
            TK_Object[3].fLineEndPointX = objJier.LineTop.dEndX;
            TK_Object[3].fLineEndPointY = objJier.LineTop.dEndY;
            TK_Object[3].Pen.fPower = laser_Pen.fPower;
            TK_Object[3].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[3].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[3].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[3].iType = 1;

            TK_Object[4].fCenterPointX1 = objJier.CircleRightTopCorner.fCenterPointX;
            TK_Object[4].fCenterPointY1 = objJier.CircleRightTopCorner.fCenterPointY;
            TK_Object[4].fR1 = objJier.CircleRightTopCorner.fR;
            TK_Object[4].fStartAngle = objJier.CircleRightTopCorner.fStartAngle;
            TK_Object[4].fRotAngle = objJier.CircleRightTopCorner.fRotAngle;
            TK_Object[4].Pen.fPower = laser_Pen.fPower;
            TK_Object[4].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[4].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[4].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[4].iType = 3;

            TK_Object[5].fLineStartPointX = objJier.LineRight.dStartX;
            TK_Object[5].fLineStartPointY = objJier.LineRight.dStartY;
            TK_Object[5].fLineEndPointX = objJier.LineRight.dEndX;
            TK_Object[5].fLineEndPointY = objJier.LineRight.dEndY;
            TK_Object[5].Pen.fPower = laser_Pen.fPower;
            TK_Object[5].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[5].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[5].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[5].iType = 1;

            TK_Object[6].fCenterPointX1 = objJier.CircleRightBottomCorner.fCenterPointX;
            TK_Object[6].fCenterPointY1 = objJier.CircleRightBottomCorner.fCenterPointY;
            TK_Object[6].fR1 = objJier.CircleRightBottomCorner.fR;
            TK_Object[6].fStartAngle = objJier.CircleRightBottomCorner.fStartAngle;
            TK_Object[6].fRotAngle = objJier.CircleRightBottomCorner.fRotAngle;
            TK_Object[6].Pen.fPower = laser_Pen.fPower;
            TK_Object[6].Pen.fFreq = laser_Pen.fFreq;
            TK_Object[6].Pen.fSpeed = laser_Pen.fSpeed;
            TK_Object[6].iObjectIndex = 0;				// 初始化时用， 后面每次传数据时用，标刻数据索引，方便实现每片激光参数的调整，即每片激光的几个参数索引相同，一般和i的值相同
            TK_Object[6].iType = 3;

            // The loop copies TK_Object[0] to [6] into the first seven slots of obj.
            objList.iObjectCounts = 7; // 图形的个数，为字母、文本、方框、圆等的总和,不要求震镜的动作数量
            objList.obj = new TKPCI_Object[1000];

            for (int i = 0; i < objList.iObjectCounts; i++)
            {
                objList.obj[i] = TK_Object[i];
            }

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            // Passes id, that is 0, as the card number.
            TK_PCI.TKPCI_BufferCommandTask(id, objList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        /// <summary>
        /// Builds the static-cut path. jmcListPointF is emptied and DatasTransmit refills it with the
        /// current tabs, whose points are turned into line objects and sent through the CutOut
        /// buffer task with iWave set to 1.
        /// </summary>
        void InitDatas_StaticCut()
        {
            // The lines built here are sent through TKPCI_BufferCommandTask_CutOut, not the task
            // the other generators use.
            TKPCI_ObjectList objList = new TKPCI_ObjectList();
            byte[] datas128M = new byte[131072];
            // 数据组数
            int iLayoutNumber = 0;
            // 震镜相关参数
            ELW_OPTIC_SETTING optic_Set = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;
            // 激光相关
            ELW_MARK_PEN laser_Pen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;


            // 校正
            optic_Set.bCorrectionHardware = 1;

            // 数据
            FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
            // Cleared first so that only points added by this DatasTransmit call are converted.
            FormClassParam.fcMarkClass[iCardNum].DatasTransmit(iCardNum, true, true);

            // Snapshotted into an array so the loop bound and indexing use a fixed count.
            PointF[] objs = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();

            List<TKPCI_Object> lst = new List<TKPCI_Object>();


            for (int i = 0; i < objs.Length - 11; i+=10)
            {
                // A fresh object for each line, so no field carries over from the previous
                // segment.
                TKPCI_Object TKObject = new TKPCI_Object();

                // 直线起点
                TKObject.fLineStartPointX = objs[i].X;
                TKObject.fLineStartPointY = objs[i].Y;
                // 直线终点
                TKObject.fLineEndPointX = objs[i+1].X;
                TKObject.fLineEndPointY = objs[i+1].Y;
                // 激栅参数
                TKObject.Pen.fPower = laser_Pen.fPower;
                TKObject.Pen.fFreq = laser_Pen.fFreq;
                TKObject.Pen.fSpeed = laser_Pen.fSpeed;
                TKObject.iObjectIndex = 0;                // 用于三参数独立设置时使用
                TKObject.iType = 1;                       // 类型 1:Line, 2:Arc, 3:Circle
                // 加入TKPCI_Object队列
                lst.Add(TKObject);

            }

            objList.obj = lst.ToArray();
            objList.iObjectCounts = lst.Count();
            // iWave is set to 1 only on this path; the other generators leave it at its default.
            objList.iWave = 1;

            // 数组初始化
            for (int i = 0; i < 131072; i++)
            {
                datas128M[i] = 0;
            }

            TK_PCI.TKPCI_BufferCommandTask_CutOut(iCardNum, objList, ref datas128M, ref iLayoutNumber, optic_Set);
        }

        /// <summary>
        /// The red-light flag goes straight into fcDeviceParam rather than lsParam. It is not held
        /// back until 确认 and is not written to the laser XML here.
        /// </summary>
        private void cbx_Red1_CheckedChanged(object sender, EventArgs e)
        {
            FormClassParam.fcDeviceParam.bLaser1RedLight = cbx_Red1.Checked;
        }

        /// <summary>
        /// The laser handlers change only lsParam. The marking generators read jmcMarkPen from the
        /// card entry, so a test run before 确认 uses the pen as it was last initialised.
        /// </summary>
        private void numUD_LaserSpeed_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserSpeed = (float)numUD_LaserSpeed.Value;
        }

        /// <summary>
        /// Power is held as entered, from 0 to 100 in steps of 0.0001, and written at LaserParam
        /// position 1.
        /// </summary>
        private void numUD_LaserPower_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserPower = (float)numUD_LaserPower.Value;
        }

        /// <summary>
        /// Frequency, from 0 to 5000, is written at position 2 on confirm.
        /// </summary>
        private void numUD_LaserFre_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserFre = (float)numUD_LaserFre.Value;
        }

        /// <summary>
        /// The initial delay box feeds dLaserOnDelay and the termination delay box feeds
        /// dLaserOffDelay; confirm writes them at LaserParam positions 5 and 7.
        /// </summary>
        private void numUD_InitialDelay_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserOnDelay = (float)numUD_InitialDelay.Value;
        }

        private void numUD_TerminationDelay_ValueChanged(object sender, EventArgs e)
        {
            lsParam.dLaserOffDelay = (float)numUD_TerminationDelay.Value;
        }
    }
}
