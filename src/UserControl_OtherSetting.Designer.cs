namespace 极耳切割
{
    partial class UserControl_OtherSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.btn_CalMul = new System.Windows.Forms.Button();
            this.numUD_CoderPulse = new System.Windows.Forms.NumericUpDown();
            this.numUD_Diameter = new System.Windows.Forms.NumericUpDown();
            this.label136 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.numUD_BaseCutSpeed = new System.Windows.Forms.NumericUpDown();
            this.label144 = new System.Windows.Forms.Label();
            this.label_JCSpeed = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.cbx_PipeLineDirection1 = new System.Windows.Forms.ComboBox();
            this.numUD_JiErCutSpeed = new System.Windows.Forms.NumericUpDown();
            this.label128 = new System.Windows.Forms.Label();
            this.label_JESpeed = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.tbx_CoderRatio = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.tbx_CoderAddr = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.numUD_PipelineSpeedMax = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.numUD_PipelineSpeedMin = new System.Windows.Forms.NumericUpDown();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.numUD_RealityLen = new System.Windows.Forms.NumericUpDown();
            this.numUD_TheoryLen = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.btn_AdvancedSetting = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_PulseWidth = new System.Windows.Forms.ComboBox();
            this.cbx_EnergyLimit = new System.Windows.Forms.ComboBox();
            this.cbx_CenterFre = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.cbx_LaserType = new System.Windows.Forms.ComboBox();
            this.numUD_SpotDiameter = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numUD_CutOutAngle = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOutFre = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOverFre = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOverAngle = new System.Windows.Forms.NumericUpDown();
            this.chBox_CutOut = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.numUD_CutOutLDis = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOutPower = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOverPower = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOverLDis = new System.Windows.Forms.NumericUpDown();
            this.chBox_CutOver = new System.Windows.Forms.CheckBox();
            this.numUD_CutOutR = new System.Windows.Forms.NumericUpDown();
            this.numUD_CutOverR = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.numUD_CutOutLH = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numUD_CutOverLH = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoderPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Diameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BaseCutSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_JiErCutSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PipelineSpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PipelineSpeedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SpotDiameter)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutLDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverLDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutLH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverLH)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(978, 668);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(86, 32);
            this.btn_Cancel.TabIndex = 83;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Confirm.Location = new System.Drawing.Point(1091, 668);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 82;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btn_CalMul);
            this.groupBox15.Controls.Add(this.numUD_CoderPulse);
            this.groupBox15.Controls.Add(this.numUD_Diameter);
            this.groupBox15.Controls.Add(this.label136);
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.label143);
            this.groupBox15.Controls.Add(this.numUD_BaseCutSpeed);
            this.groupBox15.Controls.Add(this.label144);
            this.groupBox15.Controls.Add(this.label_JCSpeed);
            this.groupBox15.Controls.Add(this.label118);
            this.groupBox15.Controls.Add(this.label127);
            this.groupBox15.Controls.Add(this.cbx_PipeLineDirection1);
            this.groupBox15.Controls.Add(this.numUD_JiErCutSpeed);
            this.groupBox15.Controls.Add(this.label128);
            this.groupBox15.Controls.Add(this.label_JESpeed);
            this.groupBox15.Controls.Add(this.label121);
            this.groupBox15.Controls.Add(this.tbx_CoderRatio);
            this.groupBox15.Controls.Add(this.label129);
            this.groupBox15.Controls.Add(this.tbx_CoderAddr);
            this.groupBox15.Controls.Add(this.label122);
            this.groupBox15.Controls.Add(this.label132);
            this.groupBox15.Controls.Add(this.numUD_PipelineSpeedMax);
            this.groupBox15.Controls.Add(this.label126);
            this.groupBox15.Controls.Add(this.label125);
            this.groupBox15.Controls.Add(this.label124);
            this.groupBox15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox15.Location = new System.Drawing.Point(10, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1167, 176);
            this.groupBox15.TabIndex = 81;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "TK7100 V1.0";
            // 
            // btn_CalMul
            // 
            this.btn_CalMul.Location = new System.Drawing.Point(117, 132);
            this.btn_CalMul.Name = "btn_CalMul";
            this.btn_CalMul.Size = new System.Drawing.Size(50, 23);
            this.btn_CalMul.TabIndex = 83;
            this.btn_CalMul.Text = "计算";
            this.btn_CalMul.UseVisualStyleBackColor = true;
            this.btn_CalMul.Click += new System.EventHandler(this.btn_CalMul_Click);
            // 
            // numUD_CoderPulse
            // 
            this.numUD_CoderPulse.DecimalPlaces = 4;
            this.numUD_CoderPulse.Location = new System.Drawing.Point(173, 99);
            this.numUD_CoderPulse.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUD_CoderPulse.Name = "numUD_CoderPulse";
            this.numUD_CoderPulse.Size = new System.Drawing.Size(86, 23);
            this.numUD_CoderPulse.TabIndex = 113;
            this.numUD_CoderPulse.Value = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            // 
            // numUD_Diameter
            // 
            this.numUD_Diameter.DecimalPlaces = 4;
            this.numUD_Diameter.Location = new System.Drawing.Point(173, 65);
            this.numUD_Diameter.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_Diameter.Name = "numUD_Diameter";
            this.numUD_Diameter.Size = new System.Drawing.Size(86, 23);
            this.numUD_Diameter.TabIndex = 114;
            this.numUD_Diameter.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(40, 104);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(91, 14);
            this.label136.TabIndex = 108;
            this.label136.Text = "编码器脉冲：";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(265, 104);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(28, 14);
            this.label139.TabIndex = 107;
            this.label139.Text = "pps";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(265, 67);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(21, 14);
            this.label143.TabIndex = 110;
            this.label143.Text = "mm";
            // 
            // numUD_BaseCutSpeed
            // 
            this.numUD_BaseCutSpeed.DecimalPlaces = 4;
            this.numUD_BaseCutSpeed.Location = new System.Drawing.Point(522, 133);
            this.numUD_BaseCutSpeed.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numUD_BaseCutSpeed.Name = "numUD_BaseCutSpeed";
            this.numUD_BaseCutSpeed.Size = new System.Drawing.Size(84, 23);
            this.numUD_BaseCutSpeed.TabIndex = 3;
            this.numUD_BaseCutSpeed.ValueChanged += new System.EventHandler(this.numUD_BaseCutSpeed_ValueChanged);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(40, 70);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(49, 14);
            this.label144.TabIndex = 109;
            this.label144.Text = "直径：";
            // 
            // label_JCSpeed
            // 
            this.label_JCSpeed.AutoSize = true;
            this.label_JCSpeed.Location = new System.Drawing.Point(652, 138);
            this.label_JCSpeed.Name = "label_JCSpeed";
            this.label_JCSpeed.Size = new System.Drawing.Size(35, 14);
            this.label_JCSpeed.TabIndex = 1;
            this.label_JCSpeed.Text = "mm/s";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(612, 138);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(35, 14);
            this.label118.TabIndex = 1;
            this.label118.Text = "mm/s";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(387, 36);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(91, 14);
            this.label127.TabIndex = 76;
            this.label127.Text = "流水线方向：";
            // 
            // cbx_PipeLineDirection1
            // 
            this.cbx_PipeLineDirection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PipeLineDirection1.FormattingEnabled = true;
            this.cbx_PipeLineDirection1.Items.AddRange(new object[] {
            "正向",
            "反向"});
            this.cbx_PipeLineDirection1.Location = new System.Drawing.Point(522, 31);
            this.cbx_PipeLineDirection1.Name = "cbx_PipeLineDirection1";
            this.cbx_PipeLineDirection1.Size = new System.Drawing.Size(84, 22);
            this.cbx_PipeLineDirection1.TabIndex = 75;
            this.cbx_PipeLineDirection1.SelectedIndexChanged += new System.EventHandler(this.cbx_PipeLineDirection1_SelectedIndexChanged);
            // 
            // numUD_JiErCutSpeed
            // 
            this.numUD_JiErCutSpeed.DecimalPlaces = 4;
            this.numUD_JiErCutSpeed.Location = new System.Drawing.Point(522, 99);
            this.numUD_JiErCutSpeed.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numUD_JiErCutSpeed.Name = "numUD_JiErCutSpeed";
            this.numUD_JiErCutSpeed.Size = new System.Drawing.Size(84, 23);
            this.numUD_JiErCutSpeed.TabIndex = 3;
            this.numUD_JiErCutSpeed.ValueChanged += new System.EventHandler(this.numUD_JiErCutSpeed_ValueChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(265, 138);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(63, 14);
            this.label128.TabIndex = 74;
            this.label128.Text = "pps/毫米";
            // 
            // label_JESpeed
            // 
            this.label_JESpeed.AutoSize = true;
            this.label_JESpeed.Location = new System.Drawing.Point(652, 104);
            this.label_JESpeed.Name = "label_JESpeed";
            this.label_JESpeed.Size = new System.Drawing.Size(35, 14);
            this.label_JESpeed.TabIndex = 1;
            this.label_JESpeed.Text = "mm/s";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(612, 104);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(35, 14);
            this.label121.TabIndex = 1;
            this.label121.Text = "mm/s";
            // 
            // tbx_CoderRatio
            // 
            this.tbx_CoderRatio.Location = new System.Drawing.Point(173, 133);
            this.tbx_CoderRatio.Name = "tbx_CoderRatio";
            this.tbx_CoderRatio.Size = new System.Drawing.Size(86, 23);
            this.tbx_CoderRatio.TabIndex = 73;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(40, 138);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(49, 14);
            this.label129.TabIndex = 72;
            this.label129.Text = "比值：";
            // 
            // tbx_CoderAddr
            // 
            this.tbx_CoderAddr.Location = new System.Drawing.Point(173, 32);
            this.tbx_CoderAddr.Multiline = true;
            this.tbx_CoderAddr.Name = "tbx_CoderAddr";
            this.tbx_CoderAddr.ReadOnly = true;
            this.tbx_CoderAddr.Size = new System.Drawing.Size(126, 21);
            this.tbx_CoderAddr.TabIndex = 1;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(387, 138);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(105, 14);
            this.label122.TabIndex = 1;
            this.label122.Text = "基材切割速度：";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(40, 36);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(63, 14);
            this.label132.TabIndex = 70;
            this.label132.Text = "编码器：";
            // 
            // numUD_PipelineSpeedMax
            // 
            this.numUD_PipelineSpeedMax.DecimalPlaces = 4;
            this.numUD_PipelineSpeedMax.Location = new System.Drawing.Point(522, 65);
            this.numUD_PipelineSpeedMax.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUD_PipelineSpeedMax.Name = "numUD_PipelineSpeedMax";
            this.numUD_PipelineSpeedMax.Size = new System.Drawing.Size(84, 23);
            this.numUD_PipelineSpeedMax.TabIndex = 3;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(387, 70);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(119, 14);
            this.label126.TabIndex = 1;
            this.label126.Text = "流水线最高速度：";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(612, 70);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(42, 14);
            this.label125.TabIndex = 1;
            this.label125.Text = "m/min";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(387, 104);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(105, 14);
            this.label124.TabIndex = 1;
            this.label124.Text = "极耳切割速度：";
            // 
            // numUD_PipelineSpeedMin
            // 
            this.numUD_PipelineSpeedMin.DecimalPlaces = 4;
            this.numUD_PipelineSpeedMin.Location = new System.Drawing.Point(432, 668);
            this.numUD_PipelineSpeedMin.Name = "numUD_PipelineSpeedMin";
            this.numUD_PipelineSpeedMin.Size = new System.Drawing.Size(84, 21);
            this.numUD_PipelineSpeedMin.TabIndex = 3;
            this.numUD_PipelineSpeedMin.Visible = false;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(297, 673);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(77, 12);
            this.label141.TabIndex = 1;
            this.label141.Text = "流水线低速：";
            this.label141.Visible = false;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(522, 673);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(35, 12);
            this.label142.TabIndex = 1;
            this.label142.Text = "m/min";
            this.label142.Visible = false;
            // 
            // numUD_RealityLen
            // 
            this.numUD_RealityLen.DecimalPlaces = 4;
            this.numUD_RealityLen.Location = new System.Drawing.Point(736, 677);
            this.numUD_RealityLen.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_RealityLen.Name = "numUD_RealityLen";
            this.numUD_RealityLen.Size = new System.Drawing.Size(86, 21);
            this.numUD_RealityLen.TabIndex = 114;
            this.numUD_RealityLen.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUD_RealityLen.Visible = false;
            // 
            // numUD_TheoryLen
            // 
            this.numUD_TheoryLen.DecimalPlaces = 4;
            this.numUD_TheoryLen.Enabled = false;
            this.numUD_TheoryLen.Location = new System.Drawing.Point(736, 643);
            this.numUD_TheoryLen.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUD_TheoryLen.Name = "numUD_TheoryLen";
            this.numUD_TheoryLen.Size = new System.Drawing.Size(86, 21);
            this.numUD_TheoryLen.TabIndex = 114;
            this.numUD_TheoryLen.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUD_TheoryLen.Visible = false;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(828, 682);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(17, 12);
            this.label148.TabIndex = 110;
            this.label148.Text = "mm";
            this.label148.Visible = false;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(828, 648);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(17, 12);
            this.label146.TabIndex = 110;
            this.label146.Text = "mm";
            this.label146.Visible = false;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(603, 682);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(89, 12);
            this.label147.TabIndex = 109;
            this.label147.Text = "极片实际长度：";
            this.label147.Visible = false;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(603, 648);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(89, 12);
            this.label145.TabIndex = 109;
            this.label145.Text = "极片理论长度：";
            this.label145.Visible = false;
            // 
            // btn_AdvancedSetting
            // 
            this.btn_AdvancedSetting.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AdvancedSetting.Location = new System.Drawing.Point(860, 668);
            this.btn_AdvancedSetting.Name = "btn_AdvancedSetting";
            this.btn_AdvancedSetting.Size = new System.Drawing.Size(86, 32);
            this.btn_AdvancedSetting.TabIndex = 84;
            this.btn_AdvancedSetting.Text = "高级设置";
            this.btn_AdvancedSetting.UseVisualStyleBackColor = true;
            this.btn_AdvancedSetting.Click += new System.EventHandler(this.btn_AdvancedSetting_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(41, 76);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(49, 14);
            this.label95.TabIndex = 0;
            this.label95.Text = "脉宽：";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label94.Location = new System.Drawing.Point(305, 76);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(17, 12);
            this.label94.TabIndex = 3;
            this.label94.Text = "ns";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "光斑直径：";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(40, 112);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(119, 14);
            this.label93.TabIndex = 0;
            this.label93.Text = "单脉冲能量上限：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(306, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "um";
            // 
            // cbx_PulseWidth
            // 
            this.cbx_PulseWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PulseWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbx_PulseWidth.FormattingEnabled = true;
            this.cbx_PulseWidth.Location = new System.Drawing.Point(178, 74);
            this.cbx_PulseWidth.Name = "cbx_PulseWidth";
            this.cbx_PulseWidth.Size = new System.Drawing.Size(121, 22);
            this.cbx_PulseWidth.TabIndex = 4;
            this.cbx_PulseWidth.SelectedIndexChanged += new System.EventHandler(this.cbx_PulseWidth_SelectedIndexChanged);
            // 
            // cbx_EnergyLimit
            // 
            this.cbx_EnergyLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_EnergyLimit.Enabled = false;
            this.cbx_EnergyLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbx_EnergyLimit.FormattingEnabled = true;
            this.cbx_EnergyLimit.Location = new System.Drawing.Point(179, 109);
            this.cbx_EnergyLimit.Name = "cbx_EnergyLimit";
            this.cbx_EnergyLimit.Size = new System.Drawing.Size(121, 22);
            this.cbx_EnergyLimit.TabIndex = 4;
            // 
            // cbx_CenterFre
            // 
            this.cbx_CenterFre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_CenterFre.Enabled = false;
            this.cbx_CenterFre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbx_CenterFre.FormattingEnabled = true;
            this.cbx_CenterFre.Location = new System.Drawing.Point(179, 145);
            this.cbx_CenterFre.Name = "cbx_CenterFre";
            this.cbx_CenterFre.Size = new System.Drawing.Size(121, 22);
            this.cbx_CenterFre.TabIndex = 4;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(40, 148);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(77, 14);
            this.label92.TabIndex = 0;
            this.label92.Text = "中心频率：";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label91.Location = new System.Drawing.Point(306, 111);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 12);
            this.label91.TabIndex = 3;
            this.label91.Text = "mj";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(40, 42);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(91, 14);
            this.label90.TabIndex = 5;
            this.label90.Text = "激光器类型：";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label89.Location = new System.Drawing.Point(306, 148);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(23, 12);
            this.label89.TabIndex = 3;
            this.label89.Text = "kHz";
            // 
            // cbx_LaserType
            // 
            this.cbx_LaserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_LaserType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbx_LaserType.FormattingEnabled = true;
            this.cbx_LaserType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbx_LaserType.Location = new System.Drawing.Point(178, 39);
            this.cbx_LaserType.Name = "cbx_LaserType";
            this.cbx_LaserType.Size = new System.Drawing.Size(121, 22);
            this.cbx_LaserType.TabIndex = 7;
            this.cbx_LaserType.SelectedIndexChanged += new System.EventHandler(this.cbx_LaserType_SelectedIndexChanged);
            // 
            // numUD_SpotDiameter
            // 
            this.numUD_SpotDiameter.DecimalPlaces = 4;
            this.numUD_SpotDiameter.Location = new System.Drawing.Point(179, 183);
            this.numUD_SpotDiameter.Name = "numUD_SpotDiameter";
            this.numUD_SpotDiameter.Size = new System.Drawing.Size(120, 23);
            this.numUD_SpotDiameter.TabIndex = 8;
            this.numUD_SpotDiameter.ValueChanged += new System.EventHandler(this.numUD_SpotDiameter_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numUD_CutOutAngle);
            this.groupBox1.Controls.Add(this.numUD_CutOutFre);
            this.groupBox1.Controls.Add(this.numUD_CutOverFre);
            this.groupBox1.Controls.Add(this.numUD_CutOverAngle);
            this.groupBox1.Controls.Add(this.chBox_CutOut);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label131);
            this.groupBox1.Controls.Add(this.numUD_CutOutLDis);
            this.groupBox1.Controls.Add(this.numUD_CutOutPower);
            this.groupBox1.Controls.Add(this.numUD_CutOverPower);
            this.groupBox1.Controls.Add(this.numUD_CutOverLDis);
            this.groupBox1.Controls.Add(this.chBox_CutOver);
            this.groupBox1.Controls.Add(this.numUD_CutOutR);
            this.groupBox1.Controls.Add(this.numUD_CutOverR);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label140);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label130);
            this.groupBox1.Controls.Add(this.numUD_CutOutLH);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.numUD_CutOverLH);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label133);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label135);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label138);
            this.groupBox1.Controls.Add(this.label90);
            this.groupBox1.Controls.Add(this.numUD_SpotDiameter);
            this.groupBox1.Controls.Add(this.cbx_EnergyLimit);
            this.groupBox1.Controls.Add(this.cbx_PulseWidth);
            this.groupBox1.Controls.Add(this.cbx_CenterFre);
            this.groupBox1.Controls.Add(this.cbx_LaserType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.label95);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(10, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1167, 283);
            this.groupBox1.TabIndex = 85;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "激光器类型参数";
            // 
            // numUD_CutOutAngle
            // 
            this.numUD_CutOutAngle.DecimalPlaces = 4;
            this.numUD_CutOutAngle.Location = new System.Drawing.Point(851, 176);
            this.numUD_CutOutAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numUD_CutOutAngle.Name = "numUD_CutOutAngle";
            this.numUD_CutOutAngle.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutAngle.TabIndex = 148;
            // 
            // numUD_CutOutFre
            // 
            this.numUD_CutOutFre.DecimalPlaces = 4;
            this.numUD_CutOutFre.Location = new System.Drawing.Point(851, 241);
            this.numUD_CutOutFre.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_CutOutFre.Name = "numUD_CutOutFre";
            this.numUD_CutOutFre.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutFre.TabIndex = 147;
            // 
            // numUD_CutOverFre
            // 
            this.numUD_CutOverFre.DecimalPlaces = 4;
            this.numUD_CutOverFre.Location = new System.Drawing.Point(526, 241);
            this.numUD_CutOverFre.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_CutOverFre.Name = "numUD_CutOverFre";
            this.numUD_CutOverFre.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverFre.TabIndex = 147;
            // 
            // numUD_CutOverAngle
            // 
            this.numUD_CutOverAngle.DecimalPlaces = 4;
            this.numUD_CutOverAngle.Location = new System.Drawing.Point(526, 173);
            this.numUD_CutOverAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numUD_CutOverAngle.Name = "numUD_CutOverAngle";
            this.numUD_CutOverAngle.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverAngle.TabIndex = 147;
            // 
            // chBox_CutOut
            // 
            this.chBox_CutOut.AutoSize = true;
            this.chBox_CutOut.Location = new System.Drawing.Point(716, 41);
            this.chBox_CutOut.Name = "chBox_CutOut";
            this.chBox_CutOut.Size = new System.Drawing.Size(96, 18);
            this.chBox_CutOut.TabIndex = 130;
            this.chBox_CutOut.Text = "使用切出线";
            this.chBox_CutOut.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(713, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 143;
            this.label12.Text = "切出线角度：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(713, 246);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 14);
            this.label20.TabIndex = 144;
            this.label20.Text = "切出线频率：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(388, 246);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 144;
            this.label16.Text = "切入线频率：";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(388, 178);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(91, 14);
            this.label131.TabIndex = 144;
            this.label131.Text = "切入线角度：";
            // 
            // numUD_CutOutLDis
            // 
            this.numUD_CutOutLDis.DecimalPlaces = 4;
            this.numUD_CutOutLDis.Enabled = false;
            this.numUD_CutOutLDis.Location = new System.Drawing.Point(851, 142);
            this.numUD_CutOutLDis.Name = "numUD_CutOutLDis";
            this.numUD_CutOutLDis.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutLDis.TabIndex = 153;
            // 
            // numUD_CutOutPower
            // 
            this.numUD_CutOutPower.DecimalPlaces = 4;
            this.numUD_CutOutPower.Location = new System.Drawing.Point(851, 207);
            this.numUD_CutOutPower.Name = "numUD_CutOutPower";
            this.numUD_CutOutPower.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutPower.TabIndex = 154;
            this.numUD_CutOutPower.ValueChanged += new System.EventHandler(this.numUD_CutOverLDis_ValueChanged);
            // 
            // numUD_CutOverPower
            // 
            this.numUD_CutOverPower.DecimalPlaces = 4;
            this.numUD_CutOverPower.Location = new System.Drawing.Point(526, 207);
            this.numUD_CutOverPower.Name = "numUD_CutOverPower";
            this.numUD_CutOverPower.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverPower.TabIndex = 154;
            this.numUD_CutOverPower.ValueChanged += new System.EventHandler(this.numUD_CutOverLDis_ValueChanged);
            // 
            // numUD_CutOverLDis
            // 
            this.numUD_CutOverLDis.DecimalPlaces = 4;
            this.numUD_CutOverLDis.Location = new System.Drawing.Point(526, 139);
            this.numUD_CutOverLDis.Name = "numUD_CutOverLDis";
            this.numUD_CutOverLDis.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverLDis.TabIndex = 154;
            this.numUD_CutOverLDis.ValueChanged += new System.EventHandler(this.numUD_CutOverLDis_ValueChanged);
            // 
            // chBox_CutOver
            // 
            this.chBox_CutOver.AutoSize = true;
            this.chBox_CutOver.Location = new System.Drawing.Point(390, 41);
            this.chBox_CutOver.Name = "chBox_CutOver";
            this.chBox_CutOver.Size = new System.Drawing.Size(96, 18);
            this.chBox_CutOver.TabIndex = 129;
            this.chBox_CutOver.Text = "使用切入线";
            this.chBox_CutOver.UseVisualStyleBackColor = true;
            // 
            // numUD_CutOutR
            // 
            this.numUD_CutOutR.DecimalPlaces = 4;
            this.numUD_CutOutR.Location = new System.Drawing.Point(851, 109);
            this.numUD_CutOutR.Name = "numUD_CutOutR";
            this.numUD_CutOutR.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutR.TabIndex = 151;
            // 
            // numUD_CutOverR
            // 
            this.numUD_CutOverR.DecimalPlaces = 4;
            this.numUD_CutOverR.Location = new System.Drawing.Point(526, 106);
            this.numUD_CutOverR.Name = "numUD_CutOverR";
            this.numUD_CutOverR.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverR.TabIndex = 152;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(713, 212);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 14);
            this.label19.TabIndex = 141;
            this.label19.Text = "切出线功率：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(388, 212);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 14);
            this.label15.TabIndex = 141;
            this.label15.Text = "切入线功率：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(713, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 142;
            this.label11.Text = "切出线平移：";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(388, 144);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(91, 14);
            this.label140.TabIndex = 141;
            this.label140.Text = "切入线平移：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(713, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 14);
            this.label10.TabIndex = 131;
            this.label10.Text = "切出圆弧半径：";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(388, 110);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(105, 14);
            this.label130.TabIndex = 132;
            this.label130.Text = "切入圆弧半径：";
            // 
            // numUD_CutOutLH
            // 
            this.numUD_CutOutLH.DecimalPlaces = 4;
            this.numUD_CutOutLH.Location = new System.Drawing.Point(851, 75);
            this.numUD_CutOutLH.Name = "numUD_CutOutLH";
            this.numUD_CutOutLH.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOutLH.TabIndex = 150;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(941, 247);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 14);
            this.label18.TabIndex = 133;
            this.label18.Text = "kHz";
            // 
            // numUD_CutOverLH
            // 
            this.numUD_CutOverLH.DecimalPlaces = 4;
            this.numUD_CutOverLH.Location = new System.Drawing.Point(526, 72);
            this.numUD_CutOverLH.Name = "numUD_CutOverLH";
            this.numUD_CutOverLH.Size = new System.Drawing.Size(84, 23);
            this.numUD_CutOverLH.TabIndex = 149;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(616, 247);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 133;
            this.label14.Text = "kHz";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(941, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 14);
            this.label9.TabIndex = 134;
            this.label9.Text = "°";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(616, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 133;
            this.label4.Text = "°";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(941, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 14);
            this.label8.TabIndex = 140;
            this.label8.Text = "mm";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(941, 212);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 14);
            this.label17.TabIndex = 137;
            this.label17.Text = "%";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(616, 110);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(21, 14);
            this.label133.TabIndex = 139;
            this.label133.Text = "mm";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(616, 212);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 14);
            this.label13.TabIndex = 137;
            this.label13.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(941, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 14);
            this.label7.TabIndex = 138;
            this.label7.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(616, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 14);
            this.label3.TabIndex = 137;
            this.label3.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(941, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 136;
            this.label6.Text = "mm";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(616, 76);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(21, 14);
            this.label135.TabIndex = 135;
            this.label135.Text = "mm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(713, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 145;
            this.label5.Text = "切出线高：";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(388, 76);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(77, 14);
            this.label138.TabIndex = 146;
            this.label138.Text = "切入线高：";
            // 
            // UserControl_OtherSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.numUD_PipelineSpeedMin);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.label141);
            this.Controls.Add(this.btn_AdvancedSetting);
            this.Controls.Add(this.label145);
            this.Controls.Add(this.label142);
            this.Controls.Add(this.label147);
            this.Controls.Add(this.label146);
            this.Controls.Add(this.label148);
            this.Controls.Add(this.numUD_TheoryLen);
            this.Controls.Add(this.numUD_RealityLen);
            this.Name = "UserControl_OtherSetting";
            this.Size = new System.Drawing.Size(1188, 703);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CoderPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_Diameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BaseCutSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_JiErCutSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PipelineSpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PipelineSpeedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_SpotDiameter)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutLDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverLDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOutLH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CutOverLH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.NumericUpDown numUD_CoderPulse;
        private System.Windows.Forms.NumericUpDown numUD_RealityLen;
        private System.Windows.Forms.NumericUpDown numUD_TheoryLen;
        private System.Windows.Forms.NumericUpDown numUD_Diameter;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.ComboBox cbx_PipeLineDirection1;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox tbx_CoderRatio;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox tbx_CoderAddr;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.NumericUpDown numUD_PipelineSpeedMin;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.NumericUpDown numUD_BaseCutSpeed;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.NumericUpDown numUD_JiErCutSpeed;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.NumericUpDown numUD_PipelineSpeedMax;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Button btn_AdvancedSetting;
        private System.Windows.Forms.NumericUpDown numUD_SpotDiameter;
        private System.Windows.Forms.ComboBox cbx_LaserType;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.ComboBox cbx_CenterFre;
        private System.Windows.Forms.ComboBox cbx_EnergyLimit;
        private System.Windows.Forms.ComboBox cbx_PulseWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_CalMul;
        private System.Windows.Forms.Label label_JCSpeed;
        private System.Windows.Forms.Label label_JESpeed;
        private System.Windows.Forms.NumericUpDown numUD_CutOutAngle;
        private System.Windows.Forms.NumericUpDown numUD_CutOverAngle;
        private System.Windows.Forms.CheckBox chBox_CutOut;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.NumericUpDown numUD_CutOutLDis;
        private System.Windows.Forms.NumericUpDown numUD_CutOverLDis;
        private System.Windows.Forms.CheckBox chBox_CutOver;
        private System.Windows.Forms.NumericUpDown numUD_CutOutR;
        private System.Windows.Forms.NumericUpDown numUD_CutOverR;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.NumericUpDown numUD_CutOutLH;
        private System.Windows.Forms.NumericUpDown numUD_CutOverLH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.NumericUpDown numUD_CutOverFre;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numUD_CutOverPower;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numUD_CutOutFre;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numUD_CutOutPower;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
    }
}
