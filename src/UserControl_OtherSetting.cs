/*
 * A settings page for one marking card. InitParam binds it to the card's shared parameter entry
 * and XML file, loads the values into the controls, and starts a background poll that shows the
 * card's coder address. Confirm copies the controls back into the parameters and writes them to
 * the file. Only after a successful save does it publish them to the shared entry and refresh the
 * track preview on worker threads. InitParam has to run before Confirm, because it is what sets
 * osXml and osParam. The laser panel's combo boxes are filled in the constructor from parallel
 * arrays and are kept on the same index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace 极耳切割
{
    public partial class UserControl_OtherSetting : UserControl
    {
        /// <summary>
        /// Index into FormClassParam.fcMarkClass. It is also read on every pass of the coder poll,
        /// so a later InitParam with another card redirects that poll.
        /// </summary>
        int iCardNum = 0;
        OtherSettingParam osParam;
        /// <summary>
        /// Filled only by the laser-panel handlers and handed to the card entry on Confirm.
        /// </summary>
        LaserTypeParam ltParam;
        XMLHelper osXml;

        /// <summary>
        /// Fixed laser tables whose arrays are parallel, so index i of each describes the same
        /// pulse width.
        /// </summary>
        LaserType hansLaser;
        Thread thCoderAddr;
        Thread thReplaceData;

        public UserControl_OtherSetting()
        {
            InitializeComponent();

            // The three combo boxes get the arrays in the same order, so one SelectedIndex lines
            // them up. For example, index 2 is 60 ns, 0.71 mj and 350 kHz. fFreMaxArr is not shown
            // in any control.
            hansLaser = new LaserType("HFM250W");
            hansLaser.iPulseWidthArr = new int[] { 20, 30, 60, 120, 160, 250 };
            hansLaser.fEnergyLimitArr = new float[] { 0.15f, 0.28f, 0.71f, 1.08f, 1.3f, 1.3f};
            hansLaser.fCenterFreArr = new float[] { 1700f, 900f, 350f, 230f, 190f, 190f };
            hansLaser.fFreMaxArr = new float[] { 3000f, 2000f, 1500f, 1500f, 1000f, 700f };
            cbx_PulseWidth.Items.AddRange(Array.ConvertAll(hansLaser.iPulseWidthArr, s => (object)s));
            cbx_EnergyLimit.Items.AddRange(Array.ConvertAll(hansLaser.fEnergyLimitArr, s => (object)s));
            cbx_CenterFre.Items.AddRange(Array.ConvertAll(hansLaser.fCenterFreArr, s => (object)s));

            cbx_LaserType.Items.Add("HFM250W");
            cbx_LaserType.SelectedIndex = 0;
            // This change from 0 fires numUD_SpotDiameter_ValueChanged, so ltParam.fSpotDiameter
            // starts at 50.
            numUD_SpotDiameter.Value = 50;
        }

        public void InitParam(int iCard)
        {
            iCardNum = iCard;
            osXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcOSPPath);
            osParam = FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam;

            UpdateUI();

            // Starts the poll only if none is running, so calling InitParam again does not stack
            // threads.
            if (thCoderAddr == null || !thCoderAddr.IsAlive)
            {
                thCoderAddr = new Thread(ReadCoderAddr);
                thCoderAddr.IsBackground = true;
                thCoderAddr.Start();
            }
        }

        /// <summary>
        /// Runs until the page is disposed. Invoke blocks this thread until the UI thread has
        /// applied the text, and the 1 ms sleep paces the loop.
        /// </summary>
        private void ReadCoderAddr()
        {
            int coderAddr1 = 0;
            int coderSpeed1 = 0;
            // The loop ends with the page.
            while (!this.IsDisposed)
            {
                PCI_Mark_DirectInstruction.TKPCI_GetCoderAddrAndSpeed(iCardNum, ref coderAddr1, ref coderSpeed1);
                try
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        tbx_CoderAddr.Text = coderAddr1.ToString();  
                    }
                    ));
                }
                catch (InvalidOperationException)
                {
                    // The page has no handle yet, or is being disposed: nothing to show now.
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Setting a numeric value fires its ValueChanged handler, which refreshes the speed
        /// labels. An index outside a combo's items, such as a pipeline direction other than 0 or
        /// 1, throws and is swallowed here, and the controls after it keep their previous values.
        /// </summary>
        private void UpdateUI()
        {
            // A value outside its control's Minimum/Maximum is shown at the nearest bound, so the
            // remaining controls are loaded too.
            try
            {
                //补偿参数
                numUD_Diameter.Value = FormClassParam.ValueInRange(numUD_Diameter, osParam.fDiameter);          //直径
                numUD_CoderPulse.Value = FormClassParam.ValueInRange(numUD_CoderPulse, osParam.fCoderPulse);      //编码器
                tbx_CoderRatio.Text = osParam.fCoderMul.ToString();         //比
                numUD_TheoryLen.Value = FormClassParam.ValueInRange(numUD_TheoryLen, osParam.fJPTheoryLen);      //理论
                numUD_RealityLen.Value = FormClassParam.ValueInRange(numUD_RealityLen, osParam.fJPRealityLen);    //实际

                //设备参数
                cbx_PipeLineDirection1.SelectedIndex = osParam.iPipelineDirection;                //流水线方向
                numUD_PipelineSpeedMax.Value = FormClassParam.ValueInRange(numUD_PipelineSpeedMax, osParam.fPipelineSpeedMax);      //流水线速度
                numUD_PipelineSpeedMin.Value = FormClassParam.ValueInRange(numUD_PipelineSpeedMin, osParam.fPipelineSpeedMin);      //流水线速度
                numUD_JiErCutSpeed.Value = FormClassParam.ValueInRange(numUD_JiErCutSpeed, osParam.fJiErCutSpeed);        //极耳速度
                numUD_BaseCutSpeed.Value = FormClassParam.ValueInRange(numUD_BaseCutSpeed, osParam.fBaseCutSpeed);          //基材速度

                //切入线切出线
                chBox_CutOver.Checked = osParam.bCutOverEnable;             //切入线开启
                numUD_CutOverLH.Value = FormClassParam.ValueInRange(numUD_CutOverLH, osParam.fCutOverLH);        //切入线高
                numUD_CutOverR.Value = FormClassParam.ValueInRange(numUD_CutOverR, osParam.fCutOverR);          //切入线R
                numUD_CutOverLDis.Value = FormClassParam.ValueInRange(numUD_CutOverLDis, osParam.fCutOverLDis);    //切入线平移距离
                numUD_CutOverAngle.Value = FormClassParam.ValueInRange(numUD_CutOverAngle, osParam.fCutOverAngle);  //切入线角度
                numUD_CutOverPower.Value = FormClassParam.ValueInRange(numUD_CutOverPower, osParam.fCutOverPower);  //切入线功率
                numUD_CutOverFre.Value = FormClassParam.ValueInRange(numUD_CutOverFre, osParam.fCutOverFre);      //切入线频率

                chBox_CutOut.Checked = osParam.bCutOutEnable;               //切出线开启
                numUD_CutOutLH.Value = FormClassParam.ValueInRange(numUD_CutOutLH, osParam.fCutOutLH);          //切出线高
                numUD_CutOutR.Value = FormClassParam.ValueInRange(numUD_CutOutR, osParam.fCutOutR);            //切出线R
                numUD_CutOutLDis.Value = FormClassParam.ValueInRange(numUD_CutOutLDis, osParam.fCutOutLDis);      //切出线平移距离
                numUD_CutOutAngle.Value = FormClassParam.ValueInRange(numUD_CutOutAngle, osParam.fCutOutAngle);    //切出线角度
                numUD_CutOutPower.Value = FormClassParam.ValueInRange(numUD_CutOutPower, osParam.fCutOutPower);    //切出线功率
                numUD_CutOutFre.Value = FormClassParam.ValueInRange(numUD_CutOutFre, osParam.fCutOutFre);        //切出线频率

                // Runs last because it fires cbx_PulseWidth_SelectedIndexChanged, which also
                // updates the energy, frequency and ltParam. An index outside 0–5 ends up in the
                // catch.
                cbx_PulseWidth.SelectedIndex = osParam.iPulseWidthIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button stays disabled until ButtonStatusChange sees the preview refresh finish, or
        /// until the catch re-enables it on failure.
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Confirm.Enabled = false;
                //补偿参数
                osParam.fDiameter = (float)numUD_Diameter.Value;
                osParam.fCoderPulse = (float)numUD_CoderPulse.Value;
                // A non-numeric ratio throws here. The catch says so and re-enables the button;
                // nothing is written to the file or handed to the card.
                osParam.fCoderMul = float.Parse(tbx_CoderRatio.Text);
                osParam.fJPTheoryLen = (float)numUD_TheoryLen.Value;
                osParam.fJPRealityLen = (float)numUD_RealityLen.Value;

                //设备参数
                osParam.iPipelineDirection = cbx_PipeLineDirection1.SelectedIndex;
                osParam.fPipelineSpeedMax = (float)numUD_PipelineSpeedMax.Value;
                osParam.fPipelineSpeedMin = (float)numUD_PipelineSpeedMin.Value;
                osParam.fJiErCutSpeed = (float)numUD_JiErCutSpeed.Value;
                osParam.fBaseCutSpeed = (float)numUD_BaseCutSpeed.Value;

                //切入线切出线
                osParam.bCutOverEnable = chBox_CutOver.Checked;
                osParam.fCutOverLH = (float)numUD_CutOverLH.Value;
                osParam.fCutOverR = (float)numUD_CutOverR.Value;
                osParam.fCutOverLDis = (float)numUD_CutOverLDis.Value;
                osParam.fCutOverAngle = (float)numUD_CutOverAngle.Value;
                osParam.fCutOverPower = (float)numUD_CutOverPower.Value;
                osParam.fCutOverFre = (float)numUD_CutOverFre.Value;

                osParam.bCutOutEnable = chBox_CutOut.Checked;
                osParam.fCutOutLH = (float)numUD_CutOutLH.Value;
                osParam.fCutOutR = (float)numUD_CutOutR.Value;
                osParam.fCutOutLDis = (float)numUD_CutOutLDis.Value;
                osParam.fCutOutAngle = (float)numUD_CutOutAngle.Value;
                osParam.fCutOutPower = (float)numUD_CutOutPower.Value;
                osParam.fCutOutFre = (float)numUD_CutOutFre.Value;

                osParam.iPulseWidthIndex = cbx_PulseWidth.SelectedIndex;

                // Each value is paired with the next field name in the order GetFields returns
                // them. The 25 writes below must follow that order exactly, so fields[0] names
                // fDiameter. Adding or reordering fields in OtherSettingParam shifts every name
                // after the change, and having fewer than 25 fields throws into the catch.
                FieldInfo[] fields = typeof(OtherSettingParam).GetFields();
                int i = 0;
                osXml.SetParam(fields[i++].Name, osParam.fDiameter.ToString());         //直径
                osXml.SetParam(fields[i++].Name, osParam.fCoderPulse.ToString());        //编码器
                osXml.SetParam(fields[i++].Name, osParam.fCoderMul.ToString());          //比
                osXml.SetParam(fields[i++].Name, osParam.fJPTheoryLen.ToString());       //理论
                osXml.SetParam(fields[i++].Name, osParam.fJPRealityLen.ToString());     //实际

                //设备参数
                osXml.SetParam(fields[i++].Name, osParam.iPipelineDirection.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fPipelineSpeedMax.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fPipelineSpeedMin.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fJiErCutSpeed.ToString());      //极耳速度
                osXml.SetParam(fields[i++].Name, osParam.fBaseCutSpeed.ToString());         //基材速度

                //切入线切出线
                osXml.SetParam(fields[i++].Name, osParam.bCutOverEnable.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverLH.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverR.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverLDis.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverAngle.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverPower.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOverFre.ToString());

                osXml.SetParam(fields[i++].Name, osParam.bCutOutEnable.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutLH.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutR.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutLDis.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutAngle.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutPower.ToString());
                osXml.SetParam(fields[i++].Name, osParam.fCutOutFre.ToString());

                osXml.SetParam(fields[i++].Name, osParam.iPulseWidthIndex.ToString());

                // A file that cannot be written is reported like a wrong entry, and the card keeps
                // its settings.
                if (osXml.Save() < 0)
                {
                    throw new System.IO.IOException(FormClassParam.fcMarkClass[iCardNum].jmcOSPPath);
                }

                // Published only after Save succeeds, so other pages never see values that failed
                // to persist.
                FormClassParam.fcMarkClass[iCardNum].jmcLaserTypeParam = ltParam;
                FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam = osParam;
                FormClassParam.fcMainForm.UpdateUserControl();

                // The preview re-initialisation runs off the UI thread. ButtonStatusChange polls
                // for its end on a second background thread.
                thReplaceData = new Thread(ReplaceData);
                thReplaceData.IsBackground = true;
                thReplaceData.Start();
                Thread thBtnStatus = new Thread(ButtonStatusChange);
                thBtnStatus.IsBackground = true;
                thBtnStatus.Start();
            }
            catch
            { 
                MessageBox.Show("参数有误或文件无法保存，保存失败！");
                btn_Confirm.Enabled = true;
            }
        }

        /// <summary>
        /// Checks every 50 ms whether the refresh thread is still alive, then re-enables Confirm
        /// through Invoke on the UI thread.
        /// </summary>
        private void ButtonStatusChange()
        {
            while (thReplaceData != null && thReplaceData.IsAlive)
            {
                Thread.Sleep(50);
            }
            this.Invoke(new EventHandler(delegate
            {
                btn_Confirm.Enabled = true;
            }
            ));
        }

        /// <summary>
        /// With no preview for this card there is nothing to refresh, and the thread ends at once.
        /// </summary>
        private void ReplaceData()
        {
            if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            { 
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum,true); 
            }
        }

        private void cbx_PulseWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both other combo boxes take the pulse-width index, so their Text matches the same
            // table row. Index 1 gives 30, 0.28 and 900.
            cbx_CenterFre.SelectedIndex = cbx_EnergyLimit.SelectedIndex = cbx_PulseWidth.SelectedIndex;
            ltParam.iPulseWidth = int.Parse(cbx_PulseWidth.Text);
            ltParam.fEnergyLimit = float.Parse(cbx_EnergyLimit.Text);
            ltParam.fCenterFre = float.Parse(cbx_CenterFre.Text);
        }

        private void btn_CalMul_Click(object sender, EventArgs e)
        {
            // ratio = pulses × 4 / (π × diameter). With the defaults 40000 and 50, this is 160000
            // / 157.0796 = 1018.5916. A diameter of 0 makes the decimal division throw.
            tbx_CoderRatio.Text = (numUD_CoderPulse.Value * 4 / (numUD_Diameter.Value * (decimal)Math.PI)).ToString("f4");
        }

        private void cbx_LaserType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numUD_SpotDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Reaches the card entry only when Confirm is pressed.
            ltParam.fSpotDiameter = (float)numUD_SpotDiameter.Value;
        }

        private void btn_AdvancedSetting_Click(object sender, EventArgs e)
        {
            // Modal: this page waits until the advanced form closes.
            AdvancedSettingForm1 asForm = new AdvancedSettingForm1(iCardNum);
            asForm.ShowDialog();
        }

        private void cbx_PipeLineDirection1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numUD_JiErCutSpeed_ValueChanged(object sender, EventArgs e)
        {
            // mm/s ÷ 1000 × 60 gives m/min, so 500 mm/s shows as "30.0m/min". The designer text
            // "mm/s" is replaced.
            label_JESpeed.Text = (numUD_JiErCutSpeed.Value / 1000 * 60).ToString("f1") + "m/min";
        }

        private void numUD_BaseCutSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Same conversion as the tab speed, applied to the base-material speed.
            label_JCSpeed.Text = (numUD_BaseCutSpeed.Value / 1000 * 60).ToString("f1") + "m/min";
        }

        private void numUD_CutOverLDis_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
