/*
 * Declares a WinForms user control that holds ten groups of numeric inputs and read-out labels,
 * one group for each of the prefixes TJ, LJ, RJ, LS, RS, LB, RB, LL, RL and MH, plus a drawing box
 * and a few buttons and check boxes. Next to the controls it keeps one CutParam per prefix, a list
 * of CutParam, several parameter objects, an XMLHelper, a LadderParamForm and three Thread fields.
 * The only behaviour written here is Dispose. It releases the designer's component container and
 * then the control itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Spire.Xls;

namespace 极耳切割
{
    public partial class UserControl_PowerFollowSetting : UserControl
    {
        #region 控件
        /// <summary>
        /// Each group box has the same layout: NumericUpDown inputs named SpeedM, Energy and
        /// Overlap. Beside them are labels whose names end in Limit, Speed, Power and Fre. LJ, RJ,
        /// LS, RS, LB and RB add a fourth H input, and LJ, RJ, LB and RB also have an HLimit label.
        /// TJ, RL, MH and LL have no H input. Code that loops over groups must allow for these
        /// differences.
        /// </summary>
        private GroupBox groupBox5;
        private NumericUpDown numUD_TJSpeedM;
        private Label label44;
        private NumericUpDown numUD_TJEnergy;
        private Label label45;
        private NumericUpDown numUD_TJOverlap;
        private Label label46;
        private Label label50;
        private Label label51;
        private Label label_TJSpeed;
        private Label label52;
        private Label label_TJSpeedMLimit;
        private Label label63;
        private Label label_TJPower;
        private Label label_TJEnergyLimit;
        private Label label60;
        private Label label_TJFre;
        private Label label_TJOverlapLimit;
        private GroupBox groupBox9;
        private NumericUpDown numUD_RLSpeedM;
        private Label label197;
        private NumericUpDown numUD_RLEnergy;
        private Label label198;
        private NumericUpDown numUD_RLOverlap;
        private Label label201;
        private Label label_RLSpeedMLimit;
        private Label label_RLSpeed;
        private Label label_RLEnergyLimit;
        private Label label_RLPower;
        private Label label206;
        private Label label_RLOverlapLimit;
        private Label label208;
        private Label label_RLFre;
        private Label label210;
        private Label label211;
        private Label label212;
        private GroupBox groupBox16;
        private NumericUpDown numUD_MHSpeedM;
        private Label label214;
        private NumericUpDown numUD_MHEnergy;
        private Label label215;
        private NumericUpDown numUD_MHOverlap;
        private Label label218;
        private Label label_MHSpeedMLimit;
        private Label label_MHSpeed;
        private Label label_MHEnergyLimit;
        private Label label_MHPower;
        private Label label223;
        private Label label_MHOverlapLimit;
        private Label label225;
        private Label label_MHFre;
        private Label label227;
        private Label label228;
        private Label label229;
        private GroupBox groupBox3;
        private NumericUpDown numUD_LLSpeedM;
        private Label label61;
        private NumericUpDown numUD_LLEnergy;
        private Label label62;
        private NumericUpDown numUD_LLOverlap;
        private Label label65;
        private Label label_LLSpeedMLimit;
        private Label label_LLSpeed;
        private Label label_LLEnergyLimit;
        private Label label_LLPower;
        private Label label70;
        private Label label_LLOverlapLimit;
        private Label label72;
        private Label label_LLFre;
        private Label label74;
        private Label label75;
        private Label label76;
        private GroupBox groupBox8;
        /// <summary>
        /// RB has the same four inputs as LB. Its unnumbered labels are separate fields from LB's,
        /// so edits to one side are not mirrored on the other.
        /// </summary>
        private NumericUpDown numUD_RBH;
        private Label label179;
        private NumericUpDown numUD_RBSpeedM;
        private Label label180;
        private NumericUpDown numUD_RBEnergy;
        private Label label181;
        private Label label182;
        private NumericUpDown numUD_RBOverlap;
        private Label label_RBHLimit;
        private Label label184;
        private Label label_RBSpeedMLimit;
        private Label label_RBSpeed;
        private Label label_RBEnergyLimit;
        private Label label_RBPower;
        private Label label189;
        private Label label_RBOverlapLimit;
        private Label label191;
        private Label label_RBFre;
        private Label label193;
        private Label label194;
        private Label label195;
        private GroupBox groupBox2;
        private NumericUpDown numUD_LBH;
        private Label label25;
        private NumericUpDown numUD_LBSpeedM;
        private Label label26;
        private NumericUpDown numUD_LBEnergy;
        private Label label27;
        private Label label28;
        private NumericUpDown numUD_LBOverlap;
        private Label label_LBHLimit;
        private Label label30;
        private Label label_LBSpeedMLimit;
        private Label label_LBSpeed;
        private Label label_LBEnergyLimit;
        private Label label_LBPower;
        private Label label53;
        private Label label_LBOverlapLimit;
        private Label label55;
        private Label label_LBFre;
        private Label label57;
        private Label label58;
        private Label label59;
        private GroupBox groupBox7;
        private NumericUpDown numUD_RSH;
        private Label label159;
        private NumericUpDown numUD_RSSpeedM;
        private Label label163;
        private NumericUpDown numUD_RSEnergy;
        private Label label164;
        private Label label165;
        private NumericUpDown numUD_RSOverlap;
        private Label label167;
        private Label label_RSSpeedMLimit;
        private Label label_RSSpeed;
        private Label label_RSEnergyLimit;
        private Label label_RSPower;
        private Label label172;
        private Label label_RSOverlapLimit;
        private Label label174;
        private Label label_RSFre;
        private Label label176;
        private Label label177;
        private Label label178;
        private GroupBox groupBox1;
        private NumericUpDown numUD_LSH;
        private Label label8;
        private NumericUpDown numUD_LSSpeedM;
        private Label label9;
        private NumericUpDown numUD_LSEnergy;
        private Label label10;
        private Label label11;
        private NumericUpDown numUD_LSOverlap;
        private Label label13;
        private Label label_LSSpeedMLimit;
        private Label label_LSSpeed;
        private Label label_LSEnergyLimit;
        private Label label_LSPower;
        private Label label18;
        private Label label_LSOverlapLimit;
        private Label label20;
        private Label label_LSFre;
        private Label label22;
        private Label label23;
        private Label label24;
        private GroupBox groupBox6;
        private NumericUpDown numUD_RJH;
        private Label label77;
        private NumericUpDown numUD_RJSpeedM;
        private Label label78;
        private NumericUpDown numUD_RJEnergy;
        private Label label79;
        private Label label80;
        private NumericUpDown numUD_RJOverlap;
        private Label label_RJHLimit;
        private Label label82;
        private Label label_RJSpeedMLimit;
        private Label label_RJSpeed;
        private Label label_RJEnergyLimit;
        private Label label_RJPower;
        private Label label87;
        private Label label_RJOverlapLimit;
        private Label label149;
        private Label label_RJFre;
        private Label label151;
        private Label label153;
        private Label label158;
        private GroupBox groupBox4;
        private NumericUpDown numUD_LJH;
        private Label label162;
        private NumericUpDown numUD_LJSpeedM;
        private Label label31;
        private NumericUpDown numUD_LJEnergy;
        private Label label33;
        private Label label161;
        private NumericUpDown numUD_LJOverlap;
        private Label label_LJHLimit;
        private Label label34;
        private Label label_LJSpeedMLimit;
        private Label label_LJSpeed;
        private Label label_LJEnergyLimit;
        private Label label_LJPower;
        private Label label155;
        private Label label_LJOverlapLimit;
        private Label label152;
        private Label label_LJFre;
        private Label label41;
        private Label label42;
        private Label label43;
        /// <summary>
        /// The picture box is the only drawing surface declared in this control.
        /// </summary>
        private PictureBox picBox_DrawJiEr;
        private Button btn_Cancel;
        private Button btn_Confirm;
        /// <summary>
        /// Only the RJ, RL, RB and RS groups have a DefaultEn check box. No L-prefixed or MH group
        /// has one.
        /// </summary>
        private CheckBox chbx_RJDefaultEn;
        private CheckBox chbx_RLDefaultEn;
        private CheckBox chbx_RBDefaultEn;
        private CheckBox chbx_RSDefaultEn;
        private Button btn_Sync;
        /// <summary>
        /// TJ is the only group with a CutEnable check box. It is kept apart from the four
        /// DefaultEn boxes.
        /// </summary>
        private CheckBox chbx_TJCutEnable;
        private Button btn_LadderParam;
        #endregion

        #region 申明变量
        /// <summary>
        /// The card number starts at 0 and is an int, so it has a value before any code sets it.
        /// </summary>
        private int iCardNum = 0;
        /// <summary>
        /// The four parameter objects are created with the control. They can be read before any
        /// loading code runs, as long as their constructors succeed.
        /// </summary>
        private PowerFollowingParam pfParam = new PowerFollowingParam();
        private LaserTypeParam ltParam = new LaserTypeParam();
        private OtherSettingParam osParam = new OtherSettingParam();
        private JiErPartSpeedSetting psParam = new JiErPartSpeedSetting();

        /// <summary>
        /// A single XMLHelper instance is created per control and shared by whatever members use
        /// it.
        /// </summary>
        private XMLHelper pfXml = new XMLHelper();

        /// <summary>
        /// Both values are compile-time constants. Changing either one changes every expression
        /// that uses them at the next build, and no runtime setting overrides them.
        /// </summary>
        private const int iLaserPower = 250;
        private const int iMul = 1000;
        #endregion

        /// <summary>
        /// There is one CutParam field for each group prefix. None has an initializer here, so each
        /// holds its type's default until assigned.
        /// </summary>
        private CutParam cpTJ;
        private CutParam cpLJ;
        private CutParam cpRJ;
        private CutParam cpLS;
        private CutParam cpRS;
        private CutParam cpLB;
        private CutParam cpRB;
        private CutParam cpLL;
        private CutParam cpRL;
        private CutParam cpMH;

        /// <summary>
        /// The H limit starts at 0. Any check against it before it is set compares with 0.
        /// </summary>
        private float fHLimit = 0;

        /// <summary>
        /// The list has no initializer. It stays unset until some member assigns it, so using it
        /// earlier would fail if the field is still null.
        /// </summary>
        private List<CutParam> listCutParam;

        /// <summary>
        /// The ladder form field starts unassigned. Code that opens it has to create or check it
        /// first.
        /// </summary>
        private LadderParamForm lpForm;

        /// <summary>
        /// The three Thread fields are declared but not created or started here. Dispose does not
        /// touch them, so their lifetime is handled outside this method.
        /// </summary>
        private Thread thPulleyPaging;
        private Thread thReplaceData;
        private Thread thStaticCut;

        /// <summary>
        /// Follows the standard WinForms dispose pattern. With disposing true, the call comes from
        /// an explicit Dispose and managed resources are released. With false, the call comes from
        /// the finalizer and only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no component was ever added to the designer
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run in both paths. Control.Dispose releases the window handle and
            // disposes child controls, including every group box and input declared above.
            base.Dispose(disposing);
        }
    }
}
