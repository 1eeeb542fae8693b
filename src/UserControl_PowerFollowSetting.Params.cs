/*
 * Shows and edits the power-follow cutting parameters of one card selected by index, for ten cut
 * segments. InitParam must run first: it takes the card's parameter objects from
 * FormClassParam.fcMarkClass, builds the XML helper and calls UpdateUI. UpdateUI turns each
 * segment's overlap, energy and speed into a frequency, power and limits through DataConversion,
 * shows them, fills the input controls and hands the list to SetPower. Confirm copies the controls
 * back, saves them to XML, pushes them to the card and re-initializes the track preview on
 * background threads. Mouse-wheel edits refresh the preview after the wheel goes quiet, and a
 * fixed tab outline is drawn once at construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Set to true by every wheel event and cleared by the worker thread every 200 ms, so the
        /// worker keeps waiting as long as wheel events keep arriving.
        /// </summary>
        private bool pulleyStop = false;
        /// <summary>
        /// True while no preview wait is pending. The wheel handler starts a worker only when it is
        /// true, and the worker sets it back to true as its last step.
        /// </summary>
        private bool pulleySearchStop = true;

        /// <summary>
        /// 动态切割设置页面
        /// </summary>
        public UserControl_PowerFollowSetting()
        {
            InitializeComponent();
            // Drawn right after InitializeComponent because the bitmap takes the picture box's
            // size. The outline uses only fixed constants, so it does not depend on InitParam
            // having run.
            DrawJiErSize();
        }
        /// <summary>
        /// 功率随动初始化 载入参数
        /// </summary>
        public void InitParam(int iCard)
        {
            try
            {
                // Stored first because every lookup below and every later method indexes
                // fcMarkClass with it.
                iCardNum = iCard;
                // A fresh list is made on each call, so UpdateUI's ten appends always yield
                // indices 0 to 9 instead of adding to an older list.
                listCutParam = new List<CutParam>();
                pfParam = FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam;
                osParam = FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam;
                ltParam = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam;
                psParam = FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed;

                // Only the ten speed controls and the LJ and LB height controls trigger a preview
                // from the wheel. Changing other controls does not.
                numUD_TJSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LJSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LSSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LBSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LLSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_MHSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_RJSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_RSSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_RBSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_RLSpeedM.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LJH.MouseWheel += new MouseEventHandler(numUDMouseWheel);
                numUD_LBH.MouseWheel += new MouseEventHandler(numUDMouseWheel);

                // Kept for btn_Confirm_Click, which saves through WriteXML into this same file
                // path.
                pfXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcPFPath);
                UpdateUI();
            }
            catch { }
        }
        /// <summary>
        ///数值改变 对动态切割进行切刀
        /// </summary>
        private void numUDMouseWheel(object sender, MouseEventArgs e)
        {
            // Example: wheel events at 0, 100 and 300 ms start one worker at 0. The later events
            // only set this flag, and the preview runs about 800 ms after the first event.
            pulleyStop = true;
            if (pulleySearchStop)
            {
                pulleySearchStop = false;
                PulleyPaging();
            }
        }

        /// <summary>
        /// 滚轮寻找
        /// </summary>
        private void PulleyPaging()
        {
            // A new thread is needed when none exists yet or the previous one has finished.
            // Threads are background threads, so they do not keep the process alive.
            if (thPulleyPaging == null || thPulleyPaging.IsAlive == false)
            {
                thPulleyPaging = new System.Threading.Thread(ThreadFunc);
                thPulleyPaging.IsBackground = true;
                thPulleyPaging.Start();
            }
            else
            {
                // The running thread may be past its last check of the flags; a new one takes its
                // place so that a preview still follows.
                thPulleyPaging.Abort();
                thPulleyPaging = new System.Threading.Thread(ThreadFunc);
                thPulleyPaging.IsBackground = true;
                thPulleyPaging.Start();
            }
        }
        private void ThreadFunc()
        {
            // Debounce: each pass clears the flag and sleeps 200 ms, and it loops again only if a
            // wheel event set the flag during the sleep. With the events above, passes end at 200,
            // 400 and 600 ms, and the loop exits at 600 ms.
            while (pulleyStop == true)
            {
                pulleyStop = false;
                Thread.Sleep(200);
            }
            // A further 200 ms pause comes before the preview, so it starts 400 to 600 ms after
            // the last wheel event.
            Thread.Sleep(200);
            // Called from the worker thread, not the UI thread. It is skipped when the card has no
            // track preview object.
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.Preview(false);
            }
            // Cleared only after the preview call returns, so wheel events during the preview just
            // set pulleyStop and do not start a second worker.
            pulleySearchStop = true;
        }
        /// <summary>
        /// 初始化 载入参数
        /// </summary>
        private void UpdateUI()
        {
            // Speeds come from psParam, while the SpeedM values shown below come from pfParam. The
            // add order fixes the list indices: TJ 0, LJ 1, LS 2, LB 3, LL 4, MH 5, RJ 6, RS 7, RB
            // 8, RL 9. TJParamShow writes back at index 0.
            cpTJ = DataConversion(pfParam.fTJOverlap, pfParam.fTJEnergy, psParam.fTJSpeed);
            listCutParam.Add(cpTJ);
            cpLJ = DataConversion(pfParam.fLJOverlap, pfParam.fLJEnergy, psParam.fLJSpeed);
            listCutParam.Add(cpLJ);
            cpLS = DataConversion(pfParam.fLSOverlap, pfParam.fLSEnergy, psParam.fLSSpeed);
            listCutParam.Add(cpLS);
            cpLB = DataConversion(pfParam.fLBOverlap, pfParam.fLBEnergy, psParam.fLBSpeed);
            listCutParam.Add(cpLB);
            cpLL = DataConversion(pfParam.fLLOverlap, pfParam.fLLEnergy, psParam.fLLSpeed);
            listCutParam.Add(cpLL);
            cpMH = DataConversion(pfParam.fMHOverlap, pfParam.fMHEnergy, psParam.fMHSpeed);
            listCutParam.Add(cpMH);
            cpRJ = DataConversion(pfParam.fRJOverlap, pfParam.fRJEnergy, psParam.fRJSpeed);
            listCutParam.Add(cpRJ);
            cpRS = DataConversion(pfParam.fRSOverlap, pfParam.fRSEnergy, psParam.fRSSpeed);
            listCutParam.Add(cpRS);
            cpRB = DataConversion(pfParam.fRBOverlap, pfParam.fRBEnergy, psParam.fRBSpeed);
            listCutParam.Add(cpRB);
            cpRL = DataConversion(pfParam.fRLOverlap, pfParam.fRLEnergy, psParam.fRLSpeed);
            listCutParam.Add(cpRL);
            // Each Show method fills its segment's limit, frequency, power and speed labels from
            // the computed CutParam.
            TJParamShow(cpTJ);
            LJParamShow(cpLJ);
            LSParamShow(cpLS);
            LBParamShow(cpLB);
            LLParamShow(cpLL);
            MHParamShow(cpMH);
            RJParamShow(cpRJ);
            RSParamShow(cpRS);
            RBParamShow(cpRB);
            RLParamShow(cpRL);
            chbx_TJCutEnable.Checked = pfParam.bTJCutEnable;
            // A stored value outside a control's Minimum and Maximum is shown at the nearest
            // bound, so loading goes on to the last control and to SetPower.
            numUD_TJOverlap.Value = FormClassParam.ValueInRange(numUD_TJOverlap, pfParam.fTJOverlap);
            numUD_TJEnergy.Value = FormClassParam.ValueInRange(numUD_TJEnergy, pfParam.fTJEnergy);
            numUD_TJSpeedM.Value = FormClassParam.ValueInRange(numUD_TJSpeedM, pfParam.fTJSpeedM);
            numUD_LJH.Value = FormClassParam.ValueInRange(numUD_LJH, pfParam.fLJHeight);
            numUD_LJOverlap.Value = FormClassParam.ValueInRange(numUD_LJOverlap, pfParam.fLJOverlap);
            numUD_LJEnergy.Value = FormClassParam.ValueInRange(numUD_LJEnergy, pfParam.fLJEnergy);
            numUD_LJSpeedM.Value = FormClassParam.ValueInRange(numUD_LJSpeedM, pfParam.fLJSpeedM);

            chbx_RJDefaultEn.Checked = pfParam.bRJEnable;
            numUD_RJH.Value = FormClassParam.ValueInRange(numUD_RJH, pfParam.fRJHeight);
            numUD_RJOverlap.Value = FormClassParam.ValueInRange(numUD_RJOverlap, pfParam.fRJOverlap);
            numUD_RJEnergy.Value = FormClassParam.ValueInRange(numUD_RJEnergy, pfParam.fRJEnergy);
            numUD_RJSpeedM.Value = FormClassParam.ValueInRange(numUD_RJSpeedM, pfParam.fRJSpeedM);
            numUD_LSH.Value = FormClassParam.ValueInRange(numUD_LSH, pfParam.fLSHeight);
            numUD_LSOverlap.Value = FormClassParam.ValueInRange(numUD_LSOverlap, pfParam.fLSOverlap);
            numUD_LSEnergy.Value = FormClassParam.ValueInRange(numUD_LSEnergy, pfParam.fLSEnergy);
            numUD_LSSpeedM.Value = FormClassParam.ValueInRange(numUD_LSSpeedM, pfParam.fLSSpeedM);

            chbx_RSDefaultEn.Checked = pfParam.bRSEnable;
            numUD_RSH.Value = FormClassParam.ValueInRange(numUD_RSH, pfParam.fRSHeight);
            numUD_RSOverlap.Value = FormClassParam.ValueInRange(numUD_RSOverlap, pfParam.fRSOverlap);
            numUD_RSEnergy.Value = FormClassParam.ValueInRange(numUD_RSEnergy, pfParam.fRSEnergy);
            numUD_RSSpeedM.Value = FormClassParam.ValueInRange(numUD_RSSpeedM, pfParam.fRSSpeedM);
            numUD_LBH.Value = FormClassParam.ValueInRange(numUD_LBH, pfParam.fLBHeight);
            numUD_LBOverlap.Value = FormClassParam.ValueInRange(numUD_LBOverlap, pfParam.fLBOverlap);
            numUD_LBEnergy.Value = FormClassParam.ValueInRange(numUD_LBEnergy, pfParam.fLBEnergy);
            numUD_LBSpeedM.Value = FormClassParam.ValueInRange(numUD_LBSpeedM, pfParam.fLBSpeedM);

            chbx_RBDefaultEn.Checked = pfParam.bRBEnable;
            numUD_RBH.Value = FormClassParam.ValueInRange(numUD_RBH, pfParam.fRBHeight);
            numUD_RBOverlap.Value = FormClassParam.ValueInRange(numUD_RBOverlap, pfParam.fRBOverlap);
            numUD_RBEnergy.Value = FormClassParam.ValueInRange(numUD_RBEnergy, pfParam.fRBEnergy);
            numUD_RBSpeedM.Value = FormClassParam.ValueInRange(numUD_RBSpeedM, pfParam.fRBSpeedM);
            numUD_LLOverlap.Value = FormClassParam.ValueInRange(numUD_LLOverlap, pfParam.fLLOverlap);
            numUD_LLEnergy.Value = FormClassParam.ValueInRange(numUD_LLEnergy, pfParam.fLLEnergy);
            numUD_LLSpeedM.Value = FormClassParam.ValueInRange(numUD_LLSpeedM, pfParam.fLLSpeedM);

            chbx_RLDefaultEn.Checked = pfParam.bRLEnable;
            numUD_RLOverlap.Value = FormClassParam.ValueInRange(numUD_RLOverlap, pfParam.fRLOverlap);
            numUD_RLEnergy.Value = FormClassParam.ValueInRange(numUD_RLEnergy, pfParam.fRLEnergy);
            numUD_RLSpeedM.Value = FormClassParam.ValueInRange(numUD_RLSpeedM, pfParam.fRLSpeedM);
            numUD_MHOverlap.Value = FormClassParam.ValueInRange(numUD_MHOverlap, pfParam.fMHOverlap);
            numUD_MHEnergy.Value = FormClassParam.ValueInRange(numUD_MHEnergy, pfParam.fMHEnergy);
            numUD_MHSpeedM.Value = FormClassParam.ValueInRange(numUD_MHSpeedM, pfParam.fMHSpeedM);
            // The handlers are called directly with null sender and arguments, so they must not
            // use those parameters. They run after all values are loaded, so each sees the final
            // control values.
            numUD_LJH_ValueChanged(null, null);
            numUD_LBH_ValueChanged(null, null);
            numUD_LSH_ValueChanged(null, null);
            numUD_RJH_ValueChanged(null, null);
            numUD_RBH_ValueChanged(null, null);
            numUD_RSH_ValueChanged(null, null);
            numUD_LJSpeedM_ValueChanged(null, null);
            numUD_LSSpeedM_ValueChanged(null, null);
            numUD_LBSpeedM_ValueChanged(null, null);
            // The ladder parameter form is created for the same card index each time the UI is
            // loaded.
            lpForm = new LadderParamForm(iCardNum);
            // Runs last, after all ten entries are in the list, so the card receives the full set.
            FormClassParam.fcMarkClass[iCardNum].SetPower(listCutParam);
        }
        /// <summary>
        ///  绘制极耳图纸
        /// </summary>
        private void DrawJiErSize()
        {
            // The bitmap matches the picture box's pixel size at construction time. A later resize
            // of the box does not redraw it.
            Bitmap bitmap = new Bitmap(picBox_DrawJiEr.Width, picBox_DrawJiEr.Height);
            Graphics g = Graphics.FromImage(bitmap);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidred = new SolidBrush(Color.Red);
            SolidBrush solidDodgerBlue = new SolidBrush(Color.DodgerBlue);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidDarkOrange = new SolidBrush(Color.DarkOrange);
            SolidBrush solidFuchsia = new SolidBrush(Color.Fuchsia);
            Rectangle DisplayArea;
            DisplayArea = picBox_DrawJiEr.DisplayRectangle;
            g.FillRectangle(solidWhite, DisplayArea);

            Pen penRed = new Pen(Color.Red, 4);
            Pen penBlue = new Pen(Color.DodgerBlue, 4);
            Pen penBlack = new Pen(Color.Black, 4);
            Pen penOrange = new Pen(Color.Orange, 4);
            Pen penFuchsia = new Pen(Color.Fuchsia, 4);
            #region 绘制极耳图

            // Width and 40 are both integers, so the division truncates before the float
            // conversion. A width of 500 gives 12, not 12.5.
            float X = picBox_DrawJiEr.Width / 40;
            // The baseline sits at 92.5% of the height. The outline rises 335 pixels above it, so
            // the box needs at least that much room plus label space.
            float Y = picBox_DrawJiEr.Height * 3.7f / 4;
            // These are drawing sizes in pixels, not stored parameters. DrawSize_D is used only as
            // a 90-degree arc sweep.
            float DrawSize_E = 62.999996f;
            float DrawSize_H = 30;
            float DrawSize_AB = 15;
            float DrawSize_BC = 120;
            float DrawSize_A = 120;
            float DrawSize_D = 90;
            PointF sPoint_E = new PointF(X, Y);
            // The extra pixel makes the line meet the start of the following arc.
            PointF ePoint_E = new PointF(X + DrawSize_E + 1, Y);
            g.DrawLine(penRed, sPoint_E, ePoint_E);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidred, new PointF(sPoint_E.X + (ePoint_E.X - sPoint_E.X) / 2 - 20, Y + 3));

            float JudgeX = X + DrawSize_E;
            float JudgeY = Y - DrawSize_H;

            float drawsizeX = DrawSize_H;
            float ArcStartA = 90;
            float ArcEndA = -DrawSize_D;
            // The circle's centre is (X+E, Y-H) with radius H. Starting at 90 degrees (straight
            // down) and sweeping -90 reaches 0 degrees, so the arc runs from the end of E at (X+E,
            // Y) to (X+E+H, Y-H), where the left side begins.
            g.DrawArc(penBlue, JudgeX - drawsizeX, JudgeY - drawsizeX, drawsizeX * 2, drawsizeX * 2, ArcStartA, ArcEndA);

            // The left side is one vertical line at x = X+E+H split into three colours. With H=30,
            // AB=15 and BC=120: D spans Y-29 to Y-65, C spans Y-65 to Y-285, and B spans Y-285 to
            // Y-305.
            PointF sPoint_D = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H + 1);
            PointF ePoint_D = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H - DrawSize_AB - 20);
            g.DrawLine(penBlue, sPoint_D, ePoint_D);
            g.DrawString("D", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidDodgerBlue, new PointF(ePoint_D.X - 20, ePoint_D.Y + 15));

            PointF sPoint_C = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H - DrawSize_AB - 20);
            PointF ePoint_C = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2 + 20);
            g.DrawLine(penOrange, sPoint_C, ePoint_C);
            g.DrawString("C", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidDarkOrange, new PointF(ePoint_C.X - 20, ePoint_C.Y + 30));

            PointF sPoint_B = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2 + 20);
            PointF ePoint_B = new PointF(X + DrawSize_E + DrawSize_H, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2);
            g.DrawLine(penFuchsia, sPoint_B, ePoint_B);
            float drawBX = X + DrawSize_E + DrawSize_H;
            float drawBY = Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2;
            float DrawBz = DrawSize_H;
            float ArcBStart = 180;
            float ArcBEnd = DrawSize_D;
            // The centre is (drawBX+H, drawBY). A 90-degree sweep from 180 degrees runs from the
            // top of B to (drawBX+H, drawBY-H), which is the left end of A.
            g.DrawArc(penFuchsia, drawBX, drawBY - DrawSize_H, DrawBz * 2, DrawBz * 2, ArcBStart, ArcBEnd);
            g.DrawString("B", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidFuchsia, new PointF(ePoint_B.X - 17, ePoint_B.Y - 25));

            // The top edge A lies at Y-2H-AB-2BC, which is Y-335 with these sizes, and is 120
            // pixels long.
            PointF sPoint_A = new PointF(X + DrawSize_E + DrawSize_H * 2, Y - DrawSize_H * 2 - DrawSize_AB - DrawSize_BC * 2);
            PointF ePoint_A = new PointF(X + DrawSize_E + DrawSize_H * 2 + DrawSize_A, Y - DrawSize_H * 2 - DrawSize_AB - DrawSize_BC * 2);
            g.DrawLine(penBlack, sPoint_A, ePoint_A);
            g.DrawString("A", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidBlack, new PointF(sPoint_A.X + (ePoint_A.X - sPoint_A.X) / 2 - 8, ePoint_A.Y - 22));

            float drawAX = X + DrawSize_E + DrawSize_H * 2 + DrawSize_A;
            float drawAY = Y - DrawSize_H * 2 - DrawSize_AB - DrawSize_BC * 2;
            float DrawAz = DrawSize_H;
            float ArcAStart = 270;
            float ArcAEnd = DrawSize_D;
            // The centre is (drawAX-1, drawAY+H). The sweep runs from straight up at the end of A
            // to the right point at Y-305, where B' begins.
            g.DrawArc(penFuchsia, drawAX - DrawSize_H - 1, drawAY, DrawAz * 2, DrawAz * 2, ArcAStart, ArcAEnd);



            // The right side mirrors the left at x = X+E+3H+A, with B', C' and D' having the same
            // lengths as B, C and D.
            PointF sPoint_BS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2);
            PointF ePoint_BS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2 + 20);
            g.DrawLine(penFuchsia, sPoint_BS, ePoint_BS);
            g.DrawString("B'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidFuchsia, new PointF(sPoint_BS.X, sPoint_BS.Y - 25));

            PointF sPoint_CS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H - DrawSize_AB - DrawSize_BC * 2 + 20);
            PointF ePoint_CS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H - DrawSize_AB - 20);
            g.DrawLine(penOrange, sPoint_CS, ePoint_CS);
            g.DrawString("C'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidDarkOrange, new PointF(sPoint_CS.X + 3, sPoint_CS.Y + 30));


            PointF sPoint_DS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H - DrawSize_AB - 20);
            PointF ePoint_DS = new PointF(X + DrawSize_E + DrawSize_H * 3 + DrawSize_A, Y - DrawSize_H);
            g.DrawLine(penBlue, sPoint_DS, ePoint_DS);
            g.DrawString("D'", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidDodgerBlue, new PointF(sPoint_DS.X + 3, sPoint_DS.Y + 15));

            float drawDX = X + DrawSize_E + DrawSize_H * 2 + DrawSize_A;
            float drawDY = Y - DrawSize_H;
            float DrawDz = DrawSize_H;
            float ArcDStart = 180;
            float ArcDeg = -DrawSize_D;
            // The centre is (X+E+4H+A-1, Y-H-1). Sweeping from 180 degrees by -90 goes from the
            // foot of D' down to (X+E+4H+A-1, Y-1), where E' starts.
            g.DrawArc(penBlue, drawDX + DrawSize_H - 1, drawDY - 1 - DrawSize_H, DrawDz * 2, DrawDz * 2, ArcDStart, ArcDeg);


            // E' is one pixel higher than E so that it meets the end of that arc. With X=12, the
            // right end lands at about x=378.
            PointF sPoint_ES = new PointF(X + DrawSize_E + DrawSize_H * 4 + DrawSize_A - 1, Y - 1);
            PointF ePoint_ES = new PointF(X + DrawSize_E + DrawSize_E + DrawSize_H * 4 + DrawSize_A, Y - 1);
            g.DrawLine(penRed, sPoint_ES, ePoint_ES);
            g.DrawString("E", new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 0, true), solidred, new PointF(sPoint_ES.X + (ePoint_ES.X - sPoint_ES.X) / 2 + 3, Y + 3));

            // Normal mode shows the same-size bitmap unscaled, anchored at the top left.
            picBox_DrawJiEr.SizeMode = PictureBoxSizeMode.Normal;
            picBox_DrawJiEr.Image = bitmap;
            #endregion
        }
        /// <summary>
        /// //参数确认
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled until ButtonStatusChange sees the preview reload finish, or until the
                // catch below. This blocks a second confirm while the threads run.
                btn_Confirm.Enabled = false;
                // Every edited value is copied into pfParam before WriteXML, because WriteXML
                // reads pfParam, not the controls.
                pfParam.bTJCutEnable = chbx_TJCutEnable.Checked;
                pfParam.fTJOverlap = (float)(numUD_TJOverlap.Value);
                pfParam.fTJEnergy = (float)(numUD_TJEnergy.Value);
                pfParam.fTJSpeedM = (float)(numUD_TJSpeedM.Value);
                pfParam.fLJHeight = (float)numUD_LJH.Value;
                pfParam.fLJOverlap = (float)(numUD_LJOverlap.Value);
                pfParam.fLJEnergy = (float)(numUD_LJEnergy.Value);
                pfParam.fLJSpeedM = (float)(numUD_LJSpeedM.Value);

                pfParam.bRJEnable = chbx_RJDefaultEn.Checked;
                pfParam.fRJHeight = (float)numUD_RJH.Value;
                pfParam.fRJOverlap = (float)(numUD_RJOverlap.Value);
                pfParam.fRJEnergy = (float)(numUD_RJEnergy.Value);
                pfParam.fRJSpeedM = (float)(numUD_RJSpeedM.Value);
                pfParam.fLSHeight = (float)numUD_LSH.Value;
                pfParam.fLSOverlap = (float)(numUD_LSOverlap.Value);
                pfParam.fLSEnergy = (float)(numUD_LSEnergy.Value);
                pfParam.fLSSpeedM = (float)(numUD_LSSpeedM.Value);

                pfParam.bRSEnable = chbx_RSDefaultEn.Checked;
                pfParam.fRSHeight = (float)numUD_RSH.Value;
                pfParam.fRSOverlap = (float)(numUD_RSOverlap.Value);
                pfParam.fRSEnergy = (float)(numUD_RSEnergy.Value);
                pfParam.fRSSpeedM = (float)(numUD_RSSpeedM.Value);
                pfParam.fLBHeight = (float)numUD_LBH.Value;
                pfParam.fLBOverlap = (float)(numUD_LBOverlap.Value);
                pfParam.fLBEnergy = (float)(numUD_LBEnergy.Value);
                pfParam.fLBSpeedM = (float)(numUD_LBSpeedM.Value);

                pfParam.bRBEnable = chbx_RBDefaultEn.Checked;
                pfParam.fRBHeight = (float)numUD_RBH.Value;
                pfParam.fRBOverlap = (float)(numUD_RBOverlap.Value);
                pfParam.fRBEnergy = (float)(numUD_RBEnergy.Value);
                pfParam.fRBSpeedM = (float)(numUD_RBSpeedM.Value);
                pfParam.fLLOverlap = (float)(numUD_LLOverlap.Value);
                pfParam.fLLEnergy = (float)(numUD_LLEnergy.Value);
                pfParam.fLLSpeedM = (float)(numUD_LLSpeedM.Value);

                pfParam.bRLEnable = chbx_RLDefaultEn.Checked;
                pfParam.fRLOverlap = (float)(numUD_RLOverlap.Value);
                pfParam.fRLEnergy = (float)(numUD_RLEnergy.Value);
                pfParam.fRLSpeedM = (float)(numUD_RLSpeedM.Value);
                pfParam.fMHOverlap = (float)(numUD_MHOverlap.Value);
                pfParam.fMHEnergy = (float)(numUD_MHEnergy.Value);
                pfParam.fMHSpeedM = (float)(numUD_MHSpeedM.Value);
                // A failure while writing or saving ends up in the catch. In that case pfParam
                // already holds the new values, but the card assignments and SetPower below are
                // skipped.
                WriteXML(pfXml);
                // psParam is assigned back unchanged by this method, and pfParam is the same
                // object that InitParam took from this slot.
                FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;
                FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam = pfParam;
                // Passes listCutParam as it stands. This method does not rebuild it from the
                // controls just copied.
                FormClassParam.fcMarkClass[iCardNum].SetPower(listCutParam);

                // thReplaceData is assigned before thBtnChange starts, because ButtonStatusChange
                // reads it immediately.
                thReplaceData = new System.Threading.Thread(ReplaceData);
                thReplaceData.IsBackground = true;
                thReplaceData.Start();
                //按钮状态改变
                System.Threading.Thread thBtnChange = new System.Threading.Thread(ButtonStatusChange);
                thBtnChange.IsBackground = true;
                thBtnChange.Start();
            }
            catch
            {
                // Only exceptions raised on this thread reach here. Exceptions inside the two
                // started threads do not.
                MessageBox.Show("参数有误或文件无法保存，保存失败！");
                btn_Confirm.Enabled = true;
            }
        }
        //按钮状态改变
        private void ButtonStatusChange()
        {
            // Polls every 50 ms until the preview reload thread has finished.
            while (thReplaceData.IsAlive)
            {
                Thread.Sleep(50);
            }
            // Enabled is set through Invoke because WinForms controls must be changed on the UI
            // thread, and this method runs on a worker thread.
            this.Invoke(new EventHandler(delegate
            {
                btn_Confirm.Enabled = true;
            }));
        }

        private void ReplaceData()
        {
            //替换切割参数
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                // Runs on a background thread. It is skipped when the card has no track preview
                // object.
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
            }
        }
        private void FuncStaticCut()
        {
            // Unlike ReplaceData, there is no null check here, so jmcTrackPreview must already
            // exist.
            FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
        }

        /// <summary>
        /// 功能 ：写XML
        /// </summary>
        private void WriteXML(XMLHelper xml)
        {
            // Field names are paired with values by position only. The value order below must
            // follow the order in which GetFields returns PowerFollowingParam's fields, and at
            // least 49 fields must be returned, or the index runs past the array.
            FieldInfo[] fields = typeof(PowerFollowingParam).GetFields();
            int i = 0;
            xml.SetParam(fields[i++].Name, pfParam.bTJCutEnable.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fTJOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fTJEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fTJSpeedM.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLJHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLJOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLJEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLJSpeedM.ToString());

            xml.SetParam(fields[i++].Name, pfParam.bRJEnable.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRJHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRJOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRJEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRJSpeedM.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLSHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLSOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLSEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLSSpeedM.ToString());

            xml.SetParam(fields[i++].Name, pfParam.bRSEnable.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRSHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRSOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRSEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRSSpeedM.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLBHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLBOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLBEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLBSpeedM.ToString());

            xml.SetParam(fields[i++].Name, pfParam.bRBEnable.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRBHeight.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRBOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRBEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRBSpeedM.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLLOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLLEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLLSpeedM.ToString());

            xml.SetParam(fields[i++].Name, pfParam.bRLEnable.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRLOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRLEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fRLSpeedM.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMHOverlap.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMHEnergy.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMHSpeedM.ToString());
            // These last eight values have no control on this page. They are written back as they
            // were loaded, so the file keeps them.
            xml.SetParam(fields[i++].Name, pfParam.fMinPower.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMaxPower.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMinFre.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fMaxFre.ToString());
            xml.SetParam(fields[i++].Name, pfParam.fLaserPulseWidth.ToString());
            xml.SetParam(fields[i++].Name, pfParam.iWaveNum.ToString());
            xml.SetParam(fields[i++].Name, pfParam.iCornerPoint.ToString());
            xml.SetParam(fields[i++].Name, pfParam.iSkipEndDelay.ToString());
            // Saved once, after all 49 entries are set.
            xml.Save();
        }
        /// <summary>
        /// 其他格式转换
        /// </summary>
        /// <param name="speed">速度</param>
        /// <param name="overlap">重合度</param>
        /// <returns>返回激光器运行频率</returns>
        private float FreConversion(float speed, float overlap)
        {
            // This reduces to speed*100 / (spot diameter * (100 - overlap)). Example: speed 1000,
            // diameter 50 and overlap 50 give 1e8/50/50/1000 = 40. An overlap of 100 makes the
            // divisor zero, and float division then yields infinity.
            return speed * 1000 * 100 / FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter / (100 - overlap) / 1000;
        }
        /// <summary>
        /// 功率格式转换
        /// </summary>
        /// <param name="fre">频率</param>
        /// <param name="energy">能量</param>
        private float PowerConversion(float fre, float energy)
        {
            // At or below the centre frequency, power depends only on energy. Example: limit 1 and
            // energy 0.5 give 50.
            if (fre <= ltParam.fCenterFre)
            {
                return 100 * energy / ltParam.fEnergyLimit;
            }
            else
            {
                // Above the centre frequency, the result is scaled by fre/centre. Example: fre 80,
                // centre 40, energy 0.5 and limit 1 give 100*80*0.5/1/40 = 100.
                return 100 * fre * energy / ltParam.fEnergyLimit / ltParam.fCenterFre;
            }
        }
        /// <summary>
        /// 对能量，重合度和速度限值及功率重新进行计算
        /// </summary>
        /// <param name="overlap">光斑重合度</param>
        /// <param name="energy">光斑能量</param>
        /// <param name="speed">加工速度</param>
        private CutParam DataConversion(float overlap, float energy, float speed)
        {
            CutParam cutP;
            cutP = new CutParam();
            // Spot diameter is read from fcMarkClass here, while the other laser constants come
            // from the ltParam cached in InitParam.
            float s = FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam.fSpotDiameter;
            if (energy == 0 || speed == 0)
            {
                // A zero energy or speed would make the inner quotient divide by zero, so the
                // fixed value 0.1 is used instead.
                cutP.fOverlapMax = 0.1f;
            }
            else
            {
                // This reduces to 100 - round(100*energy*speed / (limit*centre*spot), 1). Example:
                // energy 0.5, speed 1000, limit 1, centre 40 and spot 50 give 100 - 25 = 75.
                cutP.fOverlapMax = 100 - (float)Math.Round(100000 / (ltParam.fEnergyLimit * ltParam.fCenterFre * 1000 / energy / speed) / s, 1);
            }
            // The frequency uses the current overlap, not the limit just computed.
            cutP.fFre = FreConversion(speed, overlap);
            if (cutP.fFre <= ltParam.fCenterFre)
            {
                cutP.fEnergyMax = ltParam.fEnergyLimit;
            }
            else
            {
                // Above the centre frequency, the energy limit falls in proportion. Example: limit
                // 1, centre 40 and fre 80 give 0.5.
                cutP.fEnergyMax = (float)Math.Round(ltParam.fEnergyLimit * ltParam.fCenterFre / cutP.fFre, 2);
            }
            // A zero energy or speed would divide by zero below, so the cap value 5 is shown
            // instead.
            if (energy == 0 || speed == 0)
            {
                cutP.fSpeedMMax = 5;
            }
            else
            {
                // Example: centre 40, limit 1, energy 0.5, spot 50, overlap 50 and fJiErCutSpeed
                // 1000 give 100000/50/50 = 40, then 80000/40/1000 = 2.0. Results above 5 are
                // capped at 5 by the check below.
                cutP.fSpeedMMax = (float)Math.Round(1000 * ltParam.fCenterFre * ltParam.fEnergyLimit / energy / (100000 / s / (100 - overlap)) / osParam.fJiErCutSpeed, 1);
                if (cutP.fSpeedMMax > 5)
                {
                    cutP.fSpeedMMax = 5;
                }
            }
            // The percentage is rounded to two places and capped at 100. PowerConversion is
            // evaluated twice, once for the test and once for the value.
            cutP.fPower = (float)Math.Round(PowerConversion(cutP.fFre, energy), 2) > 100 ? 100 : (float)Math.Round(PowerConversion(cutP.fFre, energy), 2);
            // The speed is stored as given, with no limit applied.
            cutP.fSpeed = speed;
            return cutP;
        }
        /// <summary>
        /// 参数显示
        /// </summary>
        private void TJParamShow(CutParam param)
        {
            label_TJOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_TJEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_TJSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            // The frequency is shown with no decimals.
            label_TJFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if (param.fFre < ltParam.fCenterFre)
            {
                // Below the centre frequency, watts are also scaled by fre/centre and truncated to
                // an integer. Example: fre 20, centre 40, 50% and iLaserPower 20 give "P:5W(50%)".
                // The test uses <, while PowerConversion uses <=, but at equality both branches
                // give the same watts.
                label_TJPower.Text = "P:" + (int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100) + "W" + "(" + param.fPower.ToString("f0") + "%" + ")";
            }
            else
            {
                label_TJPower.Text = "P:" + (int)(param.fPower * iLaserPower / 100) + "W" + "(" + param.fPower.ToString("f0") + "%" + ")";
            }
            label_TJSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            // Writes back to slot 0, the TJ entry, so UpdateUI must have filled the list first. On
            // an empty list this index throws.
            listCutParam[0] = param;
        }
    }
}
