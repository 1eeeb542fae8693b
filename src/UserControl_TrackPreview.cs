/*
 * Shows one marking card's track as a scaled drawing and lets the operator nudge its X and Y
 * offsets or run a red-light preview of it. InitParam must run first: it sets the card index that
 * every other method uses to reach FormClassParam.fcMarkClass, binds the XML settings file and
 * draws once. Each arrow click changes an offset, saves it and redraws on a background thread
 * through PulleyPaging and TaskFunc. The red-light button toggles bStart and starts RedPreview on
 * its own thread. RedPreview turns the points into card buffer blocks through InitDatas and
 * resends them in a loop until bStart is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace 极耳切割
{
    public partial class UserControl_TrackPreview : UserControl
    {
        /// <summary>
        /// Index into FormClassParam.fcMarkClass, set only by InitParam; every handler and both
        /// threads read the card chosen there.
        /// </summary>
        private int iCardNum;
        /// <summary>
        /// Amount added or subtracted per arrow click; mirrors numUD_Step, which allows 0 to 10000
        /// with one decimal and starts at 1.
        /// </summary>
        private float fStep;
        /// <summary>
        /// Settings file at the card's jmcLCPath; the arrow handlers write dOffsetX or dOffsetY to
        /// it and save at once.
        /// </summary>
        private XMLHelper xmlObj;
        Thread thPre;
        /// <summary>
        /// Redraw thread; PulleyPaging aborts a live one before starting its replacement.
        /// </summary>
        Thread thPulleyPaging;
        /// <summary>
        /// Red-light thread running RedPreview; whether it is alive decides if a button click
        /// starts or stops the preview.
        /// </summary>
        Thread thRedPre;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_TrackPreview));
            this.btn_Right = new System.Windows.Forms.Button();
            this.btn_Left = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_RedLightPre = new System.Windows.Forms.Button();
            this.label_Preview = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label_LaserNum = new System.Windows.Forms.Label();
            this.numUD_Step = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_OffsetX = new System.Windows.Forms.TextBox();
            this.tbx_OffsetY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picBox_Preview = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Preview)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Right
            // 
            this.btn_Right.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Right.Location = new System.Drawing.Point(230, 179);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(27, 29);
            this.btn_Right.TabIndex = 67;
            this.btn_Right.Text = "→";
            this.btn_Right.UseVisualStyleBackColor = true;
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Left.Location = new System.Drawing.Point(5, 179);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(27, 29);
            this.btn_Left.TabIndex = 66;
            this.btn_Left.Text = "←";
            this.btn_Left.UseVisualStyleBackColor = true;
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Down.Location = new System.Drawing.Point(118, 316);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(27, 29);
            this.btn_Down.TabIndex = 69;
            this.btn_Down.Text = "↓";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Up.Location = new System.Drawing.Point(118, 44);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(27, 29);
            this.btn_Up.TabIndex = 68;
            this.btn_Up.Text = "↑";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_RedLightPre
            // 
            this.btn_RedLightPre.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RedLightPre.Location = new System.Drawing.Point(281, 316);
            this.btn_RedLightPre.Name = "btn_RedLightPre";
            this.btn_RedLightPre.Size = new System.Drawing.Size(95, 30);
            this.btn_RedLightPre.TabIndex = 63;
            this.btn_RedLightPre.Text = "红光预览On";
            this.btn_RedLightPre.UseVisualStyleBackColor = true;
            this.btn_RedLightPre.Click += new System.EventHandler(this.btn_RedLightPre_Click);
            // 
            // label_Preview
            // 
            this.label_Preview.AutoSize = true;
            this.label_Preview.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Preview.Location = new System.Drawing.Point(85, 17);
            this.label_Preview.Name = "label_Preview";
            this.label_Preview.Size = new System.Drawing.Size(140, 14);
            this.label_Preview.TabIndex = 58;
            this.label_Preview.Text = "H = 29 mm, M = 35mm";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.Location = new System.Drawing.Point(263, 118);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 14);
            this.label98.TabIndex = 60;
            this.label98.Text = "Y偏移:";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.Location = new System.Drawing.Point(263, 84);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(49, 14);
            this.label96.TabIndex = 59;
            this.label96.Text = "X偏移:";
            // 
            // label_LaserNum
            // 
            this.label_LaserNum.AutoSize = true;
            this.label_LaserNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LaserNum.Location = new System.Drawing.Point(30, 17);
            this.label_LaserNum.Name = "label_LaserNum";
            this.label_LaserNum.Size = new System.Drawing.Size(49, 14);
            this.label_LaserNum.TabIndex = 61;
            this.label_LaserNum.Text = "激光1:";
            // 
            // numUD_Step
            // 
            this.numUD_Step.DecimalPlaces = 1;
            this.numUD_Step.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUD_Step.Location = new System.Drawing.Point(316, 45);
            this.numUD_Step.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_Step.Name = "numUD_Step";
            this.numUD_Step.Size = new System.Drawing.Size(60, 23);
            this.numUD_Step.TabIndex = 64;
            this.numUD_Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_Step.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_Step.ValueChanged += new System.EventHandler(this.numUD_Step_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(263, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 60;
            this.label1.Text = "步进:";
            // 
            // tbx_OffsetX
            // 
            this.tbx_OffsetX.Enabled = false;
            this.tbx_OffsetX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_OffsetX.Location = new System.Drawing.Point(316, 79);
            this.tbx_OffsetX.Name = "tbx_OffsetX";
            this.tbx_OffsetX.Size = new System.Drawing.Size(60, 23);
            this.tbx_OffsetX.TabIndex = 70;
            // 
            // tbx_OffsetY
            // 
            this.tbx_OffsetY.Enabled = false;
            this.tbx_OffsetY.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_OffsetY.Location = new System.Drawing.Point(316, 114);
            this.tbx_OffsetY.Name = "tbx_OffsetY";
            this.tbx_OffsetY.Size = new System.Drawing.Size(60, 23);
            this.tbx_OffsetY.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(380, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(380, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 14);
            this.label3.TabIndex = 59;
            this.label3.Text = "mm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(380, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "mm";
            // 
            // picBox_Preview
            // 
            this.picBox_Preview.BackColor = System.Drawing.Color.White;
            this.picBox_Preview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBox_Preview.BackgroundImage")));
            this.picBox_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBox_Preview.Location = new System.Drawing.Point(5, 43);
            this.picBox_Preview.Name = "picBox_Preview";
            this.picBox_Preview.Size = new System.Drawing.Size(252, 303);
            this.picBox_Preview.TabIndex = 62;
            this.picBox_Preview.TabStop = false;
            this.picBox_Preview.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_Preview_Paint);
            // 
            // UserControl_TrackPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbx_OffsetY);
            this.Controls.Add(this.tbx_OffsetX);
            this.Controls.Add(this.btn_Right);
            this.Controls.Add(this.btn_Left);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.btn_RedLightPre);
            this.Controls.Add(this.picBox_Preview);
            this.Controls.Add(this.label_Preview);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label98);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label96);
            this.Controls.Add(this.numUD_Step);
            this.Controls.Add(this.label_LaserNum);
            this.Name = "UserControl_TrackPreview";
            this.Size = new System.Drawing.Size(400, 366);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Button btn_Right;
        private Button btn_Left;
        private Button btn_Down;
        private Button btn_Up;
        private Button btn_RedLightPre;
        private PictureBox picBox_Preview;
        private Label label_Preview;
        private Label label98;
        private Label label96;
        private Label label_LaserNum;
        private NumericUpDown numUD_Step;
        private Label label1;
        private TextBox tbx_OffsetX;
        private TextBox tbx_OffsetY;
        private Label label2;
        private Label label3;
        private Label label4;
        #endregion

        /// <summary>
        /// Set by each MyButtonClickEvent; ThreadFunc keeps waiting in 500 ms rounds while it finds
        /// this true, so a burst of events ends in one final redraw.
        /// </summary>
        bool pulleyStop = false;
        /// <summary>
        /// True when no ThreadFunc run is pending; MyButtonClickEvent starts a run only while it is
        /// true, and ThreadFunc sets it back at its end.
        /// </summary>
        bool pulleySearchStop = true;
        /// <summary>
        /// Red-light state: each button click flips it, RedPreview's send loop runs while it is
        /// true, and the arrow buttons' Enabled follows !bStart.
        /// </summary>
        private bool bStart = false;

        public UserControl_TrackPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers this control as the card's jmcTrackPreview and draws once with bRe passed to
        /// Preview. It calls Invoke, so the control's handle must already exist.
        /// </summary>
        public void InitParam(int card, bool bRe = false)
        {
            iCardNum = card;
            FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview = this;
            xmlObj = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcLCPath);
            Preview(bRe);
            // The text boxes start from the current jmcOpticParam offsets; the arrow handlers
            // later parse and step these texts, so they must hold numbers.
            this.Invoke(
                new EventHandler((a, e) =>
                {
                    tbx_OffsetX.Text = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString();
                    tbx_OffsetY.Text = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString();
                    fStep = (float)numUD_Step.Value;
                })
                );
        }

        /// <summary>
        /// 预览图形，每次绘制根据绘制对象实时计算得出
        /// </summary>
        /// <param name="re">确定是否预览图形，还是维持彩票预览图形进行偏移移动</param>
        public void Preview(bool re)
        {
            TaskFunc(false, re);
        }

        /// <summary>
        /// Enables or disables the red-light and arrow buttons together. Enabling also clears
        /// bStart, which ends a running RedPreview send loop, and resets the text so the next click
        /// starts a preview.
        /// </summary>
        public void ControlStatus(bool bEnable)
        {
            btn_RedLightPre.Enabled = btn_Up.Enabled = btn_Right.Enabled = btn_Left.Enabled = btn_Down.Enabled = bEnable;
            if (bEnable)
            {
                bStart = false;
                btn_RedLightPre.Text = "红光预览On";
            }
        }

        /// <summary>
        /// Rebuilds jmcListPointF through DatasTransmit, passing bMove on, and renders it into a
        /// new bitmap for picBox_Preview. It runs on worker threads as well, so labels and the
        /// image are set through Invoke. It also hands the track's X midpoint and MinX to the card
        /// object.
        /// </summary>
        void TaskFunc(bool bMove = true, bool bReplace = false)
        {
            // Cleared first so only the points DatasTransmit adds now are measured; if none come
            // back, the previous image stays.
            FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
            FormClassParam.fcMarkClass[iCardNum].DatasTransmit(iCardNum, true, bMove);
            if (FormClassParam.fcMarkClass[iCardNum].jmcListPointF != null && FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Count > 0)
            {
                // Integer halves of the box size, e.g. 252x303 gives 126 and 151; track X 0 is
                // drawn at this column.
                float tempWidth = picBox_Preview.Width / 2;
                float tempHeight = picBox_Preview.Height / 2;
                Bitmap bitMap = new Bitmap(picBox_Preview.Width, picBox_Preview.Height);
                Graphics g = Graphics.FromImage(bitMap);
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                Pen pen = new Pen(Color.Red, 2);
                Pen xFullline = new Pen(Color.Blue, 2);
                Pen narrowLine = new Pen(Color.Black, 1);
                xFullline.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                PointF temp = new System.Drawing.PointF();
                PointF[] arrPoint = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
                // First pass finds the extents in track units.
                float MaxX = arrPoint[0].X;
                float MinX = arrPoint[0].X;
                float MaxY = arrPoint[0].Y;
                float MinY = arrPoint[0].Y;
                for (int i = 0; i < arrPoint.Length; i++)
                {
                    if (i == 0)
                    {
                        MinX = arrPoint[i].X;
                        MinY = arrPoint[i].Y;
                    }
                    MaxX = MaxX > arrPoint[i].X ? MaxX : arrPoint[i].X;
                    MinX = MinX < arrPoint[i].X ? MinX : arrPoint[i].X;
                    MinY = MinY < arrPoint[i].Y ? MinY : arrPoint[i].Y;
                    MaxY = MaxY > arrPoint[i].Y ? MaxY : arrPoint[i].Y;
                }

                // M is the X span and H the Y span, shown with three decimals.
                float fMeasure = MaxX - MinX;
                float fHeight = MaxY - MinY;

                // Stored on the card object for code outside this control.
                FormClassParam.fcMarkClass[iCardNum].jmcFMidPoint = (MaxX + MinX) / 2;
                FormClassParam.fcMarkClass[iCardNum].jmcFCutOutStart = MinX;
                this.Invoke(new EventHandler(
                    (a, e) =>
                    {
                        label_LaserNum.Text = "激光" + iCardNum;
                        label_Preview.Text = "M = " + (fMeasure).ToString("f3") + "mm, H = " + (fHeight).ToString("f3") + "mm";
                    })
                    );

                //调整至对应坐标系缩放坐标
                // Half of MaxY, not of the height, so the range from 0 to MaxY is centred on the
                // horizontal axis. For example, MaxY 20 shifts by 50 px, so y = 20 lands 50 px
                // above centre and y = 0 lands 50 px below it.
                float fyHeight = (MaxY - 0f) / 2;
                arrPoint = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
                for (int i = 0; i < arrPoint.Length; i++)
                {
                    // 5 px per track unit. X is placed right of centre and Y is flipped because
                    // bitmap Y grows downward. E.g. in a 252x303 box with MaxY 20, point (2, 20)
                    // maps to (2*5+126, -100+151+50) = (136, 101).
                    temp.X = (arrPoint[i].X) * 5.0f + tempWidth;
                    temp.Y = -arrPoint[i].Y * 5.0f + tempHeight + fyHeight * 5.0f;
                    arrPoint[i] = temp;
                    // MinX and MinY restart at the first transformed point, while MaxX and MaxY
                    // carry on from the first pass; these values place the dimension marks below.
                    if (i == 0)
                    {
                        MinX = arrPoint[i].X;
                        MinY = arrPoint[i].Y;
                    }
                    MaxX = MaxX > arrPoint[i].X ? MaxX : arrPoint[i].X;
                    MinX = MinX < arrPoint[i].X ? MinX : arrPoint[i].X;
                    MinY = MinY < arrPoint[i].Y ? MinY : arrPoint[i].Y;
                    MaxY = MaxY > arrPoint[i].Y ? MaxY : arrPoint[i].Y;
                }

                //绘制M尺寸方向的线段
                PointF point1 = new System.Drawing.PointF(MinX, MaxY + 10);
                PointF point2 = new System.Drawing.PointF(MaxX, MaxY + 10);
                g.DrawLine(narrowLine, point1, point2);

                PointF MSize = new System.Drawing.PointF((MaxX - MinX) / 2 + MinX - 5, MaxY + 15);
                g.DrawString("M", this.Font, blackBrush, MSize);
                //绘制M方向垂直的横线
                point1 = new System.Drawing.PointF(MinX, MaxY + 5);
                point2 = new System.Drawing.PointF(MinX, MaxY + 15);
                g.DrawLine(narrowLine, point1, point2);

                point1 = new System.Drawing.PointF(MaxX, MaxY + 5);
                point2 = new System.Drawing.PointF(MaxX, MaxY + 15);
                g.DrawLine(narrowLine, point1, point2);

                //H方向尺寸指示线
                point1 = new System.Drawing.PointF(MinX - 15, MaxY);
                // The H line runs 15 px left of MinX from MinY to MaxY, with ticks 10 to 20 px
                // left and the letter 30 px left at mid-height.
                point2 = new System.Drawing.PointF(MinX - 15, MinY);
                g.DrawLine(narrowLine, point1, point2);

                PointF HSize = new System.Drawing.PointF(MinX - 30, (MaxY - MinY) / 2 + MinY - 5);
                g.DrawString("H", this.Font, blackBrush, HSize);

                point1 = new System.Drawing.PointF(MinX - 10, MaxY);
                point2 = new System.Drawing.PointF(MinX - 20, MaxY);
                g.DrawLine(narrowLine, point1, point2);

                point1 = new System.Drawing.PointF(MinX - 10, MinY);
                point2 = new System.Drawing.PointF(MinX - 20, MinY);
                g.DrawLine(narrowLine, point1, point2);



                // The track itself goes on top of the marks, in red, as one polyline through the
                // points in list order.
                g.DrawLines(pen, arrPoint);

                //绘制原点
                g.DrawLine(xFullline, new System.Drawing.PointF(0, tempHeight), new System.Drawing.PointF(picBox_Preview.Width, tempHeight));
                // The dashed lines cross at the box centre. Because of the shift above, the
                // horizontal one marks track Y equal to MaxY / 2, not Y 0.
                g.DrawLine(xFullline, new System.Drawing.PointF(tempWidth, 0), new System.Drawing.PointF(tempWidth, picBox_Preview.Height));
                // The picture box, like the labels above, is only touched on the UI thread.
                this.Invoke(new EventHandler(
                    (a, e) =>
                    {
                        picBox_Preview.SizeMode = PictureBoxSizeMode.Normal;
                        picBox_Preview.Image = bitMap;
                    })
                    );
            }
        }

        /// <summary>
        /// 获取数据点的坐标，再重画出来。采用线程方法感觉会防止界面卡顿
        /// </summary>
        void MyButtonClickEvent(object sender, MouseEventArgs e)
        {
            // Flag first, so a run already in ThreadFunc's wait loop sees this event and waits
            // another round; a new run starts only when none is pending.
            pulleyStop = true;
            if (pulleySearchStop)
            {
                pulleySearchStop = false;
                PulleyPaging();
            }
        }

        /// <summary>
        /// Runs ThreadFunc on a background thread so drawing does not block the UI thread.
        /// </summary>
        private void PulleyPaging()
        {
            if (thPulleyPaging == null || thPulleyPaging.IsAlive == false)
            {
                thPulleyPaging = new Thread(ThreadFunc);
                thPulleyPaging.IsBackground = true;
                thPulleyPaging.Start();
            }
            else
            {
                // Ends the earlier redraw wherever it is, so the new thread draws from the offsets
                // just changed.
                thPulleyPaging.Abort();
                thPulleyPaging = new Thread(ThreadFunc);
                thPulleyPaging.IsBackground = true;
                thPulleyPaging.Start();
            }
        }
        /// <summary>
        /// Draws once with bMove true, waits until a 500 ms round passes with no new event, then
        /// draws with bMove false and marks the run finished.
        /// </summary>
        void ThreadFunc()
        {
            TaskFunc();
            while (pulleyStop == true)
            {
                pulleyStop = false;
                System.Threading.Thread.Sleep(500);
            }
            TaskFunc(false, false);
            pulleySearchStop = true;
        }

        #region 执行红光预览，Up,Down,Left,Right
        /// <summary>
        /// All four arrow handlers follow this order: change jmcLensCalParam by fStep, step the
        /// text box, call OpticParamInit, save jmcOpticParam's offset with one decimal, then redraw
        /// on a thread. Up adds to Y, Down subtracts from Y, Left subtracts from X, Right adds to
        /// X.
        /// </summary>
        private void btn_Up_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.dOffsetY += fStep;
            // The text box keeps its own running value by parsing its text, e.g. "1.0" with step
            // 0.5 becomes "1.5"; text that is not a number makes float.Parse throw.
            tbx_OffsetY.Text = (float.Parse(tbx_OffsetY.Text) + fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            // The saved value is read from jmcOpticParam after OpticParamInit, not from the text
            // box.
            xmlObj.SetParam("dOffsetY", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString("f1"));
            xmlObj.Save();
            PulleyPaging();
        }
        private void btn_Down_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.dOffsetY -= fStep;
            tbx_OffsetY.Text = (float.Parse(tbx_OffsetY.Text) - fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetY", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetY.ToString("f1"));
            xmlObj.Save();
            PulleyPaging();
        }
        private void btn_Left_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.dOffsetX -= fStep;
            tbx_OffsetX.Text = (float.Parse(tbx_OffsetX.Text) - fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetX", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString("f1"));
            xmlObj.Save();
            PulleyPaging();
        }
        private void btn_Right_Click(object sender, EventArgs e)
        {
            FormClassParam.fcMarkClass[iCardNum].jmcLensCalParam.dOffsetX += fStep;
            tbx_OffsetX.Text = (float.Parse(tbx_OffsetX.Text) + fStep).ToString("f1");
            FormClassParam.fcMarkClass[iCardNum].OpticParamInit();
            xmlObj.SetParam("dOffsetX", FormClassParam.fcMarkClass[iCardNum].jmcOpticParam.fOffsetX.ToString("f1"));
            xmlObj.Save();
            PulleyPaging();
        }

        /// <summary>
        /// Keeps fStep equal to the spinner, so the next arrow click uses the new step.
        /// </summary>
        private void numUD_Step_ValueChanged(object sender, EventArgs e)
        {
            fStep = (float)numUD_Step.Value;
        }

        /// <summary>
        /// 红光预览
        /// </summary>
        private void btn_RedLightPre_Click(object sender, EventArgs e)
        {
            try
            {
                // With no live thRedPre this prepares and starts RedPreview; otherwise it aborts
                // that thread and stops the card. The button stays disabled during the switch, and
                // RedPreview enables it only after its blocks are queued.
                bStart = !bStart;
                btn_RedLightPre.Enabled = false;
                if (thRedPre == null || thRedPre.IsAlive == false)
                {
                    // Stops the card and clears the mark count before new red-light data is built.
                    PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                    FormClassParam.fcDeviceParam.iMarkCount = 0;
                    FormClassParam.fcDeviceParam.bLaser1RedLight = true;
                    FormClassParam.fcMarkClass[iCardNum].jmcListPointF.Clear();
                    FormClassParam.fcMarkClass[iCardNum].DatasTransmit_RedPre(iCardNum, true, false);
                    // Starting depends on jmcListJierObj having entries; otherwise bStart reverts
                    // and the controls and main form go back to the idle state.
                    if (FormClassParam.fcMarkClass[iCardNum].jmcListJierObj.Count > 0)
                    {
                        thRedPre = new Thread(RedPreview);
                        thRedPre.IsBackground = true;
                        thRedPre.Start();
                        btn_RedLightPre.Text = "红光预览Off";
                        FormClassParam.fcMainForm.UpdateUI(false);
                    }
                    else
                    {
                        bStart = false;
                        btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
                        btn_RedLightPre.Text = "红光预览On";
                        FormClassParam.fcMainForm.UpdateUI(true);
                        btn_RedLightPre.Enabled = true;
                    }
                }
                else
                {
                    if (thRedPre.IsAlive)
                    {
                        thRedPre.Abort();
                    }
                    FormClassParam.fcDeviceParam.bLaser1RedLight = false;
                    PCI_Mark_DirectInstruction.TKPCI_SetStop(iCardNum);
                    // bStart is false here after the toggle, so the arrow buttons come back on.
                    btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
                    btn_RedLightPre.Text = "红光预览On";
                    FormClassParam.fcMainForm.UpdateUI(true);
                    btn_RedLightPre.Enabled = true;
                }
            }
            catch
            {
                // The next click starts a preview again, as the button says.
                bStart = false;
                btn_RedLightPre.Enabled = true;
                btn_RedLightPre.Text = "红光预览On";
            }
        }

        /// <summary>
        /// 执行红光预览程序
        /// </summary>
        private void RedPreview()
        {
            // Runs on thRedPre. bStart is true when this starts, so the arrow buttons are turned
            // off for the whole preview.
            this.Invoke(new EventHandler((a, e) =>
            {
                btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
            }));
            // The shared buffer is created only when missing and cleared again at the end.
            if (FormClassParam.fcDatas128K == null)
            {
                FormClassParam.InitArray();
            }
            int iCount = 0;
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_SetDatas(FormClassParam.fcDatas128K, ref iCount);

            InitDatas();
            PCI_Mark_BufferInstruction.TKPCI_BufferCommand_GetDatas();
            // Reads the compressed data back into fcDatas128K; iCount is then used as the number
            // of rows to send.
            PCI_Mark_BufferInstruction.TKPCI_GetObjectBufferDatas(FormClassParam.fcDatas128K, ref iCount); //获取数据到缓存区（在PC中）；

            // Blocks to keep from the last row, e.g. jmcIAddrIndex 1300 gives 2, so blocks 0 to 2
            // of it are queued.
            int addrIndex = FormClassParam.fcMarkClass[iCardNum].jmcIAddrIndex / 512;

            byte[] tempData = new byte[512];
            ulong state = 0;
            Queue<byte[]> queuePre = new Queue<byte[]>();
            // Each row is cut into 256 blocks of 512 bytes, 131072 bytes in all. Every block of
            // the earlier rows is queued, but from the last row only blocks 0 through addrIndex.
            // Each block is a new array, so queued blocks share no storage.
            for (int i = 0; i < iCount; i++)
            {
                for (int a = 0; a < 256; a++)
                {
                    tempData = new byte[512];
                    for (int j = 0; j < 512; j++)
                    {
                        tempData[j] = FormClassParam.fcDatas128K[i, 512 * a + j];
                    }
                    if (i == iCount - 1 && a < addrIndex + 1)
                    {
                        queuePre.Enqueue(tempData);
                    }
                    else if (i != iCount - 1)
                    {
                        queuePre.Enqueue(tempData);
                    }

                }
            }

            // Enabled only now, so the preview cannot be stopped while its data is still being
            // prepared.
            this.Invoke(new EventHandler((a, e) =>
            {
                btn_RedLightPre.Enabled = true;
            }));

            // Whenever bit 0 of the card state is 0, the front block is sent and put back at the
            // rear, so the path repeats until bStart is cleared. If iCount is 0 the queue is empty
            // and Dequeue throws.
            do
            {
                PCI_Mark_BufferInstruction.TKPCI_GetCardState(iCardNum, ref state);
                if ((state & 1) == 0) ////0：打标卡接收数据完毕，空闲  1：打标卡忙
                {
                    tempData = queuePre.Dequeue();
                    PCI_Mark_DirectInstruction.TKPCI_SendBufferDatasToCard(iCardNum, tempData);
                    queuePre.Enqueue(tempData);
                }
            }
            while (bStart);
            this.Invoke(new EventHandler((a, e) =>
                {
                    btn_Down.Enabled = btn_Up.Enabled = btn_Left.Enabled = btn_Right.Enabled = !bStart;
                }));
            // Releases the shared buffer once the loop ends.
            FormClassParam.ClearArray();
        }
        /// <summary>
        /// 初始化绘制预览
        /// </summary>
        private void InitDatas()
        {
            // Turns jmcListPointF into line objects and has TK_PCI compress them into the card's
            // buffer, which RedPreview then reads back. With fewer than two points the list is
            // empty and iObjectCounts is 0.
            TKPCI_ObjectList objectList = new TKPCI_ObjectList();
            byte[] data = new byte[131072];
            int DataCounts = 0;
            ELW_OPTIC_SETTING tempOpticObj = FormClassParam.fcMarkClass[iCardNum].jmcOpticParam;//光学参数
            ELW_MARK_PEN tempMarkPen = FormClassParam.fcMarkClass[iCardNum].jmcMarkPen;//标记参数
            tempOpticObj.bCorrectionHardware = 1;
            PointF[] tempPoints = FormClassParam.fcMarkClass[iCardNum].jmcListPointF.ToArray();
            //设置打标文件
            List<TKPCI_Object> objList = new List<TKPCI_Object>();
            // Each pair of neighbouring points is one line, so the red light traces the whole path.
            for (int i = 0; i < tempPoints.Length - 1; i++)
            {
                TKPCI_Object object1 = new TKPCI_Object();
                object1.fLineStartPointX = tempPoints[i].X;
                object1.fLineStartPointY = tempPoints[i].Y;
                object1.fLineEndPointX = tempPoints[i + 1].X;
                object1.fLineEndPointY = tempPoints[i + 1].Y;
                object1.Pen.fPower = tempMarkPen.fPower;
                object1.Pen.fFreq = tempMarkPen.fFreq;
                // Power and frequency come from the card's mark pen, but the speed is fixed at 100
                // for the preview.
                object1.Pen.fSpeed = 100;
                object1.iObjectIndex = 0;
                //对象类型，0：Off=3，空闲 1：线条 2：文字 3：二维码
                object1.iType = 1;
                objList.Add(object1);
            }
            objectList.obj = objList.ToArray();
            objectList.iObjectCounts = objList.Count();
            objectList.iWave = 1;
            for (int i = 0; i < 131072; i++)
            {
                data[i] = 0;
            }
            TK_PCI.TKPCI_BufferCommandTask(iCardNum, objectList, ref data, ref DataCounts, tempOpticObj); //把一个文件压缩写入到数据缓存区；
        }
        #endregion

        private void picBox_Preview_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
