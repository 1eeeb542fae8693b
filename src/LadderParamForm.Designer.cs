namespace 极耳切割
{
    partial class LadderParamForm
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
            this.userControl_LadderParamSetting1 = new 极耳切割.UserControl_LadderParamSetting();
            this.SuspendLayout();
            // 
            // userControl_LadderParamSetting1
            // 
            this.userControl_LadderParamSetting1.Location = new System.Drawing.Point(4, 4);
            this.userControl_LadderParamSetting1.Name = "userControl_LadderParamSetting1";
            this.userControl_LadderParamSetting1.Size = new System.Drawing.Size(589, 411);
            this.userControl_LadderParamSetting1.TabIndex = 0;
            // 
            // LadderParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 420);
            this.Controls.Add(this.userControl_LadderParamSetting1);
            this.Name = "LadderParamForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "阶梯参数设置";
            this.Shown += new System.EventHandler(this.LadderParamForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
