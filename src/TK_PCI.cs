/*
 * Builds command buffers for laser-marking cards. Each task method writes setup, motion and I/O
 * commands into a caller-owned byte array at a write cursor passed by reference, and normally
 * finishes with TKPCI_BufferCommandEnd. Shapes such as lines, arcs and encoder-timed lines become
 * many small scan-position steps. In the flying variants each step is also shifted back along X by
 * an encoder offset kept in a TKPCI_Mark_Fly, which is passed by ref from shape to shape. Power
 * and frequency profiles are programmed into numbered wave slots and later selected by number.
 * Settings come from the static FormClassParam, and traced points are appended to the per-card
 * jmcListPointF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static 极耳切割.PCI_Mark_BufferInstruction;

namespace 极耳切割
{
    // 共用类  
    public class TK_PCI
    {
        public static int iCommandCounts;
        /// <summary>
        /// Scratch array shared by all callers because it is static. InitArray creates it on first
        /// use with 1000 rows of 0x020000 (131072) bytes, about 131 million bytes in all. Clear
        /// zeroes it at the end of TKPCI_BufferCommandTask and TKPCI_BufferCommandTask_CutOut.
        /// </summary>
        public static byte[,] dataList;

        /// <summary>
        /// Builds a complete static marking buffer for one card. It programs wave slot 5 from the
        /// first object's pen and writes the mark or red-light start command. It jumps to the first
        /// object's start point, opens the gate and traces each line and arc. It then closes the
        /// gate, writes the matching end command, returns to (0,0) and terminates the buffer.
        /// objectList.obj[0] is read before the count is checked, so even an empty list needs one
        /// element. Returns 0.
        /// </summary>
        public static int TKPCI_BufferCommandTask(int ulCardNumber ,TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para)
        {
            // order counts down the objects still to emit while counts indexes them; both are set
            // again inside the loop below.
            int order = objectList.iObjectCounts;
            int counts = 0;

            // The first object supplies the pen for the whole buffer and the start point of the
            // initial jump.
            TKPCI_Object objs = objectList.obj[0];
            ELW_MARK_PEN mp = objs.Pen;
            if(dataList == null)
            {
                InitArray();
            }
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            // Encoder step per point is pipeline speed /60/100; for example, dPipelineSpeed 600
            // gives 0.1. Here markFly only goes into TKPCI_BufferCommand_SetPower, which reads
            // fCodermul alone.
            markFly.fCoder = FormClassParam.fcAdvanceParam.dPipelineSpeed / 60 / 100;
            // Card 0 uses dCoderRatio1 and any other card number uses dCoderRatio2. The reciprocal
            // is stored, so a ratio of 0.5 gives fCodermul 2.
            markFly.fCodermul = ulCardNumber == 0? 1 / FormClassParam.fcDeviceParam.dCoderRatio1: 1 / FormClassParam.fcDeviceParam.dCoderRatio2;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            // Slot 5 gets a flat profile. Minimum and maximum power both equal the pen power,
            // minimum and maximum frequency both equal the pen frequency, and both pipeline speeds
            // are 0.
            TKPCI_SetPower setPowerParam = new TKPCI_SetPower();
            setPowerParam.fPowerMin = mp.fPower;
            setPowerParam.fPowerMax = mp.fPower;
            setPowerParam.fFreqMin = mp.fFreq;
            setPowerParam.fFreqMax = mp.fFreq;
            setPowerParam.pipeSpeed = 0;
            setPowerParam.pipeSpeedMin = 0;
            // The slot is programmed before TKPCI_APSelectPower(5), so the selected slot already
            // holds this profile.
            TKPCI_BufferCommand_SetPower(5,BufferDatas, ref iAddrIndex, setPowerParam, markFly);
            //为特定波形写入光功率
            TKPCI_APSelectPower(5,BufferDatas, ref iAddrIndex); // 选择地址5为默认波形参数
            // The order from here is start marker, frequency, start command, power, jump to the
            // first point, gate open and a wait, all before any shape.
            TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber,BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetFreq(ulCardNumber, mp.fFreq, BufferDatas, ref iAddrIndex);
            // bLaser1RedLight picks the red-light start/end pair instead of the mark start/end
            // pair. The same flag is read again after the shapes to choose the end command.
            if (FormClassParam.fcDeviceParam.bLaser1RedLight)
            {
                TKPCI_BufferCommand_RedLightStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, mp.fPower, BufferDatas, ref iAddrIndex);
            // The jump to the first object's start point is written before the gate-open command.
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objs.fLineStartPointX, objs.fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            // Wait of 100 between gate open and the first shape; the cut-out task uses 500 here.
            TKPCI_BufferCommand_WaitTime(ulCardNumber, 100, BufferDatas, ref iAddrIndex);
            // The outer loop runs its body once, for index 0 only, and each pass re-reads the
            // object count.
            for(int index = 0; index < 1; index++)
            {
                order = objectList.iObjectCounts;
                counts = 0;
                while(order > 0)
                {
                    objs = objectList.obj[counts];
                    // Only type 1 (line) and type 3 (arc) write commands here. Types 0, 2, 4, 5, 6
                    // and any other value are passed over without writing anything.
                    switch(objs.iType)
                    {
                        case 0:
                            {
                                break;
                            }
                        case 1:
                            {
                                // The line uses this object's own pen for its step size. Power and
                                // frequency stay as set from the first object.
                                TKPCI_Line line;
                                line.dStartX = objs.fLineStartPointX;
                                line.dStartY = objs.fLineStartPointY;
                                line.dEndX = objs.fLineEndPointX;
                                line.dEndY = objs.fLineEndPointY;
                                TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para, objs.Pen);
                                break;
                            }
                        case 2:
                            {
                                break;
                            }
                        case 3:
                            {
                                TKPCI_Circle curCircle;
                                curCircle.fCenterPointX = objs.fCenterPointX1;
                                curCircle.fCenterPointY = objs.fCenterPointY1;
                                curCircle.fR = objs.fR1;
                                curCircle.fStartAngle = objs.fStartAngle;
                                curCircle.fRotAngle = objs.fRotAngle;
                                TKPCI_BufferCommand_Circle(ulCardNumber, curCircle, BufferDatas, ref iAddrIndex, para, objs.Pen);
                                break;
                            }
                        case 4:
                            {
                                break;
                            }
                        case 5:
                            {
                                break;
                            }
                        case 6:
                            {
                                break;
                            }
                    }
                    // Both counters move once per object whatever its type, so skipped types still
                    // use up their index.
                    order--;
                    counts++;
                }
            }
            // The closing sequence mirrors the opening: gate close, the matching end command, then
            // a jump back to (0,0).
            TKPCI_BufferCommand_MarkGateClose(ulCardNumber,BufferDatas, ref iAddrIndex);
            if (FormClassParam.fcDeviceParam.bLaser1RedLight)
            {
                TKPCI_BufferCommand_RedLightEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            else
            {
                TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            }
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex, para);
            // Saves the cursor as it stands before the end command is appended.
            FormClassParam.fcMarkClass[ulCardNumber].jmcIAddrIndex = iAddrIndex;
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            // Zeroes the whole shared dataList, about 131 million bytes, on every call.
            Clear();
            return 0;
        }
        /// <summary>
        /// Same structure as TKPCI_BufferCommandTask, with these differences. The wave slot is
        /// objectList.iWave, programmed with the card's cut-out power and frequency and
        /// fPipelineSpeedMax for both speeds. The mark start/end pair is always used, and the wait
        /// is 500. After returning to (0,0) it selects wave 0 and writes SetCmdSignEnd. The cursor
        /// is not saved to jmcIAddrIndex.
        /// </summary>
        public static int TKPCI_BufferCommandTask_CutOut(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para)
        {
            int order = objectList.iObjectCounts;
            int counts = 0;

            TKPCI_Object objs = objectList.obj[0];
            ELW_MARK_PEN mp = objs.Pen;
            if (dataList == null)
            {
                InitArray();
            }
            // The card's other settings supply the cut-out profile.
            OtherSettingParam OSParam = FormClassParam.fcMarkClass[ulCardNumber].jmcOtherSettingParam;
            TKPCI_Mark_Fly markFly = new TKPCI_Mark_Fly();
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = FormClassParam.fcAdvanceParam.dPipelineSpeed / 60 / 100;
            markFly.fCodermul = ulCardNumber == 0 ? 1 / FormClassParam.fcDeviceParam.dCoderRatio1 : 1 / FormClassParam.fcDeviceParam.dCoderRatio2;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            TKPCI_SetPower setPowerParam = new TKPCI_SetPower();
            setPowerParam.fPowerMin = OSParam.fCutOutPower;
            setPowerParam.fPowerMax = OSParam.fCutOutPower;
            setPowerParam.fFreqMin = OSParam.fCutOutFre;
            setPowerParam.fFreqMax = OSParam.fCutOutFre;
            setPowerParam.pipeSpeed = OSParam.fPipelineSpeedMax;
            setPowerParam.pipeSpeedMin = OSParam.fPipelineSpeedMax;
            // The slot number comes from the list, and that same number is selected right after.
            TKPCI_BufferCommand_SetPower(objectList.iWave, BufferDatas, ref iAddrIndex, setPowerParam, markFly);
            //为特定波形写入光功率
            TKPCI_APSelectPower(objectList.iWave, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            // Frequency and power commands still come from the first object's pen, not from the
            // cut-out values written into the slot.
            TKPCI_BufferCommand_SetFreq(ulCardNumber, mp.fFreq, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, mp.fPower, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objs.fLineStartPointX, objs.fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_WaitTime(ulCardNumber, 500, BufferDatas, ref iAddrIndex);
            for (int index = 0; index < 1; index++)
            {
                order = objectList.iObjectCounts;
                counts = 0;
                while (order > 0)
                {
                    objs = objectList.obj[counts];
                    switch (objs.iType)
                    {
                        case 0:
                            {
                                break;
                            }
                        case 1:
                            {
                                TKPCI_Line line;
                                line.dStartX = objs.fLineStartPointX;
                                line.dStartY = objs.fLineStartPointY;
                                line.dEndX = objs.fLineEndPointX;
                                line.dEndY = objs.fLineEndPointY;
                                TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, para, objs.Pen);
                                break;
                            }
                        case 2:
                            {
                                break;
                            }
                        case 3:
                            {
                                TKPCI_Circle curCircle;
                                curCircle.fCenterPointX = objs.fCenterPointX1;
                                curCircle.fCenterPointY = objs.fCenterPointY1;
                                curCircle.fR = objs.fR1;
                                curCircle.fStartAngle = objs.fStartAngle;
                                curCircle.fRotAngle = objs.fRotAngle;
                                TKPCI_BufferCommand_Circle(ulCardNumber, curCircle, BufferDatas, ref iAddrIndex, para, objs.Pen);
                                break;
                            }
                        case 4:
                            {
                                break;
                            }
                        case 5:
                            {
                                break;
                            }
                        case 6:
                            {
                                break;
                            }
                    }
                    order--;
                    counts++;
                }
            }
            TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, 0, 0, BufferDatas, ref iAddrIndex, para);
            // Selecting wave 0 and writing SetCmdSignEnd pair with the SetCmdSignStart written
            // before the shapes.
            TKPCI_APSelectPower(0,BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber,BufferDatas,ref iAddrIndex);
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            Clear();
            return 0;
        }
        //设置标刻笔
        public static int TKPCI_BufferCommand_SetMarkPen(int ulCardNumber,ELW_MARK_PEN pen, ref byte[] BufferDatas, ref int iAddrIndex)
        {
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, pen.fPower, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetFreq(ulCardNumber, pen.fFreq, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetMarkSpeed(ulCardNumber, pen.fSpeed, BufferDatas, ref iAddrIndex);
            return 0;
        }
        //直线
        public static int TKPCI_BufferCommand_Line(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen)
        {
            double x1 = line.dStartX;
            double y1 = line.dStartY;
            double x2 = line.dEndX;
            double y2 = line.dEndY;
            double dcdx = 0;
            double dcdy = 0;
            double time = 0;
            double ti = MarkPen.fSpeed / 100000;
            // A zero-length segment gives time 0 and NaN steps, but i is 0, so the loop is skipped
            // and only the move to the end point is written.
            double dist = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            time = dist / ti;
            dcdx = (x2 - x1) / time;
            dcdy = (y2 - y1) / time;
            double x = x1 + dcdx;
            double y = y1 + dcdy;
            // The cast truncates, so a remainder shorter than one step is folded into the final
            // move to (x2,y2).
            int i = ((int)time);
            int j = 1;
            while (j < i)
            {
                TKPCI_BufferCommand_GotoScanPos(ulCardNumber, x, y, BufferDatas, ref iAddrIndex, opticPara);
                x = x + dcdx;
                y = y + dcdy;
                // The preview point is added after x,y advance, so in the example the list
                // receives 1.0, 1.5 and 2.0 rather than the positions just written.
                FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF((float)x, (float)y));
                j++;
            }
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, x2, y2, BufferDatas, ref iAddrIndex, opticPara);
            return 0;
        }
        //直线
        public static int TKPCI_BufferCommand_Line_MarkFly(int ulCardNumber, TKPCI_Line line, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double x1 = line.dStartX;
            double y1 = line.dStartY;
            double x2 = line.dEndX;
            double y2 = line.dEndY;
            double dcdx = 0;
            double dcdy = 0;
            double time = 0;
            double ti = MarkPen.fSpeed / 100000;
            double dist = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            time = dist / ti;
            dcdx = (x2 - x1) / time;
            dcdy = (y2 - y1) / time;
            double x = x1 + dcdx;
            double y = y1 + dcdy;
            int i = ((int)time);
            int j = 1;
            while (j < i)
            {
                // The counter is advanced first, so even the first step carries one fCoder of
                // offset.
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                markfly.fCurrx = (float)(x - markfly.fCoderLen);
                markfly.fCurry = (float)y;
                // Unlike the plain line, the recorded preview point is exactly the shifted
                // position sent to the card.
                FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
                TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                x = x + dcdx;
                y = y + dcdy;
                j++;
            }

            // The end point is taken straight from the segment rather than from the summed steps,
            // so rounding errors do not collect there; it still gets its own encoder increment.
            x = x2;
            y = y2;

            markfly.fCoderCount += 1;
            markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
            markfly.fCurrx = (float)(x - markfly.fCoderLen);
            markfly.fCurry = (float)y;
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
            TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            return 0;
        }
        /// <summary>
        /// Flying arc with angles in degrees, running from fStartAngle through fRotAngle. The arc
        /// length (2πr·|rot|/360) over the pen step gives the step count, and each point is shifted
        /// back in X by the growing encoder offset, as in the flying line. Example: r 1, rot 90 and
        /// fSpeed 1000 give a length of about 1.5708 and time about 157.08. That makes dcd about
        /// 0.573°, with 156 loop points plus the exact end angle.
        /// </summary>
        public static int TKPCI_BufferCommand_Circle_MarkFly(int ulCardNumber,TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double x0 = circle.fCenterPointX;
            double y0 = circle.fCenterPointY;
            double r = circle.fR;
            double time = 0;
            double dcd = 0;
            double ti = MarkPen.fSpeed / 100000;
            double angle = circle.fStartAngle;
            double dist = Math.PI * r * 2 * Math.Abs(circle.fRotAngle) / 360;
            time = dist / ti;
            // dcd keeps the sign of fRotAngle, because only dist uses Math.Abs, so a negative
            // rotation steps the angle downward.
            dcd = circle.fRotAngle / time;
            double angle1 = angle + dcd;
            double x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
            double y = y0 + r * Math.Sin(angle1 * Math.PI / 180);

            int i = ((int)time);
            int j = 1;
            while (j < i)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                markfly.fCurrx = (float)(x - markfly.fCoderLen);
                markfly.fCurry = (float)y;
                FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
                TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                angle1 = angle1 + dcd;
                x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
                y = y0 + r * Math.Sin(angle1 * Math.PI / 180);
                j++;
            }
            // The end angle is start plus the full rotation, not the summed steps.
            angle1 = angle + circle.fRotAngle;
            x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
            y = y0 + r * Math.Sin(angle1 * Math.PI / 180);

            markfly.fCoderCount += 1;
            markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
            markfly.fCurrx = (float)(x - markfly.fCoderLen);
            markfly.fCurry = (float)y;
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
            TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, markfly.fCurrx, markfly.fCurry, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            return 0;
        }
        /// <summary>
        /// Plain arc with the same stepping as TKPCI_BufferCommand_Circle_MarkFly, but without the
        /// encoder offset and without preview points. A zero radius or zero rotation gives time 0,
        /// so the loop is skipped and only the end point is written, with finite coordinates.
        /// </summary>
        public static int TKPCI_BufferCommand_Circle(int ulCardNumber, TKPCI_Circle circle, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara,ELW_MARK_PEN MarkPen)
        {
            double x0 = circle.fCenterPointX;
            double y0 = circle.fCenterPointY;
            double r = circle.fR;
            double time = 0;
            double dcd = 0;
            double ti = MarkPen.fSpeed / 100000;
            double angle = circle.fStartAngle;
            double dist = Math.PI * r * 2 * Math.Abs(circle.fRotAngle) / 360;
            time = dist / ti;
            dcd = circle.fRotAngle / time;
            double angle1 = angle + dcd;
            double x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
            double y = y0 + r * Math.Sin(angle1 * Math.PI / 180);

            int i = ((int)time);
            int j = 1;
            while (j < i)
            {
                TKPCI_BufferCommand_GotoScanPos(ulCardNumber, x, y, BufferDatas, ref iAddrIndex, opticPara);
                angle1 = angle1 + dcd;
                x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
                y = y0 + r * Math.Sin(angle1 * Math.PI / 180);
                j++;
            }
            angle1 = angle + circle.fRotAngle;
            x = x0 + r * Math.Cos(angle1 * Math.PI / 180);
            y = y0 + r * Math.Sin(angle1 * Math.PI / 180);
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, x, y, BufferDatas, ref iAddrIndex, opticPara);
            return 0;
        }
        /// <summary>
        /// Emits one object list for a flying cut. It selects the list's wave slot once, then
        /// dispatches each object by type with the object's own pen: 1 is a flying line, 2 a plain
        /// line, 3 a flying arc and 6 an encoder-timed line. Types 4, 5 and others write nothing.
        /// markFly is shared across the objects, so encoder offsets carry from one shape into the
        /// next until a type 6 resets them.
        /// </summary>
        public static int TKPCI_BufferCommand_Object(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara,ref TKPCI_Mark_Fly markFly)
        {
            TKPCI_APSelectPower(objectList.iWave,BufferDatas, ref iAddrIndex);
            for(int i = 0; i < objectList.iObjectCounts; i++)
            {
                TKPCI_Object obj = objectList.obj[i];
                switch(obj.iType)
                {
                    case 1:
                        {
                            TKPCI_Line line;
                            line.dStartX = obj.fLineStartPointX;
                            line.dStartY = obj.fLineStartPointY;
                            line.dEndX = obj.fLineEndPointX;
                            line.dEndY = obj.fLineEndPointY;
                            TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, obj.Pen, ref markFly);
                            break;
                        }
                    case 2:
                        {
                            TKPCI_Line line;
                            line.dStartX = obj.fLineStartPointX;
                            line.dStartY = obj.fLineStartPointY;
                            line.dEndX = obj.fLineEndPointX;
                            line.dEndY = obj.fLineEndPointY;
                            TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, obj.Pen);
                            break;
                        }
                    case 3:
                        {
                            TKPCI_Circle curCircle;
                            curCircle.fCenterPointX = obj.fCenterPointX1;
                            curCircle.fCenterPointY = obj.fCenterPointY1;
                            curCircle.fR = obj.fR1;
                            curCircle.fStartAngle = obj.fStartAngle;
                            curCircle.fRotAngle = obj.fRotAngle;
                            // Arcs always use the flying variant here, so type 3 always gets the
                            // encoder offset.
                            TKPCI_BufferCommand_Circle_MarkFly(ulCardNumber, curCircle, BufferDatas, ref iAddrIndex, opticPara, obj.Pen,ref markFly);
                            break;
                        }
                    case 4:
                        {
                            break;
                        }
                    case 5:
                        {
                            break;
                        }
                    case 6:
                        {
                            // Type 6 wraps the encoder-timed line between two ClrCoder commands.
                            TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas,ref iAddrIndex);
                            // The length is only the X distance between start and end point; Y is
                            // ignored. The line's target is the lens calibration offset, passed in
                            // through flen1 and flen2.
                            float dLen = Math.Abs(objectList.obj[i].fLineStartPointX - objectList.obj[i].fLineEndPointX);
                            markFly.flen1 = FormClassParam.fcMarkClass[ulCardNumber].jmcLensCalParam.dOffsetX;
                            markFly.flen2 = FormClassParam.fcMarkClass[ulCardNumber].jmcLensCalParam.dOffsetY;
                            TKPCI_BufferCommand_CoderLine(ulCardNumber, dLen, BufferDatas, ref iAddrIndex, opticPara, obj.Pen,ref markFly);
                            TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                            // After the encoder line the offsets restart at zero, and fCoder is
                            // recomputed from the card's fPipelineSpeedMax (600 gives 0.1) for the
                            // shapes that follow.
                            markFly.fCoderCount = 0;
                            markFly.fCoderLen = 0;
                            markFly.fCurrx = 0;
                            markFly.fCurry = 0;
                            markFly.fCoder = FormClassParam.fcMarkClass[ulCardNumber].jmcOtherSettingParam.fPipelineSpeedMax / 60 / 100;
                            break;
                        }

                }
            }

            return 0;
        }
        /// <summary>
        /// Preview variant of TKPCI_BufferCommand_Object. It selects the wave slot before every
        /// object rather than once. Lines of type 1 and 2 use the markPen argument, while arcs and
        /// encoder lines use the object's pen. Type 6 neither sets flen1/flen2 nor recomputes
        /// fCoder, so those keep whatever markFly already holds.
        /// </summary>
        public static int TKPCI_BufferCommand_PreviewObject(int ulCardNumber, TKPCI_ObjectList objectList, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN markPen, ref TKPCI_Mark_Fly markFly)
        {

            for (int i = 0; i < objectList.iObjectCounts; i++)
            {
                TKPCI_Object obj = objectList.obj[i];
                switch (obj.iType)
                {
                    case 1:
                        {
                            TKPCI_Line line;
                            line.dStartX = obj.fLineStartPointX;
                            line.dStartY = obj.fLineStartPointY;
                            line.dEndX = obj.fLineEndPointX;
                            line.dEndY = obj.fLineEndPointY;
                            TKPCI_APSelectPower(objectList.iWave, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_Line_MarkFly(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, markPen, ref markFly);
                            break;
                        }
                    case 2:
                        {
                            TKPCI_Line line;
                            line.dStartX = obj.fLineStartPointX;
                            line.dStartY = obj.fLineStartPointY;
                            line.dEndX = obj.fLineEndPointX;
                            line.dEndY = obj.fLineEndPointY;
                            TKPCI_APSelectPower(objectList.iWave, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_Line(ulCardNumber, line, BufferDatas, ref iAddrIndex, opticPara, markPen);
                            break;
                        }
                    case 3:
                        {
                            TKPCI_Circle curCircle;
                            curCircle.fCenterPointX = obj.fCenterPointX1;
                            curCircle.fCenterPointY = obj.fCenterPointY1;
                            curCircle.fR = obj.fR1;
                            curCircle.fStartAngle = obj.fStartAngle;
                            curCircle.fRotAngle = obj.fRotAngle;
                            TKPCI_APSelectPower(objectList.iWave, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_Circle_MarkFly(ulCardNumber, curCircle, BufferDatas, ref iAddrIndex, opticPara, obj.Pen, ref markFly);
                            break;
                        }
                    case 4:
                        {
                            break;
                        }
                    case 5:
                        {
                            break;
                        }
                    case 6:
                        {
                            TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                            float dLen = Math.Abs(objectList.obj[i].fLineStartPointX - objectList.obj[i].fLineEndPointX);
                            TKPCI_APSelectPower(objectList.iWave, BufferDatas, ref iAddrIndex);
                            TKPCI_BufferCommand_CoderLine(ulCardNumber, dLen, BufferDatas, ref iAddrIndex, opticPara, obj.Pen, ref markFly);                   
                            TKPCI_BufferCommand_ClrCoder(ulCardNumber, BufferDatas, ref iAddrIndex);
                            // Offsets reset as in TKPCI_BufferCommand_Object, but fCoder keeps its
                            // previous value.
                            markFly.fCoderCount = 0;
                            markFly.fCoderLen = 0;
                            markFly.fCurrx = 0;
                            markFly.fCurry = 0;
                            break;
                        }

                }
            }
            return 0;
        }
        //编码器走直线的位置
        public static int TKPCI_BufferCommand_WaitCoder(int ulCardNumber,float dlen, byte[] BufferDatas, ref int iAddrIndex,ref TKPCI_Mark_Fly markfly)
        {
            float dval = dlen / markfly.fCodermul;
            // The cast truncates toward zero, so 10.9 becomes 10.
            int val = (int)dval;
            //写指令编码信号
            BufferDatas[iAddrIndex + 3] = Convert.ToByte(0xAC);  //写入使用编码器位置作为定时的控制                    
            BufferDatas[iAddrIndex + 2] = 0x0;  
            BufferDatas[iAddrIndex + 1] = Convert.ToByte(val >> 8);
            BufferDatas[iAddrIndex + 0] = Convert.ToByte(val & 0xFF);
            iAddrIndex += 4;

            TKPCI_BuffDatasFull128K(BufferDatas, ref iAddrIndex);

            return 0;
        }

        /// <summary>
        /// Builds a three-object list and inserts it at the front of objLists. Two lines start at
        /// the lens offset and go down by fMHDepth over fDiameter, then back up over another
        /// fDiameter. A type 6 encoder line with an X length of fFrontDis follows, on wave slot 5
        /// with the given pen. Example: offset (0,0), diameter 2 and depth 1 give
        /// (0,0)→(2,−1)→(4,0). The array holds 10 entries, but iObjectCounts limits processing to
        /// 3.
        /// </summary>
        private static void JiErFront(int iCard, List<TKPCI_ObjectList> objLists, ELW_MARK_PEN pen, MarkHoleParam osParam, LensCalParam lcParam)
        {
            TKPCI_Object[] staticObjs = new TKPCI_Object[10];
            TKPCI_ObjectList staticObj = new TKPCI_ObjectList();

            staticObjs[0].fLineStartPointX = lcParam.dOffsetX;
            staticObjs[0].fLineStartPointY = lcParam.dOffsetY;
            staticObjs[0].fLineEndPointX = lcParam.dOffsetX + osParam.fDiameter;
            staticObjs[0].fLineEndPointY = lcParam.dOffsetY - osParam.fMHDepth;
            staticObjs[0].Pen.fPower = pen.fPower;
            staticObjs[0].Pen.fFreq = pen.fFreq;
            staticObjs[0].Pen.fSpeed = pen.fSpeed;
            staticObjs[0].iObjectIndex = 0;
            staticObjs[0].iType = 1;

            staticObjs[1].fLineStartPointX = lcParam.dOffsetX + osParam.fDiameter;
            staticObjs[1].fLineStartPointY = lcParam.dOffsetY - osParam.fMHDepth;
            staticObjs[1].fLineEndPointX = lcParam.dOffsetX + osParam.fDiameter * 2;
            staticObjs[1].fLineEndPointY = lcParam.dOffsetY;
            staticObjs[1].Pen.fPower = pen.fPower;
            staticObjs[1].Pen.fFreq = pen.fFreq;
            staticObjs[1].Pen.fSpeed = pen.fSpeed;
            staticObjs[1].iObjectIndex = 0;
            staticObjs[1].iType = 1;
            //开激光器模拟编码信号
            staticObjs[2].fLineStartPointX = osParam.fFrontDis + lcParam.dOffsetX;
            staticObjs[2].fLineStartPointY = lcParam.dOffsetY;
            staticObjs[2].fLineEndPointX = lcParam.dOffsetX;
            staticObjs[2].fLineEndPointY = lcParam.dOffsetY;
            staticObjs[2].Pen.fPower = pen.fPower;
            staticObjs[2].Pen.fFreq = pen.fFreq;
            staticObjs[2].Pen.fSpeed = pen.fSpeed;
            staticObjs[2].iObjectIndex = 0;
            staticObjs[2].iType = 6;

            staticObj.obj = staticObjs;
            staticObj.iObjectCounts = 3;//绘图个数
            staticObj.iWave = 5;
            objLists.Insert(0, staticObj);
        }
        /// <summary>
        /// Replaces objLists[iTop] with four lines at the Y of the old first object's end point.
        /// They run from LineTop.dStartX to the midpoint minus fDiameter, down to the midpoint at
        /// depth fMHDepth, back up at the midpoint plus fDiameter, then on to LineTop.dEndX.
        /// Example: dStartX 0, old end X 20, diameter 2, depth 1 and y 5 give 0→8, 8→(10,4), then
        /// →(12,5), then 12→dEndX.
        /// </summary>
        private static void JiErCenter(int iCard, List<TKPCI_ObjectList> objLists, ELW_MARK_PEN pen, MarkHoleParam osParam, int iTop)
        {
            TKPCI_Object[] staticObjs = new TKPCI_Object[10];
            TKPCI_ObjectList staticObj = default(TKPCI_ObjectList);

            //上边线绘图
            float y = objLists[iTop].obj[0].fLineEndPointY;
            // The midpoint lies halfway between LineTop.dStartX and the old first object's end X.
            float x = (objLists[iTop].obj[0].fLineEndPointX - FormClassParam.fcJierObject.LineTop.dStartX) / 2 + FormClassParam.fcJierObject.LineTop.dStartX;
            staticObjs[0].fLineStartPointX = FormClassParam.fcJierObject.LineTop.dStartX;
            staticObjs[0].fLineStartPointY = y;
            staticObjs[0].fLineEndPointX = x - osParam.fDiameter;
            staticObjs[0].fLineEndPointY = y;
            staticObjs[0].Pen.fPower = pen.fPower;
            staticObjs[0].Pen.fFreq = pen.fFreq;
            staticObjs[0].Pen.fSpeed = pen.fSpeed;
            staticObjs[0].iObjectIndex = 0;
            staticObjs[0].iType = 1;
               
            staticObjs[1].fLineStartPointX = x - osParam.fDiameter;
            staticObjs[1].fLineStartPointY = y;
            staticObjs[1].fLineEndPointX = x;
            staticObjs[1].fLineEndPointY = y - osParam.fMHDepth;
            staticObjs[1].Pen.fPower = pen.fPower;
            staticObjs[1].Pen.fFreq = pen.fFreq;
            staticObjs[1].Pen.fSpeed = pen.fSpeed;
            staticObjs[1].iObjectIndex = 0;
            staticObjs[1].iType = 1;

            staticObjs[2].fLineStartPointX = x;
            staticObjs[2].fLineStartPointY = y - osParam.fMHDepth;
            staticObjs[2].fLineEndPointX = x + osParam.fDiameter;
            staticObjs[2].fLineEndPointY = y;
            staticObjs[2].Pen.fPower = pen.fPower;
            staticObjs[2].Pen.fFreq = pen.fFreq;
            staticObjs[2].Pen.fSpeed = pen.fSpeed;
            staticObjs[2].iObjectIndex = 0;
            staticObjs[2].iType = 1;

            staticObjs[3].fLineStartPointX = x + osParam.fDiameter;
            staticObjs[3].fLineStartPointY = y;
            staticObjs[3].fLineEndPointX = FormClassParam.fcJierObject.LineTop.dEndX;
            staticObjs[3].fLineEndPointY = y;
            staticObjs[3].Pen.fPower = pen.fPower;
            staticObjs[3].Pen.fFreq = pen.fFreq;
            staticObjs[3].Pen.fSpeed = pen.fSpeed;
            staticObjs[3].iObjectIndex = 0;
            staticObjs[3].iType = 1;

            staticObj.obj = staticObjs;
            staticObj.iObjectCounts = 4;//绘图个数
            staticObj.iWave = 5;
            objLists[iTop] = staticObj;
        }
        /// <summary>
        /// Same shape as JiErFront, but every pen speed is the card's cut speed (dLaser1JCSpeed for
        /// card 0, dLaser2JCSpeed otherwise). The list is appended to the end of objLists.
        /// </summary>
        private static void JiErLater(int iCard, List<TKPCI_ObjectList> objLists, ELW_MARK_PEN pen, MarkHoleParam osParam, LensCalParam lcParam)
        {
            TKPCI_Object[] staticObjs = new TKPCI_Object[10];
            TKPCI_ObjectList staticObj = new TKPCI_ObjectList();

            float jcSpeed = iCard == 0 ? FormClassParam.fcAdvanceParam.dLaser1JCSpeed : FormClassParam.fcAdvanceParam.dLaser2JCSpeed;
            staticObjs[0].fLineStartPointX = lcParam.dOffsetX;
            staticObjs[0].fLineStartPointY = lcParam.dOffsetY;
            staticObjs[0].fLineEndPointX = lcParam.dOffsetX + osParam.fDiameter;
            staticObjs[0].fLineEndPointY = lcParam.dOffsetY - osParam.fMHDepth;
            staticObjs[0].Pen.fPower = pen.fPower;
            staticObjs[0].Pen.fFreq = pen.fFreq;
            staticObjs[0].Pen.fSpeed = jcSpeed;
            staticObjs[0].iObjectIndex = 0;
            staticObjs[0].iType = 1;

            staticObjs[1].fLineStartPointX = lcParam.dOffsetX + osParam.fDiameter;
            staticObjs[1].fLineStartPointY = lcParam.dOffsetY - osParam.fMHDepth;
            staticObjs[1].fLineEndPointX = lcParam.dOffsetX + osParam.fDiameter * 2;
            staticObjs[1].fLineEndPointY = lcParam.dOffsetY;
            staticObjs[1].Pen.fPower = pen.fPower;
            staticObjs[1].Pen.fFreq = pen.fFreq;
            staticObjs[1].Pen.fSpeed = jcSpeed;
            staticObjs[1].iObjectIndex = 0;
            staticObjs[1].iType = 1;
            //开激光器模拟编码信号
            staticObjs[2].fLineStartPointX = osParam.fFrontDis + lcParam.dOffsetX;
            staticObjs[2].fLineStartPointY = lcParam.dOffsetY;
            staticObjs[2].fLineEndPointX = lcParam.dOffsetX;
            staticObjs[2].fLineEndPointY = lcParam.dOffsetY;
            staticObjs[2].Pen.fPower = pen.fPower;
            staticObjs[2].Pen.fFreq = pen.fFreq;
            staticObjs[2].Pen.fSpeed = jcSpeed;
            staticObjs[2].iObjectIndex = 0;
            staticObjs[2].iType = 6;

            staticObj.obj = staticObjs;
            staticObj.iObjectCounts = 3;//绘图个数
            staticObj.iWave = 5;
            objLists.Add(staticObj);
        }
        private static void InitArray()
        {
            dataList = new byte[1000, 0x020000];
        }
        /// <summary>
        /// Array.Clear over dataList.Length zeroes every element of the two-dimensional array;
        /// dataList must already exist.
        /// </summary>
        private static void Clear()
        {
            Array.Clear(dataList, 0, dataList.Length);
        }
        /// <summary>
        /// Writes the preamble for a cut run. Start marker, frequency and power come from the
        /// card's mark pen, then comes a jump to the optical offset, raised in Y by fCutOverLH when
        /// cut-over is enabled. It programs wave slots 1..N from jmcListSetPower, ladder slots
        /// 20–24, cut-over slot 14 and cut-out slot 15. It then opens the gate and ends the buffer
        /// without a gate-close command. objectList[0].obj[0] is read, so the list must not be
        /// empty.
        /// </summary>
        public static int TKPCI_BufferCommandTask_MarkStart(int ulCardNumber, ref byte[] BufferDatas, ref int iAddrIndex, List<TKPCI_ObjectList> objectList, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly)
        {
            TKPCI_Object objs = objectList[0].obj[0];
            LadderParam ladderParam = FormClassParam.fcMarkClass[ulCardNumber].jmcLadderParam;
            OtherSettingParam OSParam = FormClassParam.fcMarkClass[ulCardNumber].jmcOtherSettingParam;
            ELW_MARK_PEN mp = FormClassParam.fcMarkClass[ulCardNumber].jmcMarkPen;
            TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetFreq(ulCardNumber, mp.fFreq, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, mp.fPower, BufferDatas, ref iAddrIndex);
            if (OSParam.bCutOverEnable)
            {
                TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY + OSParam.fCutOverLH, BufferDatas, ref iAddrIndex, para);
            }
            else
            {
                TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY, BufferDatas, ref iAddrIndex, para);
            }
            // Works on the array from ToArray; each entry's fFreqMin is set to the ladder minimum
            // frequency before it is written.
            TKPCI_SetPower[] setPowers = FormClassParam.fcMarkClass[ulCardNumber].jmcListSetPower.ToArray();
            // Wave numbers start at 1, so list entry 0 goes to slot 1, entry 1 to slot 2, and so
            // on; an empty list programs nothing.
            for(int i = 1; i < FormClassParam.fcMarkClass[ulCardNumber].jmcListSetPower.Count + 1; i++)
            {
                setPowers[i - 1].fFreqMin = ladderParam.fMinFre;
                TKPCI_BufferCommand_SetPower(i, BufferDatas, ref iAddrIndex, setPowers[i - 1], markFly);
            }

            //进入
            TKPCI_SetPower setpower = new TKPCI_SetPower();
            setpower.pipeSpeedMin = ladderParam.fFirstPipeS;
            setpower.fPowerMin = ladderParam.fFirstPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(20, BufferDatas, ref iAddrIndex, setpower, markFly);
            setpower.pipeSpeedMin = ladderParam.fSecondPipeS;
            setpower.fPowerMin = ladderParam.fSecondPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(21, BufferDatas, ref iAddrIndex, setpower, markFly);
            setpower.pipeSpeedMin = ladderParam.fThirdPipeS;
            setpower.fPowerMin = ladderParam.fThirdPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(22, BufferDatas, ref iAddrIndex, setpower, markFly);
            setpower.pipeSpeedMin = ladderParam.fFourthPipeS;
            setpower.fPowerMin = ladderParam.fFourthPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(23, BufferDatas, ref iAddrIndex, setpower, markFly);
            setpower.pipeSpeedMin = ladderParam.fFifthPipeS;
            setpower.fPowerMin = ladderParam.fFifthPowerM;
            TKPCI_BufferCommand_SetPower_Ladder(24, BufferDatas, ref iAddrIndex, setpower, markFly);
            // Slots 14 and 15 get flat profiles from the cut-over and cut-out settings. Minimum
            // equals maximum for power and frequency, and both speeds are fPipelineSpeedMax.
            setpower.fPowerMin = OSParam.fCutOverPower;
            setpower.fPowerMax = OSParam.fCutOverPower;
            setpower.fFreqMin = OSParam.fCutOverFre;
            setpower.fFreqMax = OSParam.fCutOverFre;
            setpower.pipeSpeed = OSParam.fPipelineSpeedMax;
            setpower.pipeSpeedMin = OSParam.fPipelineSpeedMax;
            TKPCI_BufferCommand_SetPower(14, BufferDatas, ref iAddrIndex, setpower, markFly);
            setpower.fPowerMin = OSParam.fCutOutPower;
            setpower.fPowerMax = OSParam.fCutOutPower;
            setpower.fFreqMin = OSParam.fCutOutFre;
            setpower.fFreqMax = OSParam.fCutOutFre;
            setpower.pipeSpeed = OSParam.fPipelineSpeedMax;
            setpower.pipeSpeedMin = OSParam.fPipelineSpeedMax;
            TKPCI_BufferCommand_SetPower(15, BufferDatas, ref iAddrIndex, setpower, markFly);
            //开始切割
            TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            return 0;
        }

        /// <summary>
        /// Emits one cut-over pass. It jumps to the first object's start, writes output (0, 8, 0),
        /// resets the flying offsets and emits the objects through TKPCI_BufferCommand_Object. It
        /// then zeroes every markFly field, fCoder and fCodermul included, returns to the lens
        /// calibration offset and ends. A caller must set fCoder and fCodermul again before markFly
        /// drives another buffer.
        /// </summary>
        public static int TKPCI_BufferCommandTask_CutOver(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly)
        {
            if (dataList == null)
            {
                InitArray();
            }
            LensCalParam lcParam = FormClassParam.fcMarkClass[ulCardNumber].jmcLensCalParam;
            // The target is the first object's start point, so obj[0] must exist; para serves only
            // as the optic setting.
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objectList.obj[0].fLineStartPointX, objectList.obj[0].fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);

            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            TKPCI_BufferCommand_Object(ulCardNumber, objectList, BufferDatas, ref iAddrIndex, para, ref markFly);

            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            // Returns to the card's lens calibration offset, not to para's offset.
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, lcParam.dOffsetX, lcParam.dOffsetY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);

            return 0;
        }
        /// <summary>
        /// Identical to TKPCI_BufferCommandTask_CutOver, except that iDataIndex receives the cursor
        /// just before the end command is appended.
        /// </summary>
        public static int TKPCI_BufferCommandTask_CutOver_MarkFly(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, ref int iDataIndex)
        {
            if (dataList == null)
            {
                InitArray();
            }
            LensCalParam lcParam = FormClassParam.fcMarkClass[ulCardNumber].jmcLensCalParam;
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objectList.obj[0].fLineStartPointX, objectList.obj[0].fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);

            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCurrx = 0;
            markFly.fCurry = 0;
            TKPCI_BufferCommand_Object(ulCardNumber, objectList, BufferDatas, ref iAddrIndex, para, ref markFly);

            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, lcParam.dOffsetX, lcParam.dOffsetY, BufferDatas, ref iAddrIndex, para);
            iDataIndex = iAddrIndex;
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);

            return 0;
        }
        /// <summary>
        /// Emits a self-contained cut-out pass. Start marker, frequency, mark start and power come
        /// from the card's mark pen, followed by a jump to the first object's start, gate open and
        /// the objects. It then returns to the optical offset and writes gate close, mark end and
        /// the end marker; iDataIndex receives the cursor before the final end command. fCoderCount
        /// is not reset before the objects, so offsets continue from the caller's state.
        /// </summary>
        public static int TKPCI_BufferCommandTask_CutOut_MarkFly(int ulCardNumber, TKPCI_ObjectList objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, ref int iDataIndex)
        {
            ELW_MARK_PEN mp = FormClassParam.fcMarkClass[ulCardNumber].jmcMarkPen;
            TKPCI_BufferCommand_SetCmdSignStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetFreq(ulCardNumber, mp.fFreq, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_MarkStart(ulCardNumber, BufferDatas, ref iAddrIndex);
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetPower(ulCardNumber, mp.fPower, BufferDatas, ref iAddrIndex);

            TKPCI_Object objs = objectList.obj[0];
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, objs.fLineStartPointX, objs.fLineStartPointY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_MarkGateOpen(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_Object(ulCardNumber, objectList, BufferDatas, ref iAddrIndex, para, ref markFly);

            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            // Returns to para's offset, whereas the cut-over tasks return to the lens calibration
            // offset.
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_MarkGateClose(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_MarkEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            TKPCI_BufferCommand_SetCmdSignEnd(ulCardNumber, BufferDatas, ref iAddrIndex);
            iDataIndex = iAddrIndex;
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            
            return 0;
        }

        /// <summary>
        /// Emits a flying cut for each index jie below jmcListJierObj.Count. Each entry resets the
        /// flying offsets and emits every object list in FormClassParam.fcListJiPian[jie]. It then
        /// adds an encoder-timed line whose X span is fJierBackLine. With bStaticCut only the entry
        /// equal to iTopIndex is emitted. Shapes come from fcListJiPian, not from the objectList
        /// argument. Output (0,8,0) and (0,8,8) bracket the run. Returns −1 when a size entry is
        /// missing, otherwise 0.
        /// </summary>
        public static int TKPCI_BufferCommandTask_FlyMark(int ulCardNumber, List<TKPCI_ObjectList> objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, int iTopIndex,bool bStaticCut = false, bool bJP = false)
        {
            if (dataList == null)
            {
                InitArray();
            }
            TKPCI_Object[] staticObjs = new TKPCI_Object[10];
            TKPCI_ObjectList staticObj = new TKPCI_ObjectList();
            ELW_MARK_PEN mp = FormClassParam.fcMarkClass[ulCardNumber].jmcMarkPen;
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY, BufferDatas, ref iAddrIndex, para);
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);
            // fcListJiPian must have at least jmcListJierObj.Count entries, because it is indexed
            // by jie.
            for (int jie = 0; jie < FormClassParam.fcMarkClass[ulCardNumber].jmcListJierObj.Count; jie++)
            {
                // Offsets restart for each entry, while fCoder and fCodermul are kept from the
                // caller.
                markFly.fCoderCount = 0;
                markFly.fCoderLen = 0;
                markFly.fCurrx = 0;
                markFly.fCurry = 0;

                if (bStaticCut)
                {
                    if(iTopIndex == jie)
                    {
                        for (int i = 0; i < FormClassParam.fcListJiPian[jie].Count; i++)
                        {
                            // Output (0,4,4) is written before the middle list. With 5 lists it
                            // precedes index 2, with 1 list index 0, and with no lists it is not
                            // written.
                            if (i == FormClassParam.fcListJiPian[jie].Count / 2)
                            {
                                TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 4, BufferDatas, ref iAddrIndex);
                            }
                            TKPCI_BufferCommand_Object(ulCardNumber, FormClassParam.fcListJiPian[jie][i], BufferDatas, ref iAddrIndex, para, ref markFly);
                        }

                        //开模拟编码信号然后沿着背面的向右一小段
                        staticObjs = new TKPCI_Object[10];
                        staticObjs[0].fLineStartPointX = FormClassParam.fcMarkClass[ulCardNumber].jmcJiErSizeParams[jie].fJierBackLine + para.fOffsetX;
                        staticObjs[0].fLineStartPointY = para.fOffsetY;
                        staticObjs[0].fLineEndPointX = para.fOffsetX;
                        staticObjs[0].fLineEndPointY = para.fOffsetY;
                        staticObjs[0].Pen.fPower = mp.fPower;
                        staticObjs[0].Pen.fFreq = mp.fFreq;
                        staticObjs[0].Pen.fSpeed = mp.fSpeed;
                        staticObjs[0].iObjectIndex = 0;
                        staticObjs[0].iType = 6;
                        staticObj.obj = staticObjs;
                        // A single type 6 object with an X span of fJierBackLine.
                        // TKPCI_BufferCommand_Object makes it an encoder-timed line toward the
                        // lens calibration offset it stores in flen1/flen2, not toward para's
                        // offset.
                        staticObj.iObjectCounts = 1;//绘图个数
                        staticObj.iWave = 5;
                        TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
                    }
                }
                else
                {
                    for (int i = 0; i < FormClassParam.fcListJiPian[jie].Count; i++)
                    {
                        if(i == FormClassParam.fcListJiPian[jie].Count / 2)
                        {
                            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 4, BufferDatas, ref iAddrIndex);
                        }
                        TKPCI_BufferCommand_Object(ulCardNumber, FormClassParam.fcListJiPian[jie][i], BufferDatas, ref iAddrIndex, para, ref markFly);
                    }
                    // In the non-static branch, the output is set back to (0,4,0) after each
                    // entry's lists; the static branch writes no such reset.
                    TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 0, BufferDatas, ref iAddrIndex);
                    // This check runs after the entry's shapes are written. On −1 the buffer holds
                    // those commands with no end command, and markFly still carries its offsets.
                    if(FormClassParam.fcMarkClass[ulCardNumber].jmcJiErSizeParams.Count <= jie)
                    {
                        return -1;
                    }
                    staticObjs = new TKPCI_Object[10];
                    staticObjs[0].fLineStartPointX = FormClassParam.fcMarkClass[ulCardNumber].jmcJiErSizeParams[jie].fJierBackLine + para.fOffsetX;
                    staticObjs[0].fLineStartPointY = para.fOffsetY;
                    staticObjs[0].fLineEndPointX = para.fOffsetX;
                    staticObjs[0].fLineEndPointY = para.fOffsetY;
                    staticObjs[0].Pen.fPower = mp.fPower;
                    staticObjs[0].Pen.fFreq = mp.fFreq;
                    staticObjs[0].Pen.fSpeed = mp.fSpeed;
                    staticObjs[0].iObjectIndex = 0;
                    staticObjs[0].iType = 6;
                    staticObj.obj = staticObjs;
                    staticObj.iObjectCounts = 1;//绘图个数
                    staticObj.iWave = 5;
                    TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
                }
            }
            // After all entries, output (0,8,8) is written, then markFly is cleared, fCoder and
            // fCodermul included, so callers must restore them before reuse.
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 8, BufferDatas, ref iAddrIndex);
            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, para.fOffsetX, para.fOffsetY, BufferDatas, ref iAddrIndex, para);
            // With bJP, the cursor before the end command is saved to the card's jmcIAddrIndex.
            if (bJP)
            {
                FormClassParam.fcMarkClass[ulCardNumber].jmcIAddrIndex = iAddrIndex;
            }
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            return 0;
        }
        /// <summary>
        /// Variant of TKPCI_BufferCommandTask_FlyMark with three differences. It positions on the
        /// lens calibration offset instead of para's offset. It can add a cut-over lead-in and a
        /// cut-out lead-out line. It has no jmcJiErSizeParams count check and returns 0.
        /// </summary>
        public static int TKPCI_BufferCommandTask_FlyMark1(int ulCardNumber, List<TKPCI_ObjectList> objectList, ref byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING para, ref TKPCI_Mark_Fly markFly, int iTopIndex, bool bStaticCut = false, bool bJP = false)
        {
            if (dataList == null)
            {
                InitArray();
            }
            TKPCI_Object[] staticObjs = new TKPCI_Object[10];
            TKPCI_ObjectList staticObj = new TKPCI_ObjectList();
            ELW_MARK_PEN mp = FormClassParam.fcMarkClass[ulCardNumber].jmcMarkPen;
            LensCalParam lcParam = FormClassParam.fcMarkClass[ulCardNumber].jmcLensCalParam;
            // Starts from the lens calibration offset; para is still passed as the optic setting.
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, lcParam.dOffsetX, lcParam.dOffsetY, BufferDatas, ref iAddrIndex, para);
            // With bCutOver, a type 2 plain line on wave slot 1 runs from offset Y plus
            // dCutOOLineHeight back to the offset, before output (0,8,0). Type 2 has no encoder
            // shift.
            if (FormClassParam.fcAdvanceParam.bCutOver)
            {
                staticObjs[0].fLineStartPointX = lcParam.dOffsetX;
                staticObjs[0].fLineStartPointY = FormClassParam.fcAdvanceParam.dCutOOLineHeight + lcParam.dOffsetY;
                staticObjs[0].fLineEndPointX = lcParam.dOffsetX;
                staticObjs[0].fLineEndPointY = lcParam.dOffsetY;
                staticObjs[0].Pen.fPower = mp.fPower;
                staticObjs[0].Pen.fFreq = mp.fFreq;
                staticObjs[0].Pen.fSpeed = mp.fSpeed;
                staticObjs[0].iObjectIndex = 0;
                staticObjs[0].iType = 2;

                staticObj.obj = staticObjs;
                staticObj.iObjectCounts = 1;//绘图个数
                staticObj.iWave = 1;
                TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
            }
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 0, BufferDatas, ref iAddrIndex);
            for (int jie = 0; jie < FormClassParam.fcMarkClass[ulCardNumber].jmcListJierObj.Count; jie++)
            {
                markFly.fCoderCount = 0;
                markFly.fCoderLen = 0;
                markFly.fCurrx = 0;
                markFly.fCurry = 0;

                if (bStaticCut)
                {
                    if (iTopIndex == jie)
                    {
                        for (int i = 0; i < FormClassParam.fcListJiPian[jie].Count; i++)
                        {
                            if (i == FormClassParam.fcListJiPian[jie].Count / 2)
                            {
                                TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 4, BufferDatas, ref iAddrIndex);
                            }
                            TKPCI_BufferCommand_Object(ulCardNumber, FormClassParam.fcListJiPian[jie][i], BufferDatas, ref iAddrIndex, para, ref markFly);
                        }

                        //开模拟编码信号然后沿着背面的向右一小段
                        staticObjs = new TKPCI_Object[10];
                        staticObjs[0].fLineStartPointX = FormClassParam.fcMarkClass[ulCardNumber].jmcJiErSizeParams[jie].fJierBackLine + lcParam.dOffsetX;
                        staticObjs[0].fLineStartPointY = lcParam.dOffsetY;
                        staticObjs[0].fLineEndPointX = lcParam.dOffsetX;
                        staticObjs[0].fLineEndPointY = lcParam.dOffsetY;
                        staticObjs[0].Pen.fPower = mp.fPower;
                        staticObjs[0].Pen.fFreq = mp.fFreq;
                        staticObjs[0].Pen.fSpeed = mp.fSpeed;
                        staticObjs[0].iObjectIndex = 0;
                        staticObjs[0].iType = 6;
                        staticObj.obj = staticObjs;
                        staticObj.iObjectCounts = 1;//绘图个数
                        staticObj.iWave = 5;
                        TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
                    }
                }
                else
                {
                    for (int i = 0; i < FormClassParam.fcListJiPian[jie].Count; i++)
                    {
                        if (i == FormClassParam.fcListJiPian[jie].Count / 2)
                        {
                            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 4, BufferDatas, ref iAddrIndex);
                        }
                        TKPCI_BufferCommand_Object(ulCardNumber, FormClassParam.fcListJiPian[jie][i], BufferDatas, ref iAddrIndex, para, ref markFly);
                    }
                    TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 4, 0, BufferDatas, ref iAddrIndex);
                    staticObjs = new TKPCI_Object[10];
                    staticObjs[0].fLineStartPointX = FormClassParam.fcMarkClass[ulCardNumber].jmcJiErSizeParams[jie].fJierBackLine + lcParam.dOffsetX;
                    staticObjs[0].fLineStartPointY = lcParam.dOffsetY;
                    staticObjs[0].fLineEndPointX = lcParam.dOffsetX;
                    staticObjs[0].fLineEndPointY = lcParam.dOffsetY;
                    staticObjs[0].Pen.fPower = mp.fPower;
                    staticObjs[0].Pen.fFreq = mp.fFreq;
                    staticObjs[0].Pen.fSpeed = mp.fSpeed;
                    staticObjs[0].iObjectIndex = 0;
                    staticObjs[0].iType = 6;
                    staticObj.obj = staticObjs;
                    staticObj.iObjectCounts = 1;//绘图个数
                    staticObj.iWave = 5;
                    TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
                }
            }
            TKPCI_BufferCommand_OutPut(ulCardNumber, 0, 8, 8, BufferDatas, ref iAddrIndex);
            // With bCutOut, the mirror line runs from the offset to offset Y plus
            // dCutOOLineHeight, after output (0,8,8) and before markFly is cleared.
            if (FormClassParam.fcAdvanceParam.bCutOut)
            {
                staticObjs = new TKPCI_Object[10];
                staticObjs[0].fLineStartPointX = lcParam.dOffsetX;
                staticObjs[0].fLineStartPointY = lcParam.dOffsetY;
                staticObjs[0].fLineEndPointX = lcParam.dOffsetX;
                staticObjs[0].fLineEndPointY = FormClassParam.fcAdvanceParam.dCutOOLineHeight + lcParam.dOffsetY;
                staticObjs[0].Pen.fPower = mp.fPower;
                staticObjs[0].Pen.fFreq = mp.fFreq;
                staticObjs[0].Pen.fSpeed = mp.fSpeed;
                staticObjs[0].iObjectIndex = 0;
                staticObjs[0].iType = 2;

                staticObj.obj = staticObjs;
                staticObj.iObjectCounts = 1;//绘图个数
                staticObj.iWave = 1;

                TKPCI_BufferCommand_Object(ulCardNumber, staticObj, BufferDatas, ref iAddrIndex, para, ref markFly);
            }


            markFly.fCoderCount = 0;
            markFly.fCoderLen = 0;
            markFly.fCoder = 0;
            markFly.fCodermul = 0;
            markFly.flen1 = 0;
            markFly.flen2 = 0;
            TKPCI_BufferCommand_GotoScanPos(ulCardNumber, lcParam.dOffsetX, lcParam.dOffsetY, BufferDatas, ref iAddrIndex, para);
            if (bJP)
            {
                FormClassParam.fcMarkClass[ulCardNumber].jmcIAddrIndex = iAddrIndex;
            }
            TKPCI_BufferCommandEnd(BufferDatas, ref iAddrIndex);
            return 0;
        }
        /// <summary>
        /// Programs one wave slot in a fixed order. First it names the slot. Then come the minimum
        /// and maximum speed, the power at minimum and maximum speed and the power-for-pulse value,
        /// then the same three for frequency. Only markFly.fCodermul is read, as the speed scale.
        /// </summary>
        public static int TKPCI_BufferCommand_SetPower(int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower,TKPCI_Mark_Fly markFly)
        {
            TKPCI_APSetPower(iWave,BufferDatas, ref iAddrIndex);
            TKPCI_SetMinSpeedFromPower(setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetMaxSpeedFromPower(setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMinSpeed(setPower.fPowerMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMaxSpeed(setPower.fPowerMax, BufferDatas, ref iAddrIndex);
            TKPCI_APPowerForPulse(setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMinSpeed(setPower.fFreqMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMaxSpeed(setPower.fFreqMax, BufferDatas, ref iAddrIndex);
            TKPCI_APFreqForPulse(setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            return 0;
        }
        /// <summary>
        /// Same sequence as TKPCI_BufferCommand_SetPower, except that the power at minimum speed
        /// goes through TKPCI_SetPowerFromMinSpeed_Ladder, scaled ×128 instead of ×255/100.
        /// </summary>
        public static int TKPCI_BufferCommand_SetPower_Ladder(int iWave, byte[] BufferDatas, ref int iAddrIndex, TKPCI_SetPower setPower, TKPCI_Mark_Fly markFly)
        {
            TKPCI_APSetPower(iWave, BufferDatas, ref iAddrIndex);
            TKPCI_SetMinSpeedFromPower(setPower.pipeSpeedMin, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetMaxSpeedFromPower(setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMinSpeed_Ladder(setPower.fPowerMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetPowerFromMaxSpeed(setPower.fPowerMax, BufferDatas, ref iAddrIndex);
            TKPCI_APPowerForPulse(setPower.fPowerMin, setPower.fPowerMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMinSpeed(setPower.fFreqMin, BufferDatas, ref iAddrIndex);
            TKPCI_SetFreqFromMaxSpeed(setPower.fFreqMax, BufferDatas, ref iAddrIndex);
            TKPCI_APFreqForPulse(setPower.fFreqMin, setPower.fFreqMax, setPower.pipeSpeedMin, setPower.pipeSpeed, markFly.fCodermul, BufferDatas, ref iAddrIndex);
            return 0;
        }
        //直线
        public static int TKPCI_BufferCommand_CoderLine( int ulCardNumber, float flen2, byte[] BufferDatas, ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            double x1 = markfly.fCurrx;
            double y1 = markfly.fCurry;
            double x2 = markfly.flen1;
            double y2 = markfly.flen2;
            double dcdx = 0;
            double dcdy = 0;
            double time = 0;
            double dist = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            double lendis = (flen2 + markfly.fCurrx - markfly.flen1) / markfly.fCoder;
            time = dist / lendis;
            dcdx = time;
            dcdy = 0;
            double x = 0;
            double y = 0;
            // When fCurrx is at or beyond flen1 the step is subtracted, moving toward smaller X;
            // otherwise it is added.
            if (markfly.fCurrx >= markfly.flen1)
            {
                x = x1 - dcdx;
                y = y1 - dcdy;
            }
            else
            {
                x = x1 + dcdx;
                y = y1 + dcdy;
            }
            // The step count is rounded, not truncated as in the other line methods, so 149.6
            // gives 150.
            int i = (int)Math.Round(lendis);
            // The encoder offset restarts here, and the counters are zero again before the final
            // move.
            markfly.fCoderCount = 0;
            markfly.fCoderLen = 0;
            for (int j = 1; j < i; j++)
            {
                markfly.fCoderCount += 1;
                markfly.fCoderLen = markfly.fCoderCount * markfly.fCoder;
                TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, x, y, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
                if (markfly.fCurrx >= markfly.flen1)
                {
                    x = x - dcdx;
                    y = y - dcdy;
                }
                else
                {
                    x = x + dcdx;
                    y = y + dcdy;
                }
                // Preview points are thinned to the first step, the last step and every fifth
                // step, plus the target after the loop.
                if (j == 1)
                {
                    FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
                }
                else if(j == i - 1)
                {
                    FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
                }
                else if (j % 5 == 0)
                {
                    FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
                }
            }
            markfly.fCoderCount = 0;
            markfly.fCoderLen = 0;
            // Once the line is done, the flying position becomes the target, so the next shape
            // starts from there.
            markfly.fCurrx = (float)x2;
            markfly.fCurry = (float)y2;
            FormClassParam.fcMarkClass[ulCardNumber].jmcListPointF.Add(new System.Drawing.PointF(markfly.fCurrx, markfly.fCurry));
            TKPCI_BufferCommand_GotoScanPos_MarkFly(ulCardNumber, x2, y2, BufferDatas, ref iAddrIndex, opticPara, ref markfly);
            return 0;
        }

        public static int TKPCI_StopLaser(int ulCardNumber, byte[] BufferDatas,ref int iAddrIndex, ELW_OPTIC_SETTING opticPara, ELW_MARK_PEN MarkPen, ref TKPCI_Mark_Fly markfly)
        {
            return 0;
        }


        //为特定波形写入光功率;
        //fpower：输出光功率,百分比0-00;
        //输出光功率ulpower= fpower*255/100;
        public static int TKPCI_SetPowerFromMinSpeed(float fPower, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulPower = fPower * 255 / 100;

            var arrUI24 = new byte[] { Convert.ToByte(((int)ulPower) & 0xFF), Convert.ToByte((((int)ulPower) & 0xFF00) >> 8), Convert.ToByte((((int)ulPower) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetPowerFromMinSpeed(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        //为特定波形写入光功率;
        public static int TKPCI_SetPowerFromMinSpeed_Ladder(float fPower, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulPower = fPower * 128;


            var arrUI24 = new byte[] { Convert.ToByte(((int)ulPower) & 0xFF), Convert.ToByte((((int)ulPower) & 0xFF00) >> 8), Convert.ToByte((((int)ulPower) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetPowerFromMinSpeed(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        /// <summary>
        /// Same ×255/100 scale, written as the power at maximum speed; 100% gives 255.
        /// </summary>
        public static int TKPCI_SetPowerFromMaxSpeed(float fPower, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulPower = fPower * 255 / 100;

            var arrUI24 = new byte[] { Convert.ToByte(((int)ulPower) & 0xFF), Convert.ToByte((((int)ulPower) & 0xFF00) >> 8), Convert.ToByte((((int)ulPower) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetPowerFromMaxSpeed(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        // 为特定波形写入频率;
        public static int TKPCI_SetFreqFromMinSpeed(float fFreq, byte[] BufferDatas, ref int iAddrIndex )
        {
            float ulFreq = (float)(Math.Pow(10, 6) / fFreq / 20f / 2f);


            var arrUI24 = new byte[] { Convert.ToByte(((int)ulFreq) & 0xFF), Convert.ToByte((((int)ulFreq) & 0xFF00) >> 8), Convert.ToByte((((int)ulFreq) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetFreqFromMinSpeed(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        // 为特定波形写入频率;
        public static int TKPCI_SetFreqFromMaxSpeed(float fFreq, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulFreq = (float)(Math.Pow(10, 6) / fFreq / 20f / 2f);

            var arrUI24 = new byte[] { Convert.ToByte(((int)ulFreq) & 0xFF), Convert.ToByte((((int)ulFreq) & 0xFF00) >> 8), Convert.ToByte((((int)ulFreq) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetFreqFromMaxSpeed(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        //设置编码器最小，最大速度,用于控制输出光功率变化；
        public static int TKPCI_SetMinSpeedFromPower(float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ul_speed = fPipeLineSpeed / 60 * 10 / fCoderMul * 16;

            var arrUI24 = new byte[] { Convert.ToByte(((int)ul_speed) & 0xFF), Convert.ToByte((((int)ul_speed) & 0xFF00) >> 8), Convert.ToByte((((int)ul_speed) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetMinSpeedFromPower(0, BufferDatas, ref iAddrIndex, arrUI24);

            return 0;
        }

        /// <summary>
        /// Same scaling as the minimum speed, written as the maximum.
        /// </summary>
        public static int TKPCI_SetMaxSpeedFromPower(float fPipeLineSpeed, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ul_speed = fPipeLineSpeed / 60 * 10 / fCoderMul * 16;

            var arrUI24 = new byte[] { Convert.ToByte(((int)ul_speed) & 0xFF), Convert.ToByte((((int)ul_speed) & 0xFF00) >> 8), Convert.ToByte((((int)ul_speed) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetMaxSpeedFromPower(0, BufferDatas, ref iAddrIndex, arrUI24);

            return 0;
        }

        /// <summary>
        /// Absolute ratio of the speed span to the power span, each scaled as the speed and power
        /// writers scale them. Example: speeds 0 and 600, fCoderMul 2 and powers 0 and 100% give
        /// 800/255 ≈ 3.14, encoded as 3.
        /// </summary>
        public static int TKPCI_APPowerForPulse(float fPowerMin,float fPowerMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulPowerForPulse = Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul * 16 / ((fPowerMax - fPowerMin) * 255 / 100)) ;

            var arrUI24 = new byte[] { Convert.ToByte(((int)ulPowerForPulse) & 0xFF), Convert.ToByte((((int)ulPowerForPulse) & 0xFF00) >> 8), Convert.ToByte((((int)ulPowerForPulse) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APPowerForPulse(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }


        /// <summary>
        /// Same ratio with the frequency counts as the denominator, not truncated inside this
        /// formula. Example: the speed span again gives 800. Frequencies 1000 and 2000 give counts
        /// of 25 and 12.5, a difference of −12.5, so the value is |800/−12.5| = 64.
        /// </summary>
        public static int TKPCI_APFreqForPulse(float fFreqMin, float fFreqMax, float fSpeedMin, float fSpeedMax, float fCoderMul, byte[] BufferDatas, ref int iAddrIndex)
        {
            float ulFreqForPulse = Math.Abs((fSpeedMax - fSpeedMin) / 60 * 10 / fCoderMul * 16 / ((float)(Math.Pow(10, 6) / fFreqMax / 20f / 2f) - (float)(Math.Pow(10, 6) / fFreqMin / 20f / 2f)));

            var arrUI24 = new byte[] { Convert.ToByte(((int)ulFreqForPulse) & 0xFF), Convert.ToByte((((int)ulFreqForPulse) & 0xFF00) >> 8), Convert.ToByte((((int)ulFreqForPulse) & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APFreqForPulse(0, BufferDatas, ref iAddrIndex, arrUI24);
            return 0;
        }

        //为特定波形写入光功率;
        public static int TKPCI_APSetPower(int iPowerIndex,byte[] BufferDatas, ref int iAddrIndex)
        {
            var arrIndex = new byte[] { Convert.ToByte((iPowerIndex) & 0xFF), Convert.ToByte((iPowerIndex & 0xFF00) >> 8), Convert.ToByte((iPowerIndex & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSetPower(0, BufferDatas, ref iAddrIndex, arrIndex);
            return 0;
        }

        /// <summary>
        /// Selects a wave slot by number, in the same three-byte form.
        /// TKPCI_BufferCommandTask_CutOut selects slot 0 after its shapes.
        /// </summary>
        public static int TKPCI_APSelectPower(int iPowerIndex,byte[] BufferDatas, ref int iAddrIndex)
        {
            var arrIndex = new byte[] { Convert.ToByte((iPowerIndex) & 0xFF), Convert.ToByte((iPowerIndex & 0xFF00) >> 8), Convert.ToByte((iPowerIndex & 0xFF0000) >> 16) };
            TKPCI_BufferCommand_APSelectPower(0, BufferDatas, ref iAddrIndex, arrIndex);
            return 0;
        }
    }
}
