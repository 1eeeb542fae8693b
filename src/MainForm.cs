/*
 * Main window: loads the parameters, opens the control cards and builds one top-level tab per
 * card, each with four settings pages, a track preview and a row of action buttons. The card count
 * comes from FormClassParam.InitMainProcess, and every per-card array is sized by it, so index i
 * is the card number throughout. Button actions run on background threads. MarkStart generates the
 * data files and then streams them to the card while polling its state, and MarkStop raises a
 * per-card flag that ends that loop before asking the library to stop the cut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 极耳表格，各控制卡的极片设置页共用
        /// </summary>
        public ExcelHelper eh;
        private string strExcelPath;
        private int iCardCount;
        private UserControl_JiPianSetting[] jpSettings;
        private UserControl_PowerFollowSetting[] pfSettings;
        private UserControl_OtherSetting[] otherSettings;
        private UserControl_TrackPreview[] trackPreviews;
        private JiErCutingLibrary cutLibrary = new JiErCutingLibrary();
        private bool[] bStop;

        /// <summary>
        /// With no argument the program directory is the application's startup path.
        /// </summary>
        public MainForm() : this(Application.StartupPath)
        {
        }

        /// <summary>
        /// 以path为程序目录载入参数、打开控制卡，每张卡一页
        /// </summary>
        public MainForm(string path)
        {
            InitializeComponent();
            FormClassParam.fcMainForm = this;
            FormClassParam.InitParams(path);
            iCardCount = FormClassParam.InitMainProcess(path);
            // Log lines queued during loading are moved into the log box once, here; lines queued
            // later are not shown by this loop.
            while (FormClassParam.fcQueueLog.Count > 0)
            {
                tbx_Log.AppendText(FormClassParam.fcQueueLog.Dequeue());
            }
            // 每张卡在工程目录下有自己的参数目录
            for (int i = 0; i < iCardCount; i++)
            {
                // For example card 1 uses fcLastPath\Card1; Directory.CreateDirectory does nothing
                // when the folder already exists.
                string strSchemePath = FormClassParam.fcLastPath + "\\Card" + i;
                Directory.CreateDirectory(strSchemePath);
                FormClassParam.fcMarkClass[i].InitParam(strSchemePath);
            }
            // fcExcelPath is appended with no separator added between the two parts.
            strExcelPath = FormClassParam.fcLastPath + FormClassParam.fcExcelPath;
            eh = new ExcelHelper(strExcelPath);

            jpSettings = new UserControl_JiPianSetting[iCardCount];
            pfSettings = new UserControl_PowerFollowSetting[iCardCount];
            otherSettings = new UserControl_OtherSetting[iCardCount];
            trackPreviews = new UserControl_TrackPreview[iCardCount];
            bStop = new bool[iCardCount];
            for (int i = 0; i < iCardCount; i++)
            {
                TabControl tabControl = new TabControl();
                tabControl.Location = new System.Drawing.Point(3, 3);
                tabControl.Size = new System.Drawing.Size(1200, 730);
                jpSettings[i] = new UserControl_JiPianSetting();
                pfSettings[i] = new UserControl_PowerFollowSetting();
                // The lens-calibration control is not kept in a field, so it is initialised only
                // here and is not refreshed by UpdateUserControl.
                UserControl_LensCalSetting lensCalSetting = new UserControl_LensCalSetting();
                otherSettings[i] = new UserControl_OtherSetting();
                AddPage(tabControl, "极片设置", jpSettings[i]);
                AddPage(tabControl, "动态切割", pfSettings[i]);
                AddPage(tabControl, "振镜校正", lensCalSetting);
                AddPage(tabControl, "其他设置", otherSettings[i]);

                trackPreviews[i] = new UserControl_TrackPreview();
                trackPreviews[i].Location = new System.Drawing.Point(1210, 25);

                TabPage page = new TabPage("激光" + (i + 1));
                page.Controls.Add(tabControl);
                page.Controls.Add(trackPreviews[i]);
                // Only Start is limited to one running thread per card; the other buttons can
                // start a new thread while an earlier one is still running.
                AddButton(page, 0, "开始", i, MarkStart, true);
                AddButton(page, 1, "停止", i, MarkStop);
                // The lambdas take the card number as a parameter instead of capturing i, which is
                // one variable shared by every pass of the for loop and would be iCardCount by the
                // time a button is clicked.
                AddButton(page, 2, "出头废片", i, card => FormClassParam.fcMarkClass[card].CutOut_MarkFly(card));
                AddButton(page, 3, "出尾废片", i, card => FormClassParam.fcMarkClass[card].CutOver_MarkFly(card));
                AddButton(page, 4, "出头废片直接打标", i, card => FormClassParam.fcMarkClass[card].CutOut(card));
                tabControl_Card.TabPages.Add(page);

                jpSettings[i].InitParam(i, eh, strExcelPath);
                pfSettings[i].InitParam(i);
                lensCalSetting.InitLensCal(i);
            }
        }

        private void AddPage(TabControl tabControl, string text, Control control)
        {
            TabPage page = new TabPage(text);
            page.AutoScroll = true;
            page.Controls.Add(control);
            tabControl.TabPages.Add(page);
        }

        /// <summary>
        /// 生产按钮，动作在后台线程执行；bSingle的按钮在该卡上次的动作仍在执行时不再启动
        /// </summary>
        private void AddButton(TabPage page, int index, string text, int iCard, Action<int> action, bool bSingle = false)
        {
            Thread thread = null;
            Button button = new Button();
            // Three buttons per row: index % 3 picks the column and index / 3 the row, so index 4
            // lands at (1348, 655).
            button.Location = new System.Drawing.Point(1215 + index % 3 * 133, 610 + index / 3 * 45);
            button.Size = new System.Drawing.Size(128, 35);
            button.Text = text;
            // thread is captured per button, so each button tracks only the last thread it
            // started.
            button.Click += (sender, e) =>
            {
                if (bSingle && thread != null && thread.IsAlive)
                {
                    return;
                }
                thread = new Thread(() => action(iCard));
                // Background threads do not keep the process alive after the window closes.
                thread.IsBackground = true;
                thread.Start();
            };
            page.Controls.Add(button);
        }

        /// <summary>
        /// 开始切割：下发起始参数，生成飞行切割数据并保存为MarkFly.dat，生成出头、出尾废片数据，
        /// 再在控制卡空闲时逐包发送MarkFly.dat
        /// </summary>
        private void MarkStart(int iCard)
        {
            JierMarkClass markClass = FormClassParam.fcMarkClass[iCard];
            // Cleared first so that a Stop pressed during an earlier run does not end this one at
            // once.
            bStop[iCard] = false;
            markClass.MarkStart(iCard);
            markClass.DatasTransmit(iCard, false);
            markClass.jmcThreadSaveDat = new Thread(() => markClass.ThreadSaveDat(iCard));
            markClass.jmcThreadSaveDat.Start();
            // Join makes the save run to completion on this worker thread, since the .dat file
            // must be written before it is read back below.
            markClass.jmcThreadSaveDat.Join();
            markClass.CutOut_MarkFly_Generate(iCard);
            markClass.CutOver_MarkFly_Generate(iCard);

            byte[] datas = File.ReadAllBytes(markClass.jmcDatPath);
            // Integer division counts whole 131072-byte pages: a 300000-byte file gives 2 pages,
            // and only the first 262144 bytes are copied.
            int iPage = datas.Length / 131072;
            markClass.ClearArray();
            Buffer.BlockCopy(datas, 0, FormClassParam.fcDatas128K, 0, iPage * 131072);
            // The third argument sets how much of the last page is queued: as exercised in
            // CardWrapperTests, 2 yields every 512-byte block of the earlier pages plus blocks 0
            // to 2 of the last.
            Queue<byte[]> queue = cutLibrary.GenerateDatas(FormClassParam.fcDatas128K, iPage, markClass.jmcIAddrIndex / 512);
            ulong iState = 0;
            // Busy loop: one block is sent each time bit 0 of the card state reads clear, and the
            // loop ends when the queue is empty or Stop sets bStop for this card.
            while (queue.Count > 0 && !bStop[iCard])
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCard, ref iState);
                if ((iState & 0x01) == 0)
                {
                    cutLibrary.SendBufferDatas(iCard, queue.Dequeue());
                }
            }
        }

        /// <summary>
        /// 停止切割
        /// </summary>
        private void MarkStop(int iCard)
        {
            // The flag is set before the library stop so the send loop stops dequeuing blocks.
            bStop[iCard] = true;
            cutLibrary.StopCut(iCard);
        }

        /// <summary>
        /// 其他设置页与预览要向控件Invoke，窗体载入时生成控件句柄后再初始化
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < iCardCount; i++)
            {
                // Reading Handle creates the control's handle if it does not exist yet, so both
                // controls have handles before their InitParam calls need to Invoke.
                if (otherSettings[i].Handle != IntPtr.Zero && trackPreviews[i].Handle != IntPtr.Zero)
                {
                    otherSettings[i].InitParam(i);
                    trackPreviews[i].InitParam(i);
                }
            }
        }

        /// <summary>
        /// 按保存的参数和当前表格刷新各卡的极片设置页与动态切割页
        /// </summary>
        public void UpdateUserControl()
        {
            for (int i = 0; i < iCardCount; i++)
            {
                jpSettings[i].InitParam(i, eh, strExcelPath);
                pfSettings[i].InitParam(i);
            }
        }

        /// <summary>
        /// 红光预览时禁用、结束后启用预览以外的控件
        /// </summary>
        public void UpdateUI(bool bEnable)
        {
            // Only the direct children of each card page are touched: the inner TabControl, whose
            // pages follow its Enabled state, the preview, and the buttons.
            foreach (TabPage page in tabControl_Card.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    if (!(control is UserControl_TrackPreview))
                    {
                        control.Enabled = bEnable;
                    }
                }
            }
        }
    }
}
