/*
 * Dialog that hosts the ladder parameter control and, once it is first shown, initializes that
 * control for the card number passed to its constructor.
 */
using System;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class LadderParamForm : Form
    {
        private UserControl_LadderParamSetting userControl_LadderParamSetting1;
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so InitParam then receives card 0.
        /// </summary>
        private int iCardNum;

        public LadderParamForm()
        {
            InitializeComponent();
        }

        public LadderParamForm(int card)
        {
            InitializeComponent();
            iCardNum = card;
        }
        private void LadderParamForm_Shown(object sender, EventArgs e)
        {
            userControl_LadderParamSetting1.InitParam(iCardNum);
        }
    }
}
