namespace 极耳切割
{
    partial class UserControl_LensCalSetting
    {
        #region
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numUD_TerminationDelay = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.numUD_InitialDelay = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.numUD_LaserFre = new System.Windows.Forms.NumericUpDown();
            this.numUD_LaserPower = new System.Windows.Forms.NumericUpDown();
            this.numUD_LaserSpeed = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbx_Fill = new System.Windows.Forms.CheckBox();
            this.cbx_Red1 = new System.Windows.Forms.CheckBox();
            this.cbx_Cycle = new System.Windows.Forms.CheckBox();
            this.btn_Lens = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.btn_StaticCut = new System.Windows.Forms.Button();
            this.btn_TryMark = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numUD_RotateY = new System.Windows.Forms.NumericUpDown();
            this.numUD_RotateX = new System.Windows.Forms.NumericUpDown();
            this.numUD_RotateAngle = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numUD_YRange = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chBox_ExchangeXY = new System.Windows.Forms.CheckBox();
            this.chBox_DirectionY = new System.Windows.Forms.CheckBox();
            this.chBox_DirectionX = new System.Windows.Forms.CheckBox();
            this.numUD_XRange = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numUD_PercenY = new System.Windows.Forms.NumericUpDown();
            this.numUD_PercenX = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.numUD_PARACalY = new System.Windows.Forms.NumericUpDown();
            this.numUD_PARACalX = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numUD_TrapezoidCalPlusY = new System.Windows.Forms.NumericUpDown();
            this.numUD_TrapezoidCalMinusY = new System.Windows.Forms.NumericUpDown();
            this.numUD_TrapezoidCalPlusX = new System.Windows.Forms.NumericUpDown();
            this.numUD_TrapezoidCalMinusX = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numUD_DrumCalPlusY = new System.Windows.Forms.NumericUpDown();
            this.numUD_DrumCalMinusY = new System.Windows.Forms.NumericUpDown();
            this.numUD_DrumCalPlusX = new System.Windows.Forms.NumericUpDown();
            this.numUD_DrumCalMinusX = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numUD_OffsetY = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numUD_OffsetX = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numUD_MarkRange = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TerminationDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_InitialDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserSpeed)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_YRange)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_XRange)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PercenY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PercenX)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PARACalY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PARACalX)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalPlusY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalMinusY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalPlusX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalMinusX)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalPlusY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalMinusY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalPlusX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalMinusX)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MarkRange)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.numUD_TerminationDelay);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.numUD_InitialDelay);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.numUD_LaserFre);
            this.groupBox9.Controls.Add(this.numUD_LaserPower);
            this.groupBox9.Controls.Add(this.numUD_LaserSpeed);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Location = new System.Drawing.Point(704, 30);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(259, 182);
            this.groupBox9.TabIndex = 143;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "静态切割参数";
            // 
            // numUD_TerminationDelay
            // 
            this.numUD_TerminationDelay.DecimalPlaces = 4;
            this.numUD_TerminationDelay.Location = new System.Drawing.Point(123, 142);
            this.numUD_TerminationDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_TerminationDelay.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numUD_TerminationDelay.Name = "numUD_TerminationDelay";
            this.numUD_TerminationDelay.Size = new System.Drawing.Size(84, 21);
            this.numUD_TerminationDelay.TabIndex = 8;
            this.numUD_TerminationDelay.ValueChanged += new System.EventHandler(this.numUD_TerminationDelay_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(213, 146);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "ms";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 146);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 12);
            this.label32.TabIndex = 6;
            this.label32.Text = "终止点延迟：";
            // 
            // numUD_InitialDelay
            // 
            this.numUD_InitialDelay.DecimalPlaces = 4;
            this.numUD_InitialDelay.Location = new System.Drawing.Point(123, 113);
            this.numUD_InitialDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_InitialDelay.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numUD_InitialDelay.Name = "numUD_InitialDelay";
            this.numUD_InitialDelay.Size = new System.Drawing.Size(84, 21);
            this.numUD_InitialDelay.TabIndex = 5;
            this.numUD_InitialDelay.ValueChanged += new System.EventHandler(this.numUD_InitialDelay_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(213, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "ms";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 117);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 12);
            this.label27.TabIndex = 3;
            this.label27.Text = "起始点延迟：";
            // 
            // numUD_LaserFre
            // 
            this.numUD_LaserFre.DecimalPlaces = 4;
            this.numUD_LaserFre.Location = new System.Drawing.Point(123, 84);
            this.numUD_LaserFre.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numUD_LaserFre.Name = "numUD_LaserFre";
            this.numUD_LaserFre.Size = new System.Drawing.Size(84, 21);
            this.numUD_LaserFre.TabIndex = 2;
            this.numUD_LaserFre.ValueChanged += new System.EventHandler(this.numUD_LaserFre_ValueChanged);
            // 
            // numUD_LaserPower
            // 
            this.numUD_LaserPower.DecimalPlaces = 4;
            this.numUD_LaserPower.Location = new System.Drawing.Point(123, 55);
            this.numUD_LaserPower.Name = "numUD_LaserPower";
            this.numUD_LaserPower.Size = new System.Drawing.Size(84, 21);
            this.numUD_LaserPower.TabIndex = 2;
            this.numUD_LaserPower.ValueChanged += new System.EventHandler(this.numUD_LaserPower_ValueChanged);
            // 
            // numUD_LaserSpeed
            // 
            this.numUD_LaserSpeed.DecimalPlaces = 4;
            this.numUD_LaserSpeed.Location = new System.Drawing.Point(123, 26);
            this.numUD_LaserSpeed.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_LaserSpeed.Name = "numUD_LaserSpeed";
            this.numUD_LaserSpeed.Size = new System.Drawing.Size(84, 21);
            this.numUD_LaserSpeed.TabIndex = 2;
            this.numUD_LaserSpeed.ValueChanged += new System.EventHandler(this.numUD_LaserSpeed_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(213, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "kHz";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(213, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "%";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(213, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "mm/s";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 88);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "激光频率：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 59);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 1;
            this.label34.Text = "激光功率：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 30);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "激光速度：";
            // 
            // cbx_Fill
            // 
            this.cbx_Fill.AutoSize = true;
            this.cbx_Fill.Location = new System.Drawing.Point(886, 294);
            this.cbx_Fill.Name = "cbx_Fill";
            this.cbx_Fill.Size = new System.Drawing.Size(48, 16);
            this.cbx_Fill.TabIndex = 128;
            this.cbx_Fill.Text = "填充";
            this.cbx_Fill.UseVisualStyleBackColor = true;
            this.cbx_Fill.Visible = false;
            // 
            // cbx_Red1
            // 
            this.cbx_Red1.AutoSize = true;
            this.cbx_Red1.Location = new System.Drawing.Point(197, 342);
            this.cbx_Red1.Name = "cbx_Red1";
            this.cbx_Red1.Size = new System.Drawing.Size(48, 16);
            this.cbx_Red1.TabIndex = 130;
            this.cbx_Red1.Text = "红光";
            this.cbx_Red1.UseVisualStyleBackColor = true;
            this.cbx_Red1.CheckedChanged += new System.EventHandler(this.cbx_Red1_CheckedChanged);
            // 
            // cbx_Cycle
            // 
            this.cbx_Cycle.AutoSize = true;
            this.cbx_Cycle.Location = new System.Drawing.Point(134, 342);
            this.cbx_Cycle.Name = "cbx_Cycle";
            this.cbx_Cycle.Size = new System.Drawing.Size(48, 16);
            this.cbx_Cycle.TabIndex = 125;
            this.cbx_Cycle.Text = "循环";
            this.cbx_Cycle.UseVisualStyleBackColor = true;
            this.cbx_Cycle.CheckedChanged += new System.EventHandler(this.cbx_Cycle_CheckedChanged);
            // 
            // btn_Lens
            // 
            this.btn_Lens.Location = new System.Drawing.Point(869, 217);
            this.btn_Lens.Name = "btn_Lens";
            this.btn_Lens.Size = new System.Drawing.Size(98, 30);
            this.btn_Lens.TabIndex = 142;
            this.btn_Lens.Text = "标刻";
            this.btn_Lens.UseVisualStyleBackColor = true;
            this.btn_Lens.Click += new System.EventHandler(this.btn_Lens_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(710, 260);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 124;
            this.label25.Text = "幅面Y：";
            // 
            // btn_StaticCut
            // 
            this.btn_StaticCut.Location = new System.Drawing.Point(19, 334);
            this.btn_StaticCut.Name = "btn_StaticCut";
            this.btn_StaticCut.Size = new System.Drawing.Size(98, 30);
            this.btn_StaticCut.TabIndex = 140;
            this.btn_StaticCut.Text = "静态切割";
            this.btn_StaticCut.UseVisualStyleBackColor = true;
            this.btn_StaticCut.Click += new System.EventHandler(this.btn_StaticCut_Click);
            // 
            // btn_TryMark
            // 
            this.btn_TryMark.Location = new System.Drawing.Point(869, 258);
            this.btn_TryMark.Name = "btn_TryMark";
            this.btn_TryMark.Size = new System.Drawing.Size(98, 30);
            this.btn_TryMark.TabIndex = 141;
            this.btn_TryMark.Text = "试刻";
            this.btn_TryMark.UseVisualStyleBackColor = true;
            this.btn_TryMark.Click += new System.EventHandler(this.btn_TryMark_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numUD_RotateY);
            this.groupBox3.Controls.Add(this.numUD_RotateX);
            this.groupBox3.Controls.Add(this.numUD_RotateAngle);
            this.groupBox3.Location = new System.Drawing.Point(344, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(163, 116);
            this.groupBox3.TabIndex = 135;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "振镜旋转";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "中心Y：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "中心X：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "角度：";
            // 
            // numUD_RotateY
            // 
            this.numUD_RotateY.DecimalPlaces = 4;
            this.numUD_RotateY.Location = new System.Drawing.Point(67, 81);
            this.numUD_RotateY.Name = "numUD_RotateY";
            this.numUD_RotateY.Size = new System.Drawing.Size(84, 21);
            this.numUD_RotateY.TabIndex = 1;
            this.numUD_RotateY.ValueChanged += new System.EventHandler(this.numUD_RotateY_ValueChanged);
            // 
            // numUD_RotateX
            // 
            this.numUD_RotateX.DecimalPlaces = 4;
            this.numUD_RotateX.Location = new System.Drawing.Point(67, 54);
            this.numUD_RotateX.Name = "numUD_RotateX";
            this.numUD_RotateX.Size = new System.Drawing.Size(84, 21);
            this.numUD_RotateX.TabIndex = 1;
            this.numUD_RotateX.ValueChanged += new System.EventHandler(this.numUD_RotateX_ValueChanged);
            // 
            // numUD_RotateAngle
            // 
            this.numUD_RotateAngle.DecimalPlaces = 4;
            this.numUD_RotateAngle.Location = new System.Drawing.Point(67, 27);
            this.numUD_RotateAngle.Name = "numUD_RotateAngle";
            this.numUD_RotateAngle.Size = new System.Drawing.Size(84, 21);
            this.numUD_RotateAngle.TabIndex = 1;
            this.numUD_RotateAngle.ValueChanged += new System.EventHandler(this.numUD_RotateAngle_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(710, 226);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 131;
            this.label24.Text = "幅面X：";
            // 
            // numUD_YRange
            // 
            this.numUD_YRange.DecimalPlaces = 4;
            this.numUD_YRange.Location = new System.Drawing.Point(760, 258);
            this.numUD_YRange.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUD_YRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_YRange.Name = "numUD_YRange";
            this.numUD_YRange.Size = new System.Drawing.Size(76, 21);
            this.numUD_YRange.TabIndex = 132;
            this.numUD_YRange.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chBox_ExchangeXY);
            this.groupBox4.Controls.Add(this.chBox_DirectionY);
            this.groupBox4.Controls.Add(this.chBox_DirectionX);
            this.groupBox4.Location = new System.Drawing.Point(513, 30);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(163, 116);
            this.groupBox4.TabIndex = 136;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "振镜XY轴方向";
            // 
            // chBox_ExchangeXY
            // 
            this.chBox_ExchangeXY.AutoSize = true;
            this.chBox_ExchangeXY.Location = new System.Drawing.Point(18, 84);
            this.chBox_ExchangeXY.Name = "chBox_ExchangeXY";
            this.chBox_ExchangeXY.Size = new System.Drawing.Size(60, 16);
            this.chBox_ExchangeXY.TabIndex = 0;
            this.chBox_ExchangeXY.Text = "XY互换";
            this.chBox_ExchangeXY.UseVisualStyleBackColor = true;
            this.chBox_ExchangeXY.CheckedChanged += new System.EventHandler(this.chBox_ExchangeXY_CheckedChanged);
            // 
            // chBox_DirectionY
            // 
            this.chBox_DirectionY.AutoSize = true;
            this.chBox_DirectionY.Location = new System.Drawing.Point(18, 57);
            this.chBox_DirectionY.Name = "chBox_DirectionY";
            this.chBox_DirectionY.Size = new System.Drawing.Size(54, 16);
            this.chBox_DirectionY.TabIndex = 0;
            this.chBox_DirectionY.Text = "Y反向";
            this.chBox_DirectionY.UseVisualStyleBackColor = true;
            this.chBox_DirectionY.CheckedChanged += new System.EventHandler(this.chBox_DirectionY_CheckedChanged);
            // 
            // chBox_DirectionX
            // 
            this.chBox_DirectionX.AutoSize = true;
            this.chBox_DirectionX.Location = new System.Drawing.Point(18, 30);
            this.chBox_DirectionX.Name = "chBox_DirectionX";
            this.chBox_DirectionX.Size = new System.Drawing.Size(54, 16);
            this.chBox_DirectionX.TabIndex = 0;
            this.chBox_DirectionX.Text = "X反向";
            this.chBox_DirectionX.UseVisualStyleBackColor = true;
            this.chBox_DirectionX.CheckedChanged += new System.EventHandler(this.chBox_DirectionX_CheckedChanged);
            // 
            // numUD_XRange
            // 
            this.numUD_XRange.DecimalPlaces = 4;
            this.numUD_XRange.Location = new System.Drawing.Point(760, 224);
            this.numUD_XRange.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUD_XRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_XRange.Name = "numUD_XRange";
            this.numUD_XRange.Size = new System.Drawing.Size(76, 21);
            this.numUD_XRange.TabIndex = 133;
            this.numUD_XRange.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numUD_PercenY);
            this.groupBox2.Controls.Add(this.numUD_PercenX);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(175, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(163, 116);
            this.groupBox2.TabIndex = 139;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "振镜增益";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Y：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "X：";
            // 
            // numUD_PercenY
            // 
            this.numUD_PercenY.DecimalPlaces = 4;
            this.numUD_PercenY.Location = new System.Drawing.Point(31, 72);
            this.numUD_PercenY.Name = "numUD_PercenY";
            this.numUD_PercenY.Size = new System.Drawing.Size(84, 21);
            this.numUD_PercenY.TabIndex = 1;
            this.numUD_PercenY.ValueChanged += new System.EventHandler(this.numUD_PercenY_ValueChanged);
            // 
            // numUD_PercenX
            // 
            this.numUD_PercenX.DecimalPlaces = 4;
            this.numUD_PercenX.Location = new System.Drawing.Point(31, 31);
            this.numUD_PercenX.Name = "numUD_PercenX";
            this.numUD_PercenX.Size = new System.Drawing.Size(84, 21);
            this.numUD_PercenX.TabIndex = 1;
            this.numUD_PercenX.ValueChanged += new System.EventHandler(this.numUD_PercenX_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(121, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(121, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "%";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(6, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(670, 155);
            this.groupBox5.TabIndex = 138;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "校正";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.numUD_PARACalY);
            this.groupBox8.Controls.Add(this.numUD_PARACalX);
            this.groupBox8.Location = new System.Drawing.Point(515, 23);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(143, 116);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "平行四边形";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(23, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "Y：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(23, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "X：";
            // 
            // numUD_PARACalY
            // 
            this.numUD_PARACalY.DecimalPlaces = 4;
            this.numUD_PARACalY.Location = new System.Drawing.Point(47, 72);
            this.numUD_PARACalY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_PARACalY.Name = "numUD_PARACalY";
            this.numUD_PARACalY.Size = new System.Drawing.Size(62, 21);
            this.numUD_PARACalY.TabIndex = 1;
            this.numUD_PARACalY.ValueChanged += new System.EventHandler(this.numUD_PARACalY_ValueChanged);
            // 
            // numUD_PARACalX
            // 
            this.numUD_PARACalX.DecimalPlaces = 4;
            this.numUD_PARACalX.Location = new System.Drawing.Point(47, 31);
            this.numUD_PARACalX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_PARACalX.Name = "numUD_PARACalX";
            this.numUD_PARACalX.Size = new System.Drawing.Size(62, 21);
            this.numUD_PARACalX.TabIndex = 1;
            this.numUD_PARACalX.ValueChanged += new System.EventHandler(this.numUD_PARACalX_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.numUD_TrapezoidCalPlusY);
            this.groupBox7.Controls.Add(this.numUD_TrapezoidCalMinusY);
            this.groupBox7.Controls.Add(this.numUD_TrapezoidCalPlusX);
            this.groupBox7.Controls.Add(this.numUD_TrapezoidCalMinusX);
            this.groupBox7.Location = new System.Drawing.Point(269, 23);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(240, 116);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "梯形";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(126, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "+Y：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "-Y：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(126, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "+X：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "-X：";
            // 
            // numUD_TrapezoidCalPlusY
            // 
            this.numUD_TrapezoidCalPlusY.DecimalPlaces = 4;
            this.numUD_TrapezoidCalPlusY.Location = new System.Drawing.Point(158, 72);
            this.numUD_TrapezoidCalPlusY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_TrapezoidCalPlusY.Name = "numUD_TrapezoidCalPlusY";
            this.numUD_TrapezoidCalPlusY.Size = new System.Drawing.Size(62, 21);
            this.numUD_TrapezoidCalPlusY.TabIndex = 1;
            this.numUD_TrapezoidCalPlusY.ValueChanged += new System.EventHandler(this.numUD_TrapezoidCalPlusY_ValueChanged);
            // 
            // numUD_TrapezoidCalMinusY
            // 
            this.numUD_TrapezoidCalMinusY.DecimalPlaces = 4;
            this.numUD_TrapezoidCalMinusY.Location = new System.Drawing.Point(50, 72);
            this.numUD_TrapezoidCalMinusY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_TrapezoidCalMinusY.Name = "numUD_TrapezoidCalMinusY";
            this.numUD_TrapezoidCalMinusY.Size = new System.Drawing.Size(62, 21);
            this.numUD_TrapezoidCalMinusY.TabIndex = 1;
            this.numUD_TrapezoidCalMinusY.ValueChanged += new System.EventHandler(this.numUD_TrapezoidCalMinusY_ValueChanged);
            // 
            // numUD_TrapezoidCalPlusX
            // 
            this.numUD_TrapezoidCalPlusX.DecimalPlaces = 4;
            this.numUD_TrapezoidCalPlusX.Location = new System.Drawing.Point(158, 31);
            this.numUD_TrapezoidCalPlusX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_TrapezoidCalPlusX.Name = "numUD_TrapezoidCalPlusX";
            this.numUD_TrapezoidCalPlusX.Size = new System.Drawing.Size(62, 21);
            this.numUD_TrapezoidCalPlusX.TabIndex = 1;
            this.numUD_TrapezoidCalPlusX.ValueChanged += new System.EventHandler(this.numUD_TrapezoidCalPlusX_ValueChanged);
            // 
            // numUD_TrapezoidCalMinusX
            // 
            this.numUD_TrapezoidCalMinusX.DecimalPlaces = 4;
            this.numUD_TrapezoidCalMinusX.Location = new System.Drawing.Point(50, 31);
            this.numUD_TrapezoidCalMinusX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_TrapezoidCalMinusX.Name = "numUD_TrapezoidCalMinusX";
            this.numUD_TrapezoidCalMinusX.Size = new System.Drawing.Size(62, 21);
            this.numUD_TrapezoidCalMinusX.TabIndex = 1;
            this.numUD_TrapezoidCalMinusX.ValueChanged += new System.EventHandler(this.numUD_TrapezoidCalMinusX_ValueChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.numUD_DrumCalPlusY);
            this.groupBox6.Controls.Add(this.numUD_DrumCalMinusY);
            this.groupBox6.Controls.Add(this.numUD_DrumCalPlusX);
            this.groupBox6.Controls.Add(this.numUD_DrumCalMinusX);
            this.groupBox6.Location = new System.Drawing.Point(13, 23);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(250, 116);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "筒型";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(132, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "+Y：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "-Y：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(132, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "+X：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "-X：";
            // 
            // numUD_DrumCalPlusY
            // 
            this.numUD_DrumCalPlusY.DecimalPlaces = 4;
            this.numUD_DrumCalPlusY.Location = new System.Drawing.Point(161, 72);
            this.numUD_DrumCalPlusY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_DrumCalPlusY.Name = "numUD_DrumCalPlusY";
            this.numUD_DrumCalPlusY.Size = new System.Drawing.Size(76, 21);
            this.numUD_DrumCalPlusY.TabIndex = 1;
            this.numUD_DrumCalPlusY.ValueChanged += new System.EventHandler(this.numUD_DrumCalPlusY_ValueChanged);
            // 
            // numUD_DrumCalMinusY
            // 
            this.numUD_DrumCalMinusY.DecimalPlaces = 4;
            this.numUD_DrumCalMinusY.Location = new System.Drawing.Point(43, 72);
            this.numUD_DrumCalMinusY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_DrumCalMinusY.Name = "numUD_DrumCalMinusY";
            this.numUD_DrumCalMinusY.Size = new System.Drawing.Size(76, 21);
            this.numUD_DrumCalMinusY.TabIndex = 1;
            this.numUD_DrumCalMinusY.ValueChanged += new System.EventHandler(this.numUD_DrumCalMinusY_ValueChanged);
            // 
            // numUD_DrumCalPlusX
            // 
            this.numUD_DrumCalPlusX.DecimalPlaces = 4;
            this.numUD_DrumCalPlusX.Location = new System.Drawing.Point(161, 31);
            this.numUD_DrumCalPlusX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_DrumCalPlusX.Name = "numUD_DrumCalPlusX";
            this.numUD_DrumCalPlusX.Size = new System.Drawing.Size(76, 21);
            this.numUD_DrumCalPlusX.TabIndex = 1;
            this.numUD_DrumCalPlusX.ValueChanged += new System.EventHandler(this.numUD_DrumCalPlusX_ValueChanged);
            // 
            // numUD_DrumCalMinusX
            // 
            this.numUD_DrumCalMinusX.DecimalPlaces = 4;
            this.numUD_DrumCalMinusX.Location = new System.Drawing.Point(43, 31);
            this.numUD_DrumCalMinusX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_DrumCalMinusX.Name = "numUD_DrumCalMinusX";
            this.numUD_DrumCalMinusX.Size = new System.Drawing.Size(76, 21);
            this.numUD_DrumCalMinusX.TabIndex = 1;
            this.numUD_DrumCalMinusX.ValueChanged += new System.EventHandler(this.numUD_DrumCalMinusX_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numUD_OffsetY);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numUD_OffsetX);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 116);
            this.groupBox1.TabIndex = 137;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "振镜偏移";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Y：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "X：";
            // 
            // numUD_OffsetY
            // 
            this.numUD_OffsetY.DecimalPlaces = 4;
            this.numUD_OffsetY.Location = new System.Drawing.Point(36, 72);
            this.numUD_OffsetY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_OffsetY.Name = "numUD_OffsetY";
            this.numUD_OffsetY.Size = new System.Drawing.Size(84, 21);
            this.numUD_OffsetY.TabIndex = 1;
            this.numUD_OffsetY.ValueChanged += new System.EventHandler(this.numUD_OffsetY_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(126, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "mm";
            // 
            // numUD_OffsetX
            // 
            this.numUD_OffsetX.DecimalPlaces = 4;
            this.numUD_OffsetX.Location = new System.Drawing.Point(36, 31);
            this.numUD_OffsetX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUD_OffsetX.Name = "numUD_OffsetX";
            this.numUD_OffsetX.Size = new System.Drawing.Size(84, 21);
            this.numUD_OffsetX.TabIndex = 1;
            this.numUD_OffsetX.ValueChanged += new System.EventHandler(this.numUD_OffsetX_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "mm";
            // 
            // numUD_MarkRange
            // 
            this.numUD_MarkRange.DecimalPlaces = 4;
            this.numUD_MarkRange.Location = new System.Drawing.Point(75, 3);
            this.numUD_MarkRange.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_MarkRange.Name = "numUD_MarkRange";
            this.numUD_MarkRange.Size = new System.Drawing.Size(84, 21);
            this.numUD_MarkRange.TabIndex = 134;
            this.numUD_MarkRange.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUD_MarkRange.ValueChanged += new System.EventHandler(this.numUD_MarkRange_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 126;
            this.label2.Text = "mm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 127;
            this.label1.Text = "雕刻范围：";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(741, 350);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(98, 30);
            this.btn_Cancel.TabIndex = 141;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Location = new System.Drawing.Point(865, 350);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(98, 30);
            this.btn_Confirm.TabIndex = 140;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // UserControl_LensCalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.cbx_Fill);
            this.Controls.Add(this.cbx_Red1);
            this.Controls.Add(this.cbx_Cycle);
            this.Controls.Add(this.btn_Lens);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_StaticCut);
            this.Controls.Add(this.btn_TryMark);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.numUD_YRange);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.numUD_XRange);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numUD_MarkRange);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UserControl_LensCalSetting";
            this.Size = new System.Drawing.Size(982, 394);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TerminationDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_InitialDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LaserSpeed)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RotateAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_YRange)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_XRange)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PercenY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PercenX)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PARACalY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PARACalX)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalPlusY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalMinusY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalPlusX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TrapezoidCalMinusX)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalPlusY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalMinusY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalPlusX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DrumCalMinusX)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_MarkRange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown numUD_TerminationDelay;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown numUD_InitialDelay;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown numUD_LaserFre;
        private System.Windows.Forms.NumericUpDown numUD_LaserPower;
        private System.Windows.Forms.NumericUpDown numUD_LaserSpeed;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox cbx_Fill;
        private System.Windows.Forms.CheckBox cbx_Red1;
        private System.Windows.Forms.CheckBox cbx_Cycle;
        private System.Windows.Forms.Button btn_Lens;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btn_StaticCut;
        private System.Windows.Forms.Button btn_TryMark;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numUD_RotateY;
        private System.Windows.Forms.NumericUpDown numUD_RotateX;
        private System.Windows.Forms.NumericUpDown numUD_RotateAngle;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numUD_YRange;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chBox_ExchangeXY;
        private System.Windows.Forms.CheckBox chBox_DirectionY;
        private System.Windows.Forms.CheckBox chBox_DirectionX;
        private System.Windows.Forms.NumericUpDown numUD_XRange;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numUD_PercenY;
        private System.Windows.Forms.NumericUpDown numUD_PercenX;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numUD_PARACalY;
        private System.Windows.Forms.NumericUpDown numUD_PARACalX;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numUD_TrapezoidCalPlusY;
        private System.Windows.Forms.NumericUpDown numUD_TrapezoidCalMinusY;
        private System.Windows.Forms.NumericUpDown numUD_TrapezoidCalPlusX;
        private System.Windows.Forms.NumericUpDown numUD_TrapezoidCalMinusX;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numUD_DrumCalPlusY;
        private System.Windows.Forms.NumericUpDown numUD_DrumCalMinusY;
        private System.Windows.Forms.NumericUpDown numUD_DrumCalPlusX;
        private System.Windows.Forms.NumericUpDown numUD_DrumCalMinusX;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numUD_OffsetY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numUD_OffsetX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numUD_MarkRange;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Confirm;
    }
}
