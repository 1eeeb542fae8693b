/*
 * Handles edits to the speed, overlap, energy and height spin boxes. Each edit writes the new
 * value into the shared pfParam or psParam structures and reruns DataConversion, so the matching
 * cp* limits and displays follow it. numUD_LJH and numUD_LBH cap each other against fHLimit, and
 * the height left over goes into the straight-section box. Speed edits also store psParam back
 * into FormClassParam.fcMarkClass[iCardNum]. A sync button copies this card's power-follow
 * parameters to the other card and writes them to that card's XML file, and arrow or Enter keys on
 * the spin boxes are routed to numUDMouseWheel.
 */
using System;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        #region 尺寸调节
        private void numUD_RBSpeedM_ValueChanged(object sender, EventArgs e)
        {
            // Assigning Value raises ValueChanged again, so a too-large entry reruns this handler
            // once with the value capped at cpRB.fSpeedMMax.
            if (numUD_RBSpeedM.Value > (decimal)cpRB.fSpeedMMax)
            {
                numUD_RBSpeedM.Value = (decimal)cpRB.fSpeedMMax;
            }

            // The RB speed is a multiple of osParam.fBaseCutSpeed; for example, a multiplier of 2
            // with a base of 500 gives 1000.
            psParam.fRBSpeed = osParam.fBaseCutSpeed * (float)numUD_RBSpeedM.Value;
            // The limits are recomputed with the new speed before psParam is published to the
            // card, so the shown figures match what is stored.
            cpRB = DataConversion(pfParam.fRBOverlap, pfParam.fRBEnergy, psParam.fRBSpeed);
            RBParamShow(cpRB);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;
        }

        private void chbx_RLDefaultEn_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked, the three RL inputs are locked and pfParam.bRLEnable
            // records the checked state.
            numUD_RLSpeedM.Enabled = numUD_RLEnergy.Enabled = numUD_RLOverlap.Enabled = !chbx_RLDefaultEn.Checked;
            pfParam.bRLEnable = chbx_RLDefaultEn.Checked;
        }

        private void numUD_RLOverlap_ValueChanged(object sender, EventArgs e)
        {
            // A value above cpRL.fOverlapMax snaps back to it, and the reassignment re-enters this
            // handler with the capped value.
            if (numUD_RLOverlap.Value > (decimal)cpRL.fOverlapMax)
            {
                numUD_RLOverlap.Value = (decimal)cpRL.fOverlapMax;
            }

            pfParam.fRLOverlap = (float)numUD_RLOverlap.Value;
            cpRL = DataConversion(pfParam.fRLOverlap, pfParam.fRLEnergy, psParam.fRLSpeed);
            RLParamShow(cpRL);
        }

        private void numUD_RLEnergy_ValueChanged(object sender, EventArgs e)
        {
            // The same capping applies to energy, against cpRL.fEnergyMax.
            if (numUD_RLEnergy.Value > (decimal)cpRL.fEnergyMax)
            {
                numUD_RLEnergy.Value = (decimal)cpRL.fEnergyMax;
            }

            pfParam.fRLEnergy = (float)numUD_RLEnergy.Value;
            cpRL = DataConversion(pfParam.fRLOverlap, pfParam.fRLEnergy, psParam.fRLSpeed);
            RLParamShow(cpRL);
        }

        private void numUD_RLSpeedM_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_RLSpeedM.Value > (decimal)cpRL.fSpeedMMax)
            {
                numUD_RLSpeedM.Value = (decimal)cpRL.fSpeedMMax;
            }

            // Unlike RB, the multiplier scales osParam.fPipelineSpeedMax and then 1000/60; for
            // example, 0.5 with a maximum of 60 gives 0.5*60*1000/60 = 500.
            psParam.fRLSpeed = (float)numUD_RLSpeedM.Value * osParam.fPipelineSpeedMax * 1000 / 60;
            cpRL = DataConversion(pfParam.fRLOverlap, pfParam.fRLEnergy, psParam.fRLSpeed);
            RLParamShow(cpRL);
            FormClassParam.fcMarkClass[iCardNum].jmcPartSpeed = psParam;
        }

        private void label63_DoubleClick(object sender, EventArgs e)
        {

        }

        private void numUD_LJH_ValueChanged(object sender, EventArgs e)
        {
            // The left value is capped by cpLJ.fHeight, and the right box always mirrors it, which
            // raises numUD_RJH's own ValueChanged.
            if (numUD_LJH.Value > (decimal)cpLJ.fHeight)
            {
                numUD_LJH.Value = (decimal)cpLJ.fHeight;
                numUD_RJH.Value = (decimal)cpLJ.fHeight;
            }

            numUD_RJH.Value = numUD_LJH.Value;
            pfParam.fLJHeight = (float)numUD_LJH.Value;

            // The room left after LJ becomes the LB cap; for example, with fHLimit 20 and LJ 5,
            // cpLB.fHeight is 15.0.
            cpLB.fHeight = (float)Math.Round(fHLimit - pfParam.fLJHeight, 1);
            LBParamShow(cpLB);

            // The straight height is whatever remains; with fHLimit 20, LJ 5 and LB 8 it is 7.0.
            // Setting it fires numUD_LSH_ValueChanged.
            numUD_LSH.Value = (decimal)Math.Round(fHLimit - pfParam.fLJHeight - pfParam.fLBHeight, 1);
        }

        private void numUD_LSH_ValueChanged(object sender, EventArgs e)
        {
            // Also copies numUD_RSH's current value, so both straight heights are stored whenever
            // the left one changes.
            pfParam.fLSHeight = (float)numUD_LSH.Value;
            pfParam.fRSHeight = (float)numUD_RSH.Value;
        }

        private void numUD_LBH_ValueChanged(object sender, EventArgs e)
        {
            // This mirrors the LJ handler, with the roles of LJ and LB swapped.
            if (numUD_LBH.Value > (decimal)cpLB.fHeight)
            {
                numUD_LBH.Value = (decimal)cpLB.fHeight;
                numUD_RBH.Value = (decimal)cpLB.fHeight;
            }

            numUD_RBH.Value = numUD_LBH.Value;
            pfParam.fLBHeight = (float)numUD_LBH.Value;

            // For example, with fHLimit 20 and LB 8, the LJ cap becomes 12.0.
            cpLJ.fHeight = (float)Math.Round(fHLimit - pfParam.fLBHeight, 1);
            LJParamShow(cpLJ);

            numUD_LSH.Value = (decimal)Math.Round(fHLimit - pfParam.fLJHeight - pfParam.fLBHeight, 1);
        }
        private void btn_Sync_Click(object sender, EventArgs e)
        {
            // Nothing is copied or written unless the user confirms.
            if (DialogResult.OK == MessageBox.Show("是否确认同步？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                // Card 0 pushes to card 1, and any other card number pushes to card 0. The target
                // card's jmcPFPath receives the XML write.
                if (0 == iCardNum)
                {
                    FormClassParam.fcMarkClass[1].jmcPowerFolParam = FormClassParam.fcMarkClass[0].jmcPowerFolParam;
                    XMLHelper xmlHelp = new XMLHelper(FormClassParam.fcMarkClass[1].jmcPFPath);
                    WriteXML(xmlHelp);
                }
                else
                {
                    FormClassParam.fcMarkClass[0].jmcPowerFolParam = FormClassParam.fcMarkClass[1].jmcPowerFolParam;
                    XMLHelper xmlHelp = new XMLHelper(FormClassParam.fcMarkClass[0].jmcPFPath);
                    WriteXML(xmlHelp);
                }
            }
        }

        private void numUD_RBH_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the left side, no box is mirrored here; only the RJ cap and numUD_RSH follow.
            if (numUD_RBH.Value > (decimal)cpRB.fHeight)
            {
                numUD_RBH.Value = (decimal)cpRB.fHeight;
            }

            pfParam.fRBHeight = (float)numUD_RBH.Value;

            cpRJ.fHeight = (float)Math.Round(fHLimit - pfParam.fRBHeight, 1);
            RJParamShow(cpRJ);

            // The right straight height is fHLimit minus fRJHeight and fRBHeight, rounded to one
            // decimal place.
            numUD_RSH.Value = (decimal)Math.Round(fHLimit - pfParam.fRJHeight - pfParam.fRBHeight, 1);
        }
        #endregion

        private void label63_Click(object sender, EventArgs e)
        {

        }

        private void numUD_LJH_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void btn_LadderParam_Click(object sender, EventArgs e)
        {
            // Opens the ladder parameter dialog modally, so this control waits until it closes.
            lpForm.ShowDialog();
        }

        private void numUD_LJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Up, Down and Enter take the same path as the mouse wheel. The event args are passed
            // as null, so numUDMouseWheel gets no mouse data on this path.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_TJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing as numUD_LJSpeedM_KeyDown.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RJSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing, for the LS speed box.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RSSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RBSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing, for the RB speed box.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_RLSpeedM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LJH_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing, for the LJ height box.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }

        private void numUD_LBH_KeyDown(object sender, KeyEventArgs e)
        {
            // Same key routing, for the LB height box, which ends the chain of keyboard handlers.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                numUDMouseWheel(sender, null);
            }
        }
    }
}
