namespace 极耳切割
{
    partial class UserControl_JiPianSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_DeleteSelected = new System.Windows.Forms.Button();
            this.btn_Confirm = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView_Detail = new System.Windows.Forms.ListView();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Value = new System.Windows.Forms.ColumnHeader();
            this.numUD_RealityLen = new System.Windows.Forms.NumericUpDown();
            this.numUD_TheoryLen = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.picBox_JiErSize = new System.Windows.Forms.PictureBox();
            this.cbx_BeginSection = new System.Windows.Forms.ComboBox();
            this.cbx_JiErCount = new System.Windows.Forms.ComboBox();
            this.btn_Count = new System.Windows.Forms.Button();
            this.btn_Create = new System.Windows.Forms.Button();
            this.chBox_UserJiEr = new System.Windows.Forms.CheckBox();
            this.numUD_HeightGorwing = new System.Windows.Forms.NumericUpDown();
            this.numUD_WidthGrowing = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.DGView = new System.Windows.Forms.DataGridView();
            this.btn_LoadExcel = new System.Windows.Forms.Button();
            this.btn_OpenExcel = new System.Windows.Forms.Button();
            this.btn_Reverse = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HeightGorwing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_WidthGrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGView)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_DeleteSelected
            // 
            this.btn_DeleteSelected.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_DeleteSelected.Location = new System.Drawing.Point(10, 668);
            this.btn_DeleteSelected.Name = "btn_DeleteSelected";
            this.btn_DeleteSelected.Size = new System.Drawing.Size(105, 32);
            this.btn_DeleteSelected.TabIndex = 85;
            this.btn_DeleteSelected.Text = "删除选中极耳";
            this.btn_DeleteSelected.UseVisualStyleBackColor = true;
            this.btn_DeleteSelected.Click += new System.EventHandler(this.btn_DeleteSelected_Click);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Confirm.Location = new System.Drawing.Point(1090, 668);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(86, 32);
            this.btn_Confirm.TabIndex = 84;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UseVisualStyleBackColor = true;
            this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView_Detail);
            this.groupBox1.Controls.Add(this.numUD_RealityLen);
            this.groupBox1.Controls.Add(this.numUD_TheoryLen);
            this.groupBox1.Controls.Add(this.label148);
            this.groupBox1.Controls.Add(this.label146);
            this.groupBox1.Controls.Add(this.label147);
            this.groupBox1.Controls.Add(this.label145);
            this.groupBox1.Controls.Add(this.picBox_JiErSize);
            this.groupBox1.Controls.Add(this.cbx_BeginSection);
            this.groupBox1.Controls.Add(this.cbx_JiErCount);
            this.groupBox1.Controls.Add(this.btn_Count);
            this.groupBox1.Controls.Add(this.btn_Create);
            this.groupBox1.Controls.Add(this.chBox_UserJiEr);
            this.groupBox1.Controls.Add(this.numUD_HeightGorwing);
            this.groupBox1.Controls.Add(this.numUD_WidthGrowing);
            this.groupBox1.Controls.Add(this.label114);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label115);
            this.groupBox1.Controls.Add(this.label113);
            this.groupBox1.Controls.Add(this.label112);
            this.groupBox1.Controls.Add(this.label116);
            this.groupBox1.Controls.Add(this.label111);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1167, 298);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "极耳/极片参数";
            // 
            // listView_Detail
            // 
            this.listView_Detail.BackColor = System.Drawing.SystemColors.Window;
            this.listView_Detail.BackgroundImageTiled = true;
            this.listView_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView_Detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Time,
            this.Value});
            this.listView_Detail.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_Detail.GridLines = true;
            this.listView_Detail.HideSelection = false;
            this.listView_Detail.Location = new System.Drawing.Point(21, 173);
            this.listView_Detail.Name = "listView_Detail";
            this.listView_Detail.Size = new System.Drawing.Size(297, 111);
            this.listView_Detail.TabIndex = 139;
            this.listView_Detail.UseCompatibleStateImageBehavior = false;
            this.listView_Detail.View = System.Windows.Forms.View.Details;
            // 
            // Time
            // 
            this.Time.Text = "时间";
            this.Time.Width = 180;
            // 
            // Value
            // 
            this.Value.Text = "比值";
            this.Value.Width = 120;
            // 
            // numUD_RealityLen
            // 
            this.numUD_RealityLen.DecimalPlaces = 4;
            this.numUD_RealityLen.Location = new System.Drawing.Point(123, 134);
            this.numUD_RealityLen.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUD_RealityLen.Name = "numUD_RealityLen";
            this.numUD_RealityLen.Size = new System.Drawing.Size(116, 23);
            this.numUD_RealityLen.TabIndex = 137;
            this.numUD_RealityLen.ValueChanged += new System.EventHandler(this.numUD_RealityLen_ValueChanged);
            // 
            // numUD_TheoryLen
            // 
            this.numUD_TheoryLen.DecimalPlaces = 4;
            this.numUD_TheoryLen.Enabled = false;
            this.numUD_TheoryLen.Location = new System.Drawing.Point(123, 100);
            this.numUD_TheoryLen.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUD_TheoryLen.Name = "numUD_TheoryLen";
            this.numUD_TheoryLen.Size = new System.Drawing.Size(116, 23);
            this.numUD_TheoryLen.TabIndex = 138;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(245, 137);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(21, 14);
            this.label148.TabIndex = 136;
            this.label148.Text = "mm";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(245, 103);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(21, 14);
            this.label146.TabIndex = 135;
            this.label146.Text = "mm";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(12, 137);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(105, 14);
            this.label147.TabIndex = 133;
            this.label147.Text = "极片实际长度：";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(12, 103);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(105, 14);
            this.label145.TabIndex = 134;
            this.label145.Text = "极片理论长度：";
            // 
            // picBox_JiErSize
            // 
            this.picBox_JiErSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBox_JiErSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBox_JiErSize.Location = new System.Drawing.Point(816, 20);
            this.picBox_JiErSize.Name = "picBox_JiErSize";
            this.picBox_JiErSize.Size = new System.Drawing.Size(348, 264);
            this.picBox_JiErSize.TabIndex = 132;
            this.picBox_JiErSize.TabStop = false;
            // 
            // cbx_BeginSection
            // 
            this.cbx_BeginSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_BeginSection.FormattingEnabled = true;
            this.cbx_BeginSection.Location = new System.Drawing.Point(123, 66);
            this.cbx_BeginSection.Name = "cbx_BeginSection";
            this.cbx_BeginSection.Size = new System.Drawing.Size(80, 22);
            this.cbx_BeginSection.TabIndex = 131;
            this.cbx_BeginSection.SelectedIndexChanged += new System.EventHandler(this.cbx_BeginSection_SelectedIndexChanged);
            // 
            // cbx_JiErCount
            // 
            this.cbx_JiErCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_JiErCount.FormattingEnabled = true;
            this.cbx_JiErCount.Location = new System.Drawing.Point(594, 64);
            this.cbx_JiErCount.Name = "cbx_JiErCount";
            this.cbx_JiErCount.Size = new System.Drawing.Size(80, 22);
            this.cbx_JiErCount.TabIndex = 131;
            // 
            // btn_Count
            // 
            this.btn_Count.Location = new System.Drawing.Point(272, 129);
            this.btn_Count.Name = "btn_Count";
            this.btn_Count.Size = new System.Drawing.Size(75, 28);
            this.btn_Count.TabIndex = 86;
            this.btn_Count.Text = "计算";
            this.btn_Count.UseVisualStyleBackColor = true;
            this.btn_Count.Click += new System.EventHandler(this.btn_Count_Click);
            // 
            // btn_Create
            // 
            this.btn_Create.Location = new System.Drawing.Point(713, 61);
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(75, 28);
            this.btn_Create.TabIndex = 86;
            this.btn_Create.Text = "生成";
            this.btn_Create.UseVisualStyleBackColor = true;
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            // 
            // chBox_UserJiEr
            // 
            this.chBox_UserJiEr.AutoSize = true;
            this.chBox_UserJiEr.Location = new System.Drawing.Point(15, 29);
            this.chBox_UserJiEr.Name = "chBox_UserJiEr";
            this.chBox_UserJiEr.Size = new System.Drawing.Size(180, 18);
            this.chBox_UserJiEr.TabIndex = 130;
            this.chBox_UserJiEr.Text = "启用极耳(不启用切直线)";
            this.chBox_UserJiEr.UseVisualStyleBackColor = true;
            this.chBox_UserJiEr.CheckedChanged += new System.EventHandler(this.chBox_UserJiEr_CheckedChanged);
            // 
            // numUD_HeightGorwing
            // 
            this.numUD_HeightGorwing.DecimalPlaces = 2;
            this.numUD_HeightGorwing.Location = new System.Drawing.Point(594, 139);
            this.numUD_HeightGorwing.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_HeightGorwing.Name = "numUD_HeightGorwing";
            this.numUD_HeightGorwing.Size = new System.Drawing.Size(80, 23);
            this.numUD_HeightGorwing.TabIndex = 124;
            this.numUD_HeightGorwing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numUD_WidthGrowing
            // 
            this.numUD_WidthGrowing.DecimalPlaces = 2;
            this.numUD_WidthGrowing.Location = new System.Drawing.Point(594, 102);
            this.numUD_WidthGrowing.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_WidthGrowing.Name = "numUD_WidthGrowing";
            this.numUD_WidthGrowing.Size = new System.Drawing.Size(80, 23);
            this.numUD_WidthGrowing.TabIndex = 128;
            this.numUD_WidthGrowing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(482, 143);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(98, 14);
            this.label114.TabIndex = 120;
            this.label114.Text = "极耳高度渐变:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 121;
            this.label2.Text = "极耳起始段:";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(482, 69);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(70, 14);
            this.label115.TabIndex = 121;
            this.label115.Text = "极耳数量:";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(482, 106);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(98, 14);
            this.label113.TabIndex = 113;
            this.label113.Text = "极耳宽度渐变:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(682, 145);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(21, 14);
            this.label112.TabIndex = 110;
            this.label112.Text = "mm";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(682, 71);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(28, 14);
            this.label116.TabIndex = 118;
            this.label116.Text = "pcs";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(682, 108);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(21, 14);
            this.label111.TabIndex = 119;
            this.label111.Text = "mm";
            // 
            // DGView
            // 
            this.DGView.AllowUserToAddRows = false;
            this.DGView.AllowUserToDeleteRows = false;
            this.DGView.AllowUserToResizeColumns = false;
            this.DGView.AllowUserToResizeRows = false;
            this.DGView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGView.ColumnHeadersHeight = 40;
            this.DGView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGView.Location = new System.Drawing.Point(10, 310);
            this.DGView.MultiSelect = false;
            this.DGView.Name = "DGView";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGView.RowHeadersVisible = false;
            this.DGView.RowHeadersWidth = 40;
            this.DGView.RowTemplate.Height = 23;
            this.DGView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGView.Size = new System.Drawing.Size(1167, 352);
            this.DGView.TabIndex = 83;
            this.DGView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellClick);
            this.DGView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellDoubleClick);
            this.DGView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellEndEdit);
            this.DGView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGView_CellValueChanged);
            // 
            // btn_LoadExcel
            // 
            this.btn_LoadExcel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_LoadExcel.Location = new System.Drawing.Point(975, 668);
            this.btn_LoadExcel.Name = "btn_LoadExcel";
            this.btn_LoadExcel.Size = new System.Drawing.Size(86, 32);
            this.btn_LoadExcel.TabIndex = 84;
            this.btn_LoadExcel.Text = "加载Excel";
            this.btn_LoadExcel.UseVisualStyleBackColor = true;
            this.btn_LoadExcel.Click += new System.EventHandler(this.btn_LoadExcel_Click);
            // 
            // btn_OpenExcel
            // 
            this.btn_OpenExcel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OpenExcel.Location = new System.Drawing.Point(860, 668);
            this.btn_OpenExcel.Name = "btn_OpenExcel";
            this.btn_OpenExcel.Size = new System.Drawing.Size(86, 32);
            this.btn_OpenExcel.TabIndex = 84;
            this.btn_OpenExcel.Text = "打开Excel";
            this.btn_OpenExcel.UseVisualStyleBackColor = true;
            this.btn_OpenExcel.Click += new System.EventHandler(this.btn_OpenExcel_Click);
            // 
            // btn_Reverse
            // 
            this.btn_Reverse.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reverse.Location = new System.Drawing.Point(745, 668);
            this.btn_Reverse.Name = "btn_Reverse";
            this.btn_Reverse.Size = new System.Drawing.Size(86, 32);
            this.btn_Reverse.TabIndex = 84;
            this.btn_Reverse.Text = "极耳反转";
            this.btn_Reverse.UseVisualStyleBackColor = true;
            this.btn_Reverse.Click += new System.EventHandler(this.btn_Reverse_Click);
            // 
            // UserControl_JiPianSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DGView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_DeleteSelected);
            this.Controls.Add(this.btn_Reverse);
            this.Controls.Add(this.btn_OpenExcel);
            this.Controls.Add(this.btn_LoadExcel);
            this.Controls.Add(this.btn_Confirm);
            this.Name = "UserControl_JiPianSetting";
            this.Size = new System.Drawing.Size(1188, 703);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RealityLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_TheoryLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_JiErSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HeightGorwing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_WidthGrowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_DeleteSelected;
        private System.Windows.Forms.Button btn_Confirm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox picBox_JiErSize;
        private System.Windows.Forms.ComboBox cbx_JiErCount;
        private System.Windows.Forms.CheckBox chBox_UserJiEr;
        private System.Windows.Forms.NumericUpDown numUD_HeightGorwing;
        private System.Windows.Forms.NumericUpDown numUD_WidthGrowing;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Button btn_Create;
        private System.Windows.Forms.DataGridView DGView;
        private System.Windows.Forms.Button btn_LoadExcel;
        private System.Windows.Forms.Button btn_OpenExcel;
        private System.Windows.Forms.NumericUpDown numUD_RealityLen;
        private System.Windows.Forms.NumericUpDown numUD_TheoryLen;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.ComboBox cbx_BeginSection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Count;
        private System.Windows.Forms.Button btn_Reverse;
        private System.Windows.Forms.ListView listView_Detail;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Value;
    }
}
