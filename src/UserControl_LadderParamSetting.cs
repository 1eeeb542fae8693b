/*
 * Edits one card's stepped speed table: five line-speed steps, each with a power multiplier set by
 * a track bar, plus a minimum frequency. InitParam must run first; it takes the card's LadderParam
 * from FormClassParam.fcMarkClass, opens an XMLHelper on that card's path and fills the controls.
 * Confirm parses the boxes, reads the multipliers back from the track bars, writes every value to
 * the XML file and saves it, then stores the parameters back in the card's entry. Cancel closes
 * the hosting form without saving.
 */
using Spire.Xls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace 极耳切割
{
	public class UserControl_LadderParamSetting : UserControl
	{
		private IContainer components = null;

		private TextBox tbx_Ladder1;

		private Label label1;

		private UCTrackBar ucTrackBar2;

		private Label label3;

		private TextBox tbx_Ladder2;

		private UCTrackBar ucTrackBar3;

		private Label label5;

		private TextBox tbx_Ladder3;

		private UCTrackBar ucTrackBar4;

		private Label label7;

		private TextBox tbx_Ladder4;

		private UCTrackBar ucTrackBar5;

		private Label label9;

		private TextBox tbx_Ladder5;

		private Button btn_Cancel;

		private Button btn_Confirm;

		private UCTrackBar ucTrackBar1;

		private Label label2;

		private Label label4;

		private Label label6;

		private Label label8;

		private Label label10;

		private Label label_First;

		private Label label_Second;

		private Label label_Third;

		private Label label_Fourth;

		private Label label_Fifth;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		private Label label15;

		private LadderParam param;

		private Label label16;

		private TextBox tbx_MinFre;

		private Label label17;

		private int iCardNum;

		private XMLHelper xmlObj;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			tbx_Ladder1 = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			tbx_Ladder2 = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			tbx_Ladder3 = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			tbx_Ladder4 = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			tbx_Ladder5 = new System.Windows.Forms.TextBox();
			btn_Cancel = new System.Windows.Forms.Button();
			btn_Confirm = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label_First = new System.Windows.Forms.Label();
			label_Second = new System.Windows.Forms.Label();
			label_Third = new System.Windows.Forms.Label();
			label_Fourth = new System.Windows.Forms.Label();
			label_Fifth = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			tbx_MinFre = new System.Windows.Forms.TextBox();
			label17 = new System.Windows.Forms.Label();
			ucTrackBar5 = new UCTrackBar();
			ucTrackBar4 = new UCTrackBar();
			ucTrackBar3 = new UCTrackBar();
			ucTrackBar2 = new UCTrackBar();
			ucTrackBar1 = new UCTrackBar();
			SuspendLayout();
			tbx_Ladder1.Location = new System.Drawing.Point(116, 25);
			tbx_Ladder1.Name = "tbx_Ladder1";
			tbx_Ladder1.Size = new System.Drawing.Size(57, 21);
			tbx_Ladder1.TabIndex = 2;
			tbx_Ladder1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_Ladder1.TextChanged += new System.EventHandler(tbx_Ladder1_TextChanged);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(179, 29);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(35, 12);
			label1.TabIndex = 1;
			label1.Text = "m/min";
			label1.Click += new System.EventHandler(label1_Click);
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(179, 94);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(35, 12);
			label3.TabIndex = 1;
			label3.Text = "m/min";
			tbx_Ladder2.Location = new System.Drawing.Point(116, 90);
			tbx_Ladder2.Name = "tbx_Ladder2";
			tbx_Ladder2.Size = new System.Drawing.Size(57, 21);
			tbx_Ladder2.TabIndex = 2;
			tbx_Ladder2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_Ladder2.TextChanged += new System.EventHandler(tbx_Ladder2_TextChanged);
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(179, 166);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(35, 12);
			label5.TabIndex = 1;
			label5.Text = "m/min";
			tbx_Ladder3.Location = new System.Drawing.Point(116, 162);
			tbx_Ladder3.Name = "tbx_Ladder3";
			tbx_Ladder3.Size = new System.Drawing.Size(57, 21);
			tbx_Ladder3.TabIndex = 2;
			tbx_Ladder3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_Ladder3.TextChanged += new System.EventHandler(tbx_Ladder3_TextChanged);
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(179, 236);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(35, 12);
			label7.TabIndex = 1;
			label7.Text = "m/min";
			tbx_Ladder4.Location = new System.Drawing.Point(116, 232);
			tbx_Ladder4.Name = "tbx_Ladder4";
			tbx_Ladder4.Size = new System.Drawing.Size(57, 21);
			tbx_Ladder4.TabIndex = 2;
			tbx_Ladder4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_Ladder4.TextChanged += new System.EventHandler(tbx_Ladder4_TextChanged);
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(179, 305);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(35, 12);
			label9.TabIndex = 1;
			label9.Text = "m/min";
			tbx_Ladder5.Location = new System.Drawing.Point(116, 301);
			tbx_Ladder5.Name = "tbx_Ladder5";
			tbx_Ladder5.Size = new System.Drawing.Size(57, 21);
			tbx_Ladder5.TabIndex = 2;
			tbx_Ladder5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_Ladder5.TextChanged += new System.EventHandler(tbx_Ladder5_TextChanged);
			btn_Cancel.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			btn_Cancel.Location = new System.Drawing.Point(380, 372);
			btn_Cancel.Name = "btn_Cancel";
			btn_Cancel.Size = new System.Drawing.Size(86, 32);
			btn_Cancel.TabIndex = 27;
			btn_Cancel.Text = "取消";
			btn_Cancel.UseVisualStyleBackColor = true;
			btn_Cancel.Click += new System.EventHandler(btn_Cancel_Click);
			btn_Confirm.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			btn_Confirm.Location = new System.Drawing.Point(493, 372);
			btn_Confirm.Name = "btn_Confirm";
			btn_Confirm.Size = new System.Drawing.Size(86, 32);
			btn_Confirm.TabIndex = 26;
			btn_Confirm.Text = "确认";
			btn_Confirm.UseVisualStyleBackColor = true;
			btn_Confirm.Click += new System.EventHandler(btn_Confirm_Click);
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(9, 305);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(77, 12);
			label2.TabIndex = 31;
			label2.Text = "5.流水线速度";
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(9, 236);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(77, 12);
			label4.TabIndex = 32;
			label4.Text = "4.流水线速度";
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(9, 166);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(77, 12);
			label6.TabIndex = 30;
			label6.Text = "3.流水线速度";
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(9, 94);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(77, 12);
			label8.TabIndex = 28;
			label8.Text = "2.流水线速度";
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(9, 29);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(77, 12);
			label10.TabIndex = 29;
			label10.Text = "1.流水线速度";
			label_First.AutoSize = true;
			label_First.Location = new System.Drawing.Point(93, 29);
			label_First.Name = "label_First";
			label_First.Size = new System.Drawing.Size(17, 12);
			label_First.TabIndex = 1;
			label_First.Text = "0-";
			label_First.Click += new System.EventHandler(label1_Click);
			label_Second.AutoSize = true;
			label_Second.Location = new System.Drawing.Point(93, 94);
			label_Second.Name = "label_Second";
			label_Second.Size = new System.Drawing.Size(17, 12);
			label_Second.TabIndex = 1;
			label_Second.Text = "0-";
			label_Second.Click += new System.EventHandler(label1_Click);
			label_Third.AutoSize = true;
			label_Third.Location = new System.Drawing.Point(93, 166);
			label_Third.Name = "label_Third";
			label_Third.Size = new System.Drawing.Size(17, 12);
			label_Third.TabIndex = 1;
			label_Third.Text = "0-";
			label_Third.Click += new System.EventHandler(label1_Click);
			label_Fourth.AutoSize = true;
			label_Fourth.Location = new System.Drawing.Point(93, 236);
			label_Fourth.Name = "label_Fourth";
			label_Fourth.Size = new System.Drawing.Size(17, 12);
			label_Fourth.TabIndex = 1;
			label_Fourth.Text = "0-";
			label_Fourth.Click += new System.EventHandler(label1_Click);
			label_Fifth.AutoSize = true;
			label_Fifth.Location = new System.Drawing.Point(93, 305);
			label_Fifth.Name = "label_Fifth";
			label_Fifth.Size = new System.Drawing.Size(17, 12);
			label_Fifth.TabIndex = 1;
			label_Fifth.Text = "0-";
			label_Fifth.Click += new System.EventHandler(label1_Click);
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(224, 29);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(41, 12);
			label11.TabIndex = 1;
			label11.Text = "倍数：";
			label11.Click += new System.EventHandler(label1_Click);
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(224, 94);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(41, 12);
			label12.TabIndex = 1;
			label12.Text = "倍数：";
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(224, 166);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(41, 12);
			label13.TabIndex = 1;
			label13.Text = "倍数：";
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(224, 236);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(41, 12);
			label14.TabIndex = 1;
			label14.Text = "倍数：";
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(224, 305);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(41, 12);
			label15.TabIndex = 1;
			label15.Text = "倍数：";
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(9, 373);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(101, 12);
			label16.TabIndex = 1;
			label16.Text = "6.最低频率设置：";
			label16.Click += new System.EventHandler(label1_Click);
			tbx_MinFre.Location = new System.Drawing.Point(116, 368);
			tbx_MinFre.Name = "tbx_MinFre";
			tbx_MinFre.Size = new System.Drawing.Size(57, 21);
			tbx_MinFre.TabIndex = 2;
			tbx_MinFre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbx_MinFre.TextChanged += new System.EventHandler(tbx_Ladder5_TextChanged);
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(179, 373);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(23, 12);
			label17.TabIndex = 1;
			label17.Text = "kHz";
			ucTrackBar5.LabelText = 1.0;
			ucTrackBar5.Location = new System.Drawing.Point(261, 292);
			ucTrackBar5.MaxValue = 35.0;
			ucTrackBar5.MinValue = 5.0;
			ucTrackBar5.Name = "ucTrackBar5";
			ucTrackBar5.Size = new System.Drawing.Size(308, 51);
			ucTrackBar5.TabIndex = 0;
			ucTrackBar5.TrackValue = 20;
			ucTrackBar5.ValueChangeEvent = null;
			ucTrackBar4.LabelText = 1.0;
			ucTrackBar4.Location = new System.Drawing.Point(261, 223);
			ucTrackBar4.MaxValue = 35.0;
			ucTrackBar4.MinValue = 5.0;
			ucTrackBar4.Name = "ucTrackBar4";
			ucTrackBar4.Size = new System.Drawing.Size(308, 51);
			ucTrackBar4.TabIndex = 0;
			ucTrackBar4.TrackValue = 20;
			ucTrackBar4.ValueChangeEvent = null;
			ucTrackBar3.LabelText = 1.0;
			ucTrackBar3.Location = new System.Drawing.Point(261, 153);
			ucTrackBar3.MaxValue = 35.0;
			ucTrackBar3.MinValue = 5.0;
			ucTrackBar3.Name = "ucTrackBar3";
			ucTrackBar3.Size = new System.Drawing.Size(308, 51);
			ucTrackBar3.TabIndex = 0;
			ucTrackBar3.TrackValue = 20;
			ucTrackBar3.ValueChangeEvent = null;
			ucTrackBar2.LabelText = 1.0;
			ucTrackBar2.Location = new System.Drawing.Point(261, 81);
			ucTrackBar2.MaxValue = 35.0;
			ucTrackBar2.MinValue = 5.0;
			ucTrackBar2.Name = "ucTrackBar2";
			ucTrackBar2.Size = new System.Drawing.Size(308, 51);
			ucTrackBar2.TabIndex = 0;
			ucTrackBar2.TrackValue = 20;
			ucTrackBar2.ValueChangeEvent = null;
			ucTrackBar1.LabelText = 1.0;
			ucTrackBar1.Location = new System.Drawing.Point(261, 16);
			ucTrackBar1.MaxValue = 35.0;
			ucTrackBar1.MinValue = 5.0;
			ucTrackBar1.Name = "ucTrackBar1";
			ucTrackBar1.Size = new System.Drawing.Size(308, 51);
			ucTrackBar1.TabIndex = 0;
			ucTrackBar1.TrackValue = 20;
			ucTrackBar1.ValueChangeEvent = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(label2);
			base.Controls.Add(label4);
			base.Controls.Add(label6);
			base.Controls.Add(label8);
			base.Controls.Add(label10);
			base.Controls.Add(btn_Cancel);
			base.Controls.Add(btn_Confirm);
			base.Controls.Add(tbx_MinFre);
			base.Controls.Add(tbx_Ladder5);
			base.Controls.Add(tbx_Ladder4);
			base.Controls.Add(tbx_Ladder3);
			base.Controls.Add(tbx_Ladder2);
			base.Controls.Add(tbx_Ladder1);
			base.Controls.Add(label15);
			base.Controls.Add(label17);
			base.Controls.Add(label9);
			base.Controls.Add(label14);
			base.Controls.Add(label7);
			base.Controls.Add(label13);
			base.Controls.Add(label5);
			base.Controls.Add(label12);
			base.Controls.Add(label3);
			base.Controls.Add(ucTrackBar5);
			base.Controls.Add(ucTrackBar4);
			base.Controls.Add(ucTrackBar3);
			base.Controls.Add(label16);
			base.Controls.Add(ucTrackBar2);
			base.Controls.Add(label_Fifth);
			base.Controls.Add(label_Fourth);
			base.Controls.Add(label_Third);
			base.Controls.Add(label_Second);
			base.Controls.Add(label_First);
			base.Controls.Add(label11);
			base.Controls.Add(label1);
			base.Controls.Add(ucTrackBar1);
			base.Name = "UserControl_LadderParamSetting";
			base.Size = new System.Drawing.Size(582, 407);
			ResumeLayout(false);
			PerformLayout();
		}

		public UserControl_LadderParamSetting()
		{
			InitializeComponent();
			// param holds a default and xmlObj stays unset until InitParam runs, so pressing
			// Confirm before that ends in the error message.
			param = default(LadderParam);
		}

		public void InitParam(int iCard)
		{
			// iCardNum is kept so Confirm writes back to the same entry that was read here.
			iCardNum = iCard;
			param = FormClassParam.fcMarkClass[iCard].jmcLadderParam;
			// += appends, so calling InitParam again attaches each handler once more.
			ucTrackBar1.ValueChangeEvent += new EventHandler(FirstPowerEvent);
			ucTrackBar2.ValueChangeEvent += new EventHandler(SecondPowerEvent);
			ucTrackBar3.ValueChangeEvent += new EventHandler(ThirdPowerEvent);
			ucTrackBar4.ValueChangeEvent += new EventHandler(FourthPowerEvent);
			ucTrackBar5.ValueChangeEvent += new EventHandler(FifthPowerEvent);
			xmlObj = new XMLHelper(FormClassParam.fcMarkClass[iCard].jmcLPPath);
			UpdateUI();
		}

		private void UpdateUI()
		{
			// Values are shown with the current culture's ToString, and Confirm parses them back
			// with float.Parse under that same culture.
			tbx_Ladder1.Text = param.fFirstPipeS.ToString();
			tbx_Ladder2.Text = param.fSecondPipeS.ToString();
			tbx_Ladder3.Text = param.fThirdPipeS.ToString();
			tbx_Ladder4.Text = param.fFourthPipeS.ToString();
			tbx_Ladder5.Text = param.fFifthPipeS.ToString();
			// The track bar holds the multiplier times 20, so 1.0 shows as 20, the designer
			// default; Convert.ToInt32 rounds, so 1.23 gives 24.6 and becomes 25.
			ucTrackBar1.TrackValue = Convert.ToInt32(param.fFirstPowerM * 20f);
			ucTrackBar2.TrackValue = Convert.ToInt32(param.fSecondPowerM * 20f);
			ucTrackBar3.TrackValue = Convert.ToInt32(param.fThirdPowerM * 20f);
			ucTrackBar4.TrackValue = Convert.ToInt32(param.fFourthPowerM * 20f);
			ucTrackBar5.TrackValue = Convert.ToInt32(param.fFifthPowerM * 20f);
			tbx_MinFre.Text = param.fMinFre.ToString();
		}

		private void FirstPowerEvent(object sender, EventArgs e)
		{
		}

		private void SecondPowerEvent(object sender, EventArgs e)
		{
		}

		private void ThirdPowerEvent(object sender, EventArgs e)
		{
		}

		private void FourthPowerEvent(object sender, EventArgs e)
		{
		}

		private void FifthPowerEvent(object sender, EventArgs e)
		{
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			FormClose();
		}

		private void FormClose()
		{
			// Closes only when this control sits directly on a Form; inside any other container
			// the click does nothing.
			if (base.Parent is Form form)
			{
				form.Close();
			}
		}

		private void btn_Confirm_Click(object sender, EventArgs e)
		{
			try
			{
				// If any box fails to parse, every later step is skipped, including the save and
				// the hand-over to the card, and the user is told.
				param.fFirstPipeS = float.Parse(tbx_Ladder1.Text);
				param.fSecondPipeS = float.Parse(tbx_Ladder2.Text);
				param.fThirdPipeS = float.Parse(tbx_Ladder3.Text);
				param.fFourthPipeS = float.Parse(tbx_Ladder4.Text);
				param.fFifthPipeS = float.Parse(tbx_Ladder5.Text);
				// Multipliers come from each track bar's LabelText rather than from TrackValue, so
				// the factor of 20 used in UpdateUI is not undone here.
				param.fFirstPowerM = (float)ucTrackBar1.LabelText;
				param.fSecondPowerM = (float)ucTrackBar2.LabelText;
				param.fThirdPowerM = (float)ucTrackBar3.LabelText;
				param.fFourthPowerM = (float)ucTrackBar4.LabelText;
				param.fFifthPowerM = (float)ucTrackBar5.LabelText;
				param.fMinFre = float.Parse(tbx_MinFre.Text);
				// Refreshes the range labels as the TextChanged handlers do; label_First keeps its
				// designer text, 0-.
				label_Second.Text = tbx_Ladder1.Text + "-";
				label_Third.Text = tbx_Ladder2.Text + "-";
				label_Fourth.Text = tbx_Ladder3.Text + "-";
				label_Fifth.Text = tbx_Ladder4.Text + "-";
				// XML keys are taken by position from LadderParam's public fields, so the eleven
				// calls below need GetFields to list them in this same order: each step's speed,
				// then its multiplier, ending with the minimum frequency. Adding or moving a field
				// shifts every key.
				FieldInfo[] fields = typeof(LadderParam).GetFields();
				int i = 0;
				xmlObj.SetParam(fields[i++].Name, param.fFirstPipeS.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fFirstPowerM.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fSecondPipeS.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fSecondPowerM.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fThirdPipeS.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fThirdPowerM.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fFourthPipeS.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fFourthPowerM.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fFifthPipeS.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fFifthPowerM.ToString());
				xmlObj.SetParam(fields[i++].Name, param.fMinFre.ToString());
				xmlObj.Save();
				// The card's shared entry gets the edited values only after Save returns.
				FormClassParam.fcMarkClass[iCardNum].jmcLadderParam = param;
			}
			catch
			{
				MessageBox.Show("参数有误，保存失败！");
			}
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each step's range label starts at the previous step's speed, so a speed box refreshes
		/// the next step's label.
		/// </summary>
		private void tbx_Ladder1_TextChanged(object sender, EventArgs e)
		{
			label_Second.Text = tbx_Ladder1.Text + "-";
		}

		private void tbx_Ladder2_TextChanged(object sender, EventArgs e)
		{
			label_Third.Text = tbx_Ladder2.Text + "-";
		}

		private void tbx_Ladder3_TextChanged(object sender, EventArgs e)
		{
			label_Fourth.Text = tbx_Ladder3.Text + "-";
		}

		private void tbx_Ladder4_TextChanged(object sender, EventArgs e)
		{
			label_Fifth.Text = tbx_Ladder4.Text + "-";
		}

		/// <summary>
		/// tbx_MinFre is also wired here; the last step has no next label to refresh.
		/// </summary>
		private void tbx_Ladder5_TextChanged(object sender, EventArgs e)
		{
		}
	}
}
