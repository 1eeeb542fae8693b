/*
 * Shows and edits the per-segment cutting settings for the card selected by iCardNum, and keeps
 * three stores in step: the pfParam and psParam fields, the cp* CutParam fields, and listCutParam.
 * The nine *ParamShow methods turn a CutParam into label text and file it into a fixed slot of
 * listCutParam; four of them also refresh the shared fHLimit and work out a remaining height. Each
 * ValueChanged handler clamps its input to a maximum held in the segment's current CutParam,
 * stores the value, rebuilds that CutParam through DataConversion, and shows it again. Speed
 * handlers also copy the whole psParam into FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed.
 * fHLimit is only refreshed inside LJ, LB, RJ and RB show calls, so code that reads it elsewhere
 * sees the value from the last such call.
 */
using System;
using System.Windows.Forms;


namespace 极耳切割
{
    //用于选择按功率跟随跳转到各频段的设置类

    public partial class UserControl_PowerFollowSetting : UserControl
    {
        #region 各类参数显示函数
        /// <summary>
        /// 切左极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void LJParamShow( CutParam param )
        {
            // Refreshes the shared fHLimit from the size entry at iBeginSection for this card.
            // numUD_RJH_ValueChanged reads fHLimit without refreshing it, so it relies on a show
            // method like this one having run first.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            label_LJOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_LJEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_LJSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_LJFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            // Below the centre frequency, the watt value is scaled down in proportion to fFre; at
            // or above it, the full percentage of iLaserPower is used. Example: fFre 50,
            // fCenterFre 100, fPower 80, iLaserPower 200 gives 50/100*80*200/100 = 80, shown as
            // "P:80W(80%)"; with fFre 120 it would be 80*200/100 = 160. The (int) cast drops any
            // fraction rather than rounding.
            if ( param.fFre < ltParam.fCenterFre )
                label_LJPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_LJPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            // Speed is printed with default formatting, so it shows as many decimals as the float
            // holds; LL uses "f0" instead.
            label_LJSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            // The height left for this segment is the limit minus the other segment's height,
            // rounded to one decimal. Example: fHLimit 30 and fLBHeight 12.34 give 17.66, which
            // becomes 17.7. The result is written to cpLJ, not to param.
            cpLJ.fHeight = (float)Math.Round(fHLimit - pfParam.fLBHeight, 1);
            // Unlike LB, RJ and RB, this height label uses default formatting rather than "f1".
            label_LJHLimit.Text = "H:" + cpLJ.fHeight.ToString() + "mm";
            // Each show method owns one fixed slot: LJ 1, LS 2, LB 3, LL 4, MH 5, RJ 6, RS 7, RB
            // 8, RL 9. The list must already hold at least ten entries, or this assignment throws.
            listCutParam[1] = param;
        }

        /// <summary>
        /// 切左上极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void LSParamShow( CutParam param )
        {
            // LS has no height label and does not touch fHLimit; apart from that it formats its
            // labels the same way as LJ.
            label_LSOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_LSEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_LSSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_LSFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_LSPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_LSPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_LSSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            // Slot 2 belongs to LS.
            listCutParam[2] = param;
        }

        /// <summary>
        /// 切左下极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void LBParamShow( CutParam param )
        {
            // Refreshes fHLimit again, so whichever of LJ, LB, RJ or RB was shown last decides the
            // value other code will see.
            fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
            label_LBOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_LBEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_LBSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_LBFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_LBPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_LBPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_LBSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            // Mirrors the LJ case: LB's remaining height is the limit minus the LJ height stored
            // in pfParam. The two heights therefore limit each other.
            cpLB.fHeight = (float)Math.Round(fHLimit - pfParam.fLJHeight, 1);
            label_LBHLimit.Text = "H:" + cpLB.fHeight.ToString("f1") + "mm";
            listCutParam[3] = param;
        }

        /// <summary>
        /// 切左极耳二分频参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void LLParamShow( CutParam param )
        {
            // LL formats its labels like LS, with no height or fHLimit work.
            label_LLOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_LLEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_LLSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_LLFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_LLPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                    + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_LLPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            // The "f0" format rounds the speed to a whole number for display only; the value
            // stored in param keeps its fraction.
            label_LLSpeed.Text = "V:" + param.fSpeed.ToString("f0") + "mm/s";
            listCutParam[4] = param;
        }

        /// <summary>
        /// MH段参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void MHParamShow( CutParam param )
        {
            // MH follows the same label pattern as LS and LL.
            label_MHOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_MHEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_MHSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_MHFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_MHPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                    + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_MHPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_MHSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            listCutParam[5] = param;
        }

        /// <summary>
        /// 切右极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void RJParamShow( CutParam param )
        {
			// Refreshes fHLimit before the RJ height is worked out below, so that height uses the
			// current size entry.
			fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
			label_RJOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_RJEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_RJSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_RJFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if (param.fFre < ltParam.fCenterFre)
                label_RJPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_RJPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
			label_RJSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
			// RJ's remaining height is fHLimit minus the RB height. numUD_RJH_ValueChanged uses
			// this value as the upper bound for the RJ height input.
			cpRJ.fHeight = (float)Math.Round(fHLimit - pfParam.fRBHeight, 1);
			label_RJHLimit.Text = "H:" + cpRJ.fHeight.ToString("f1") + "mm";
			listCutParam[6] = param;
		}

        /// <summary>
        /// 切右上极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void RSParamShow( CutParam param )
        {
            // RS formats its labels the same way, with no height work.
            label_RSOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_RSEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_RSSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_RSFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if (param.fFre < ltParam.fCenterFre)
                label_RSPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_RSPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_RSSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            listCutParam[7] = param;
        }

        /// <summary>
        /// 切右下极耳参数显示相关
        /// </summary>
        /// <param name="param"></param>
        private void RBParamShow( CutParam param )
        {
			// Refreshes fHLimit for the RB height calculation below.
			fHLimit = FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams[FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2.iBeginSection].fJierHeight;
			label_RBOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_RBEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_RBSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_RBFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_RBPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                     + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_RBPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_RBSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            // RB's remaining height is fHLimit minus the RJ height. This is the value
            // numUD_RJH_ValueChanged recomputes right before it calls this method.
            cpRB.fHeight = (float)Math.Round(fHLimit - pfParam.fRJHeight, 1);
            label_RBHLimit.Text = "H:" + cpRB.fHeight.ToString("f1") + "mm";
            listCutParam[8] = param;
        }

        /// <summary>
        /// 切右极耳二分频参数显示相关2015-4-8
        /// </summary>
        /// <param name="param"></param>
        private void RLParamShow( CutParam param )
        {
            // RL formats its labels like LL and fills the last slot, 9.
            label_RLOverlapLimit.Text = "O:" + param.fOverlapMax.ToString() + "%";
            label_RLEnergyLimit.Text = "E:" + param.fEnergyMax.ToString() + "mj";
            label_RLSpeedMLimit.Text = "S:" + param.fSpeedMMax.ToString() + "M";
            label_RLFre.Text = "F:" + param.fFre.ToString("f0") + "kHZ";
            if ( param.fFre < ltParam.fCenterFre )
                label_RLPower.Text = "P:" + ((int)(param.fFre / ltParam.fCenterFre * param.fPower * iLaserPower / 100f)).ToString()
                    + "W(" + param.fPower.ToString("f0") + "%)";
            else
                label_RLPower.Text = "P:" + ((int)(param.fPower * iLaserPower / 100f)).ToString() + "W(" + param.fPower.ToString("f0") + "%)";
            label_RLSpeed.Text = "V:" + param.fSpeed.ToString() + "mm/s";
            listCutParam[9] = param;
        }
        #endregion
        #region 各类接口数据转换函数
        private void chbx_TJCutEnable_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void numUD_TJOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Caps the entry at the overlap maximum held in the current cpTJ. In WinForms, setting
            // Value to a different number raises ValueChanged again, so this handler runs once
            // more with the capped value before the outer call goes on with that same value.
            if (numUD_TJOverlap.Value > (decimal)cpTJ.fOverlapMax)
                numUD_TJOverlap.Value = (decimal)cpTJ.fOverlapMax;
            // The value must be stored in pfParam before DataConversion runs, because
            // DataConversion is fed from pfParam and psParam, not from the control.
            pfParam.fTJOverlap = (float)numUD_TJOverlap.Value;
            // Rebuilding cpTJ also refreshes the maximums that the next edit will be clamped
            // against.
            cpTJ = DataConversion(pfParam.fTJOverlap, pfParam.fTJEnergy, psParam.fTJSpeed);
            TJParamShow(cpTJ);
        }
        private void numUD_TJEnergy_ValueChanged(object sender, EventArgs e)
        {
            // Here the comparison is done in float rather than decimal; the clamp works the same
            // way as in the overlap handler.
            if ((float)numUD_TJEnergy.Value > cpTJ.fEnergyMax)
                numUD_TJEnergy.Value = (decimal)cpTJ.fEnergyMax;
            pfParam.fTJEnergy = (float)numUD_TJEnergy.Value;
            cpTJ = DataConversion(pfParam.fTJOverlap, pfParam.fTJEnergy, psParam.fTJSpeed);
            TJParamShow(cpTJ);
        }
        private void numUD_TJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if ((float)numUD_TJSpeedM.Value > cpTJ.fSpeedMMax)
                numUD_TJSpeedM.Value = (decimal)cpTJ.fSpeedMMax;
            // The spin box holds a multiplier, not a speed: the stored speed is fJiErCutSpeed
            // times the entry. Example: base 200 and entry 1.5 give a stored speed of 300.
            psParam.fTJSpeed = osParam.fJiErCutSpeed * (float)numUD_TJSpeedM.Value;
            cpTJ = DataConversion(pfParam.fTJOverlap, pfParam.fTJEnergy, psParam.fTJSpeed);
            TJParamShow(cpTJ);
            // Only speed edits copy psParam back to the card's jmcPartSpeed; overlap and energy
            // edits change pfParam only.
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }
        private void numUD_LJOverlap_ValueChanged(object sender, EventArgs e)
        {
            // The LJ handlers follow the TJ pattern: clamp to the cpLJ maximum, store in pfParam
            // or psParam, rebuild cpLJ, then show it.
            if (numUD_LJOverlap.Value > (decimal)cpLJ.fOverlapMax)
                numUD_LJOverlap.Value = (decimal)cpLJ.fOverlapMax;
            pfParam.fLJOverlap = (float)numUD_LJOverlap.Value;
            cpLJ = DataConversion(pfParam.fLJOverlap, pfParam.fLJEnergy, psParam.fLJSpeed);
            LJParamShow(cpLJ);
        }
        private void numUD_LJEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJEnergy.Value > (decimal)cpLJ.fEnergyMax)
                numUD_LJEnergy.Value = (decimal)cpLJ.fEnergyMax;
            pfParam.fLJEnergy = (float)numUD_LJEnergy.Value;
            cpLJ = DataConversion(pfParam.fLJOverlap, pfParam.fLJEnergy, psParam.fLJSpeed);
            LJParamShow(cpLJ);
        }
        private void numUD_LJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LJSpeedM.Value > (decimal)cpLJ.fSpeedMMax)
                numUD_LJSpeedM.Value = (decimal)cpLJ.fSpeedMMax;
            // Uses the same fJiErCutSpeed base as TJ.
            psParam.fLJSpeed = osParam.fJiErCutSpeed * (float)numUD_LJSpeedM.Value;
            cpLJ = DataConversion(pfParam.fLJOverlap, pfParam.fLJEnergy, psParam.fLJSpeed);
            LJParamShow(cpLJ);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }
        private void numUD_LSOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSOverlap.Value > (decimal)cpLS.fOverlapMax)
                numUD_LSOverlap.Value = (decimal)cpLS.fOverlapMax;
            pfParam.fLSOverlap = (float)numUD_LSOverlap.Value;
            cpLS = DataConversion(pfParam.fLSOverlap, pfParam.fLSEnergy, psParam.fLSSpeed);
            LSParamShow(cpLS);
        }
        private void numUD_LSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSEnergy.Value > (decimal)cpLS.fEnergyMax)
                numUD_LSEnergy.Value = (decimal)cpLS.fEnergyMax;
            pfParam.fLSEnergy = (float)numUD_LSEnergy.Value;
            cpLS = DataConversion(pfParam.fLSOverlap, pfParam.fLSEnergy, psParam.fLSSpeed);
            LSParamShow(cpLS);
        }
        private void numUD_LSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LSSpeedM.Value > (decimal)cpLS.fSpeedMMax)
                numUD_LSSpeedM.Value = (decimal)cpLS.fSpeedMMax;
            // LS speed uses the fJiErCutSpeed base, like LJ.
            psParam.fLSSpeed = osParam.fJiErCutSpeed * (float)numUD_LSSpeedM.Value;
            cpLS = DataConversion(pfParam.fLSOverlap, pfParam.fLSEnergy, psParam.fLSSpeed);
            LSParamShow(cpLS);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }
        private void numUD_LBOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBOverlap.Value > (decimal)cpLB.fOverlapMax)
                numUD_LBOverlap.Value = (decimal)cpLB.fOverlapMax;
            pfParam.fLBOverlap = (float)numUD_LBOverlap.Value;
            cpLB = DataConversion(pfParam.fLBOverlap, pfParam.fLBEnergy, psParam.fLBSpeed);
            LBParamShow(cpLB);
        }
        private void numUD_LBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBEnergy.Value > (decimal)cpLB.fEnergyMax)
                numUD_LBEnergy.Value = (decimal)cpLB.fEnergyMax;
            pfParam.fLBEnergy = (float)numUD_LBEnergy.Value;
            cpLB = DataConversion(pfParam.fLBOverlap, pfParam.fLBEnergy, psParam.fLBSpeed);
            LBParamShow(cpLB);
        }
        private void numUD_LBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LBSpeedM.Value > (decimal)cpLB.fSpeedMMax)
                numUD_LBSpeedM.Value = (decimal)cpLB.fSpeedMMax;
            // LB speed is scaled from fBaseCutSpeed rather than fJiErCutSpeed; MH does the same.
            psParam.fLBSpeed = osParam.fBaseCutSpeed * (float)numUD_LBSpeedM.Value;
            cpLB = DataConversion(pfParam.fLBOverlap, pfParam.fLBEnergy, psParam.fLBSpeed);
            LBParamShow(cpLB);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }
        private void numUD_LLOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLOverlap.Value > (decimal)cpLL.fOverlapMax)
                numUD_LLOverlap.Value = (decimal)cpLL.fOverlapMax;
            pfParam.fLLOverlap = (float)numUD_LLOverlap.Value;
            cpLL = DataConversion(pfParam.fLLOverlap, pfParam.fLLEnergy, psParam.fLLSpeed);
            LLParamShow(cpLL);
        }
        private void numUD_LLEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLEnergy.Value > (decimal)cpLL.fEnergyMax)
                numUD_LLEnergy.Value = (decimal)cpLL.fEnergyMax;
            pfParam.fLLEnergy = (float)numUD_LLEnergy.Value;
            cpLL = DataConversion(pfParam.fLLOverlap, pfParam.fLLEnergy, psParam.fLLSpeed);
            LLParamShow(cpLL);
        }
        private void numUD_LLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_LLSpeedM.Value > (decimal)cpLL.fSpeedMMax)
                numUD_LLSpeedM.Value = (decimal)cpLL.fSpeedMMax;
            // LL speed comes from the pipeline maximum, treated as a per-minute figure and turned
            // into a per-second one: entry times fPipelineSpeedMax times 1000 divided by 60.
            // Example: entry 1.5 and fPipelineSpeedMax 60 give 1.5*60*1000/60 = 1500.
            psParam.fLLSpeed = (float)numUD_LLSpeedM.Value * osParam.fPipelineSpeedMax * 1000f / 60f;
            cpLL = DataConversion(pfParam.fLLOverlap, pfParam.fLLEnergy, psParam.fLLSpeed);
            LLParamShow(cpLL);
            // The whole psParam is copied again here, so the card's jmcPartSpeed picks up every
            // segment speed stored so far, not only LL's.
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }
        private void numUD_MHOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHOverlap.Value > (decimal)cpMH.fOverlapMax)
                numUD_MHOverlap.Value = (decimal)cpMH.fOverlapMax;
            pfParam.fMHOverlap = (float)numUD_MHOverlap.Value;
            cpMH = DataConversion(pfParam.fMHOverlap, pfParam.fMHEnergy, psParam.fMHSpeed);
            MHParamShow(cpMH);
        }
        private void numUD_MHEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHEnergy.Value > (decimal)cpMH.fEnergyMax)
                numUD_MHEnergy.Value = (decimal)cpMH.fEnergyMax;
            pfParam.fMHEnergy = (float)numUD_MHEnergy.Value;
            cpMH = DataConversion(pfParam.fMHOverlap, pfParam.fMHEnergy, psParam.fMHSpeed);
            MHParamShow(cpMH);
        }
        private void numUD_MHSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_MHSpeedM.Value > (decimal)cpMH.fSpeedMMax)
                numUD_MHSpeedM.Value = (decimal)cpMH.fSpeedMMax;
            // MH uses the fBaseCutSpeed base, like LB.
            psParam.fMHSpeed = osParam.fBaseCutSpeed * (float)numUD_MHSpeedM.Value;
            cpMH = DataConversion(pfParam.fMHOverlap, pfParam.fMHEnergy, psParam.fMHSpeed);
            MHParamShow(cpMH);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }

        private void chbx_RJDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, this one box disables the overlap, energy and speed inputs of all four
            // right-side segments: RJ, RS, RB and RL. The RS and RB checkboxes each affect only
            // their own segment.
            numUD_RJOverlap.Enabled = numUD_RJEnergy.Enabled = numUD_RJSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = !chbx_RJDefaultEn.Checked;
            numUD_RLOverlap.Enabled = numUD_RLEnergy.Enabled = numUD_RLSpeedM.Enabled = !chbx_RJDefaultEn.Checked;

            // The flag stores the box's checked state as it is; here checked means the inputs are
            // disabled.
            pfParam.bRJEnable = chbx_RJDefaultEn.Checked;
        }

        /// <summary>
        /// The RJ handlers follow the same clamp, store, rebuild and show order as the others.
        /// </summary>
        private void numUD_RJOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJOverlap.Value > (decimal)cpRJ.fOverlapMax)
                numUD_RJOverlap.Value = (decimal)cpRJ.fOverlapMax;
            pfParam.fRJOverlap = (float)numUD_RJOverlap.Value;
            cpRJ = DataConversion(pfParam.fRJOverlap, pfParam.fRJEnergy, psParam.fRJSpeed);
            RJParamShow(cpRJ);
        }
        private void numUD_RJEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJEnergy.Value > (decimal)cpRJ.fEnergyMax)
                numUD_RJEnergy.Value = (decimal)cpRJ.fEnergyMax;
            pfParam.fRJEnergy = (float)numUD_RJEnergy.Value;
            cpRJ = DataConversion(pfParam.fRJOverlap, pfParam.fRJEnergy, psParam.fRJSpeed);
            RJParamShow(cpRJ);
        }
        private void numUD_RJSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RJSpeedM.Value > (decimal)cpRJ.fSpeedMMax)
                numUD_RJSpeedM.Value = (decimal)cpRJ.fSpeedMMax;
            // RJ speed uses the fJiErCutSpeed base.
            psParam.fRJSpeed = osParam.fJiErCutSpeed * (float)numUD_RJSpeedM.Value;
            cpRJ = DataConversion(pfParam.fRJOverlap, pfParam.fRJEnergy, psParam.fRJSpeed);
            RJParamShow(cpRJ);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }

        private void numUD_RJH_ValueChanged(object sender, EventArgs e)
        {
            // The RJ height is capped at cpRJ.fHeight, which RJParamShow set to fHLimit minus the
            // RB height, so RJ and RB together cannot go above fHLimit.
            if (numUD_RJH.Value > (decimal)cpRJ.fHeight)
                numUD_RJH.Value = (decimal)cpRJ.fHeight;
            pfParam.fRJHeight = (float)numUD_RJH.Value;

            // Recomputes RB's remaining height from the new RJ height. RBParamShow then refreshes
            // fHLimit and works out the same value again.
            cpRB.fHeight = (float)Math.Round(fHLimit - pfParam.fRJHeight, 1);
            RBParamShow(cpRB); //比如切上极耳后会变更下极耳位置

            // The RS height shows whatever fHLimit leaves after RJ and RB. Example: fHLimit 30, RJ
            // 10 and RB 12 give 8.0. If the result falls outside the control's Minimum or Maximum,
            // setting Value throws ArgumentOutOfRangeException.
            numUD_RSH.Value = (decimal)Math.Round(fHLimit - pfParam.fRJHeight - pfParam.fRBHeight, 1);
        }

        private void chbx_RSDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Only the RS inputs are toggled here; the RS height box is not included.
            numUD_RSOverlap.Enabled = numUD_RSEnergy.Enabled = numUD_RSSpeedM.Enabled = !chbx_RSDefaultEn.Checked;
            pfParam.bRSEnable = chbx_RSDefaultEn.Checked;
        }

        private void numUD_RSOverlap_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSOverlap.Value > (decimal)cpRS.fOverlapMax)
                numUD_RSOverlap.Value = (decimal)cpRS.fOverlapMax;
            pfParam.fRSOverlap = (float)numUD_RSOverlap.Value;
            cpRS = DataConversion(pfParam.fRSOverlap, pfParam.fRSEnergy, psParam.fRSSpeed);
            RSParamShow(cpRS);
        }
        private void numUD_RSEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSEnergy.Value > (decimal)cpRS.fEnergyMax)
                numUD_RSEnergy.Value = (decimal)cpRS.fEnergyMax;
            pfParam.fRSEnergy = (float)numUD_RSEnergy.Value;
            cpRS = DataConversion(pfParam.fRSOverlap, pfParam.fRSEnergy, psParam.fRSSpeed);
            RSParamShow(cpRS);
        }
        private void numUD_RSSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RSSpeedM.Value > (decimal)cpRS.fSpeedMMax)
                numUD_RSSpeedM.Value = (decimal)cpRS.fSpeedMMax;
            // RS speed uses the fJiErCutSpeed base, and psParam is then copied to the card the
            // same way as for the other segments.
            psParam.fRSSpeed = osParam.fJiErCutSpeed * (float)numUD_RSSpeedM.Value;
            cpRS = DataConversion(pfParam.fRSOverlap, pfParam.fRSEnergy, psParam.fRSSpeed);
            RSParamShow(cpRS);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;//保存分段速度信息
        }

        private void numUD_RSH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chbx_RBDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the RS box, this one also toggles the RB height input numUD_RBH.
            numUD_RBOverlap.Enabled = numUD_RBEnergy.Enabled = numUD_RBSpeedM.Enabled = numUD_RBH.Enabled = !chbx_RBDefaultEn.Checked;
            pfParam.bRBEnable = chbx_RBDefaultEn.Checked;
        }

        private void numUD_RBOverlap_ValueChanged(object sender, EventArgs e)
        {
            // RB overlap and energy edits clamp against cpRB. cpRB.fHeight is recomputed by each
            // RBParamShow call, so these edits keep RB's height in step with the current RJ
            // height.
            if (numUD_RBOverlap.Value > (decimal)cpRB.fOverlapMax)
                numUD_RBOverlap.Value = (decimal)cpRB.fOverlapMax;
            pfParam.fRBOverlap = (float)numUD_RBOverlap.Value;
            cpRB = DataConversion(pfParam.fRBOverlap, pfParam.fRBEnergy, psParam.fRBSpeed);
            RBParamShow(cpRB);
        }
        /// <summary>
        /// Like the overlap handler, an energy edit changes only pfParam and the display; the
        /// card's jmcPartSpeed is not updated.
        /// </summary>
        private void numUD_RBEnergy_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RBEnergy.Value > (decimal)cpRB.fEnergyMax)
                numUD_RBEnergy.Value = (decimal)cpRB.fEnergyMax;
            pfParam.fRBEnergy = (float)numUD_RBEnergy.Value;
            cpRB = DataConversion(pfParam.fRBOverlap, pfParam.fRBEnergy, psParam.fRBSpeed);
            RBParamShow(cpRB);
        }
        #endregion
    }
}
