/*
 * Wraps the PCI_Mark_StructFuntion card calls for a cutting control card: opening and setting up
 * cards, sending cut data in 512-byte blocks, reading encoder, IO, laser and scan-head status, and
 * setting single outputs. OpenCards or OpenCard comes first, so each card is opened, has its
 * encoder direction and 32-bit mode set, and has its card number read; the other methods take a
 * card number from the caller. Page data is a two-dimensional byte array with one row per page,
 * cut into 256 blocks of 512 bytes. These blocks are either sent straight to the card or queued by
 * GenerateDatas for later sending. Every method catches exceptions from the card calls and reports
 * them as -1, zeroed results or a partial queue instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

using ELW_PCICARD = PCI_Mark_StructFuntion.ELW_PCICARD;//控制卡指针
using PCI_Mark_StructFuntion;
namespace 极耳切割
{
    public class JiErCutingLibrary
    {
        //控制卡集合
        public ELW_PCICARD[] fcPCICard;

        /// <summary>
        /// 打开控制卡
        /// </summary>
        /// <param name="iPipeLineDirection">管线方向</param>
        /// <param name="b_32BC">是否启动32位</param>
        /// <returns>控制卡数量，异常时为-1</returns>
        public int OpenCards( int iPipeLineDirection, bool b_32BC = false)
        {
            int iCardNum = 0;
             
            try
            {
                // The count comes back through the ref argument; a count of zero skips all setup,
                // returns 0 and leaves fcPCICard as it was.
                PCI_Mark_DirectInstruction.TKPCI_GetCardCounts(ref iCardNum);
                if (iCardNum > 0)
                {
                    fcPCICard = new ELW_PCICARD[iCardNum];
                    for (int i = 0; i < iCardNum; i++)
                    {
                        // Card IDs are the array indexes, 0 to count minus 1.
                        fcPCICard[i].iPCICardID = i;
                        // A card whose open call returns -1 gets no setup, but it keeps its slot
                        // and is still counted in the returned total.
                        if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(fcPCICard[i].iPCICardID) != -1)
                        {
                            //设置编码器线方向
                            Byte[] CoderDir = new Byte[8];
                            // Only the first of the eight bytes is set: direction 0 gives 0x02 and
                            // any other value gives 0x06, and the other bytes stay zero.
                            CoderDir[0] = (Byte)((iPipeLineDirection == 0) ? 0x02 : 0x06);
                            PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(fcPCICard[i].iPCICardID, CoderDir);
                            //是否启动32位
                            PCI_Mark_DataConversion.TKPCI_32B(fcPCICard[i].iPCICardID, b_32BC);

                            //获取卡号
                            PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref fcPCICard[i].iTKCardNum, fcPCICard[i].iPCICardID);                            

                        }
                    }
                }

            }
            catch
            {
                // An exception at any step makes the result -1, even when some cards were already
                // opened and set up.
                iCardNum = -1;
            }
            return iCardNum;

        }


        /// <summary>
        /// Runs the same setup as one pass of the OpenCards loop, for the single card in pciCard;
        /// the ref parameter lets the card number read from the card reach the caller's variable.
        /// </summary>
        public int OpenCard(ref ELW_PCICARD pciCard, int iPipeLineDirection, bool b_32BC = false)
        {

            try
            {
                // If the open call returns -1, nothing is written and the method returns whatever
                // iTKCardNum already held.
                if (PCI_Mark_DirectInstruction.TKPCI_OpenCard1(pciCard.iPCICardID) != -1)
                {
                    //设置编码器线方向
                    Byte[] CoderDir = new Byte[8];
                    CoderDir[0] = (Byte)((iPipeLineDirection == 0) ? 0x02 : 0x06);
                    PCI_Mark_DirectInstruction.TKPCI_SetCoderDir(pciCard.iPCICardID, CoderDir);
                    //是否启动32位
                    PCI_Mark_DataConversion.TKPCI_32B(pciCard.iPCICardID, b_32BC);
                    //获取卡号
                    PCI_Mark_DirectInstruction.TKPCI_GetCardNumber(ref pciCard.iTKCardNum, pciCard.iPCICardID);
                }
            }
            catch
            {
                pciCard.iTKCardNum = -1;
            }
            // The result is the card number rather than a status code, with -1 meaning an
            // exception.
            return pciCard.iTKCardNum;

        }

        /// <summary>
        /// 将数据发送到控制卡
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="byDatas">发送的数据</param>
        /// <returns></returns>
        public int SendBufferDatas(int iCardNum, byte[] byDatas)
        {
            try
            {
                //发送到切割控制卡上, 
                //byDatas的length必须==512; 一次发送数量不可大于512*256;                 
                PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, byDatas);

                // 0 means the call returned without throwing; any exception becomes -1.
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 将数据发送到控制卡
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="SourceDatas">发送的数据</param>
        /// <param name="iPage">页数</param>
        /// <returns></returns>
        public int SendBufferDatas(int iCardNum, byte[,] SourceDatas, int iPage)
        {
            try
            {
                byte[] iDatas = new byte[512];
                // Each page row is cut into 256 blocks of 512 bytes, so a row needs at least
                // 131072 bytes; for example iPage 2 sends 512 blocks in page order.
                for (int i = 0; i < iPage; i++)
                {
                    for (int j = 0; j < 128 * 2; j++)
                    {
                        // A fresh 512-byte array is filled for each block before it is sent.
                        iDatas = new byte[512];
                        for (int k = 0; k < 512; k++)
                        {
                            iDatas[k] = SourceDatas[i, j * 512 + k];
                        }
                        //发送到切割控制卡上, 
                        //byDatas的length必须==512; 一次发送数量不可大于512*256; 
                        PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, iDatas);
                    }
                }
                return 0;
            }
            catch
            {
                // A short row or a too-large iPage throws IndexOutOfRangeException, which ends
                // here with -1 after the earlier blocks were already sent.
                return -1;
            }
        }
        /// <summary>
        /// 将数据放入缓冲器方法，不直接发送到控制卡
        /// </summary>
        /// <param name="SourceDatas"></param>
        /// <param name="iPage"></param>
        /// <param name="iLastPageLen"></param>
        /// <returns></returns>
        public Queue<byte[]> GenerateDatas(byte[,] SourceDatas, int iPage, int iLastPageLen)
        {
            // Builds the same 512-byte blocks as the page-sending overload, but queues them in
            // send order instead of sending them.
            Queue<byte[]> queue = new Queue<byte[]>();

            byte[] iDatas = new byte[512];
            try
            {
                #region 将数据都放入缓冲器中
                for (int i = 0; i < iPage; i++)
                {
                    for (int j = 0; j < 128 * 2; j++)
                    {
                        iDatas = new byte[512];
                        // Blocks past iLastPageLen on the last page are still read from
                        // SourceDatas and then dropped, so that row still needs its full 131072
                        // bytes.
                        for (int k = 0; k < 512; k++)
                        {
                            iDatas[k] = SourceDatas[i, 512 * j + k];
                        }

                        // The last page adds blocks 0 to iLastPageLen.
                        if (i == iPage - 1 && j < iLastPageLen + 1)
                        {
                            // For example, iPage 2 with iLastPageLen 3 queues all 256 blocks of
                            // page 0 and blocks 0 to 3 of page 1, 260 in all.
                            queue.Enqueue(iDatas);
                        }
                        else if (i != iPage - 1)
                        {
                            queue.Enqueue(iDatas);
                        }
                    }
                }
                #endregion
            }
            catch
            {
                // On an exception the blocks queued so far are returned, so a short queue is the
                // only sign of failure.
                return queue;
            }
            return queue;

        }


        /// <summary>
        /// 停止切割
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int StopCut(int iCardNum)
        {
            try
            {
                //停止输出切割
                PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
            }
            catch
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 获取编码器地址和编码器速度
        /// </summary>
        /// <param name="iCardNum">卡号</param>
        /// <param name="iCoderAddr">编码器地址</param>
        /// <param name="iCoderSpeed">编码器速度</param>
        /// <param name="fCoderMul">卡系数</param>
        /// <returns></returns>
        public int GetCoderAddr(int iCardNum, ref int iCoderAddr, ref int iCoderSpeed, float fCoderMul)
        {
            int iResult = 0;
            try
            {
                //获取编码器地址和速度
                PCI_Mark_DirectInstruction.TKPCI_GetCoderAddrAndSpeed(iCardNum, ref iCoderAddr, ref iResult);
                // The raw speed is scaled by fCoderMul and 6, then truncated toward zero; for
                // example, raw 100 with fCoderMul 0.5 gives 300. iCoderAddr is written directly by
                // the card call.
                iCoderSpeed = (int)(iResult * fCoderMul * 6);
            }
            catch
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 清除编码器
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int ClearCoderAddr(int iCardNum)
        {
            try
            {
                //清除编码器地址
                PCI_Mark_DirectInstruction.TKPCI_SetClearCoderAddr(iCardNum);
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 获取IO输入状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int[] GetIOStatus_IN(int iCardNum)
        {
            int[] iIOStatus = new int[64];
            try
            {
                UInt64 iFlag = 0;
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_In(iCardNum, ref iFlag);

                // Bit i of the 64-bit input word becomes element i, so a word of 0x5 gives 1, 0, 1
                // followed by zeros.
                for (int i = 0; i < 64; i++)
                {
                    int iStatus = 0;
                    iStatus = (int)((iFlag >> i) & 1UL);
                    if (iStatus == 1)
                        iIOStatus[i] = 1;
                    else
                        iIOStatus[i] = 0;
                }

            }
            catch
            {

            }

            // If the card call throws, every element is 0, which looks the same as all inputs off.
            return iIOStatus;
        }


        /// <summary>
        /// 设置IO输出状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="iMask"></param>
        /// <param name="bValue"></param>
        /// <returns></returns>
        public int SetIOStatus_Out(int iCardNum, int iMask, bool bValue)
        {

            try
            {
                // iMask is a bit index: index 3 gives mask 0x8, and the state word carries that
                // same bit set to 1 or 0, so only that output is selected. C# uses only the low
                // six bits of a ulong shift count, so index 64 selects bit 0.
                UInt64 iIOMask = (UInt64)1 << Convert.ToInt32(iMask);
                UInt64 iIOState = (UInt64)((bValue == true) ? 1 : 0) << Convert.ToInt32(iMask);
                PCI_Mark_DirectInstruction.TKPCI_SetIOStatus_Out(iCardNum, iIOState, iIOMask);

            }
            catch
            {
                return -1;
            }

            return 0;

        }
        /// <summary>
        /// 获取IO输出状态
        /// </summary>
        /// <param name="iCardnum"></param>
        /// <returns></returns>
        public int[] GetIOStatus_Out(int iCardnum)
        {
            int[] iIOStatus = new int[64];
            try
            {
                UInt64 iFlag = 0;
                PCI_Mark_DirectInstruction.TKPCI_GetIOStatus_Out(iCardnum, ref iFlag);

                // Decoded like the input word: bit i of the output word becomes element i, and an
                // exception leaves all 64 entries at 0.
                for (int i = 0; i < 64; i++)
                {
                    int iStatus = 0;
                    iStatus = (int)((iFlag >> i) & 1UL);
                    if (iStatus == 1)
                        iIOStatus[i] = 1;
                    else
                        iIOStatus[i] = 0;
                }

            }
            catch
            {

            }

            return iIOStatus;
        }

        /// <summary>
        /// 获取停刀的状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public int[] GetLaserStatus(int iCardNum)
        {
            int[] iLaserStatus = new int[8];
            try
            {
                // The card call fills the 8-element array passed in; an exception leaves it all
                // zeros.
                PCI_Mark_DirectInstruction.TKPCI_GetLaserStatus(iCardNum, iLaserStatus);
            }
            catch
            {
            }
            return iLaserStatus;

        }

        /// <summary>
        /// 获取振镜的状态
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <returns></returns>
        public PointF GetScanPosCur(int iCardNum)
        {
            ushort iCurX = 0;
            ushort iCurY = 0;
            ushort iError = 0;
            ushort iOverTime = 0;
            PointF pScanPos = new PointF();
            try
            {
                // The error and timeout values are read but not returned. Only the raw unsigned X
                // and Y become the point, and a failed read gives (0, 0).
                PCI_Mark_DirectInstruction.TKPCI_GetScanXY(iCardNum, ref iCurX, ref iCurY, ref iError, ref iOverTime);
                pScanPos.X = iCurX;
                pScanPos.Y = iCurY;
            }
            catch
            {

            }

            return pScanPos;
        }
        /// <summary>
        /// 保存数据到文件
        /// </summary>
        /// <param name="iCardNum"></param>
        /// <param name="datPath"></param>
        /// <param name="datas"></param>
        /// <param name="iPage"></param>
        /// <returns></returns>
        public int SaveDatasToDat(int iCardNum,string datPath , byte[,] datas, int iPage)
        {
            try
            {
                // One 131072-byte page buffer is refilled from each row and passed to the save
                // call once per page, in page order.
                byte[] iDatas = new byte[128 * 512 * 2];
                for (int i = 0; i < iPage; i++)
                {
                    for (int j = 0; j < 128 * 512 * 2; j++)
                    {
                        iDatas[j] = datas[i, j];
                    }
                    PCI_Mark_BufferInstruction.TKPCI_SaveDatasToDat(datPath, iCardNum, iDatas);
                }
            }
            catch
            {
                // A row shorter than 131072 bytes throws here, after any earlier pages were
                // already saved.
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Passes BufferDatas and iAddr on to TKPCI_BufferCommand_ClrCoder. iAddr goes by
        /// reference, so the value the call leaves in it reaches the caller. Returns 0 unless the
        /// call throws.
        /// </summary>
        public int ClearCoder(int iCardNum, byte[] BufferDatas, ref int iAddr)
        {
            try
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_ClrCoder(iCardNum, BufferDatas, ref iAddr);
            }
            catch
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as ClearCoder, using TKPCI_BufferCommand_SetCmdSignStart.
        /// </summary>
        public int SetCmdSignStart(int iCardNum, byte[] BufferDatas, ref int iAddr)
        {
            try
            {
                PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetCmdSignStart(iCardNum, BufferDatas, ref iAddr);
            }
            catch
            {
                return -1;
            }
            return 0;
        }
    }
}
