namespace 极耳切割
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabControl_Card = new System.Windows.Forms.TabControl();
            this.tbx_Log = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tabControl_Card
            // 
            this.tabControl_Card.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Card.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl_Card.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Card.Name = "tabControl_Card";
            this.tabControl_Card.SelectedIndex = 0;
            this.tabControl_Card.Size = new System.Drawing.Size(1624, 761);
            this.tabControl_Card.TabIndex = 0;
            // 
            // tbx_Log
            // 
            this.tbx_Log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbx_Log.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_Log.Location = new System.Drawing.Point(0, 761);
            this.tbx_Log.Multiline = true;
            this.tbx_Log.Name = "tbx_Log";
            this.tbx_Log.ReadOnly = true;
            this.tbx_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbx_Log.Size = new System.Drawing.Size(1624, 80);
            this.tbx_Log.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1624, 841);
            this.Controls.Add(this.tabControl_Card);
            this.Controls.Add(this.tbx_Log);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "极耳切割";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Card;
        private System.Windows.Forms.TextBox tbx_Log;
    }
}
