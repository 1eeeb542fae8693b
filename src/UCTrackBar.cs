/*
 * Wraps a TrackBar whose integer position is shown in a label, divided by 20 with two decimals,
 * and placed under the thumb. Every bar event, the constructor and the TrackValue and MinValue
 * setters lead to InitValue. InitValue refreshes the label text and position from trackBar.Value
 * and the _minValue and _maxValue fields. ValueChanged then forwards to the handlers added through
 * ValueChangeEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UCTrackBar : UserControl
    {
        /// <summary>
        /// These start at the designer's range of 5 to 35 and drive the label position in
        /// InitValue, which is only right while they match the bar's Minimum and Maximum.
        /// </summary>
        private double _minValue = 5.0;
        private double _maxValue = 35.0;
        private double _labelText = 0.0;
        private EventHandler _valueChangeEvent;
        [Category("自定义"), Description("滚动改变事件")]
        public EventHandler ValueChangeEvent
        {
            set
            {
                // Assigning adds the handler to those already stored instead of replacing them;
                // assigning null leaves them unchanged.
                _valueChangeEvent += value;
            }
            get
            {
                return _valueChangeEvent;
            }
        }
        public double MinValue
        {
            set
            {
                _minValue = value;
                trackBar.Minimum = (int)value;
                InitValue();
            }
            get
            {
                return _minValue;
            }
        }
        public double MaxValue
        {
            set
            {
                _maxValue = value;
                // Unlike MinValue, this does not call InitValue, so the label follows the new
                // range only at the next refresh.
                trackBar.Maximum = (int)value;
            }
            get
            {
                return _maxValue;
            }
        }

        public double LabelText
        {
            set
            {
                _labelText = value;
                // Two decimals, so 1 shows as 1.00.
                label.Text = value.ToString("f2");
            }

            get
            {
                return _labelText;
            }
        }
        public int TrackValue
        {
            get
            {
                return trackBar.Value;
            }
            set
            {
                try
                {
                    trackBar.Value = value;
                    InitValue();
                }
                catch
                {
                    // A value outside the track bar's range (5 to 35 unless set) throws, and this
                    // fallback sets 10, which shows 0.50.
                    trackBar.Value = 10;
                    InitValue();
                }
            }
        }
        
        public UCTrackBar()
        {
            InitializeComponent();
            // Places the label and replaces the designer's 0.1 text with 1.00 for the starting
            // position 20.
            trackBar_MouseCaptureChanged(null, null);
        }
        /// <summary>
        /// 显示进来初始化值
        /// </summary>
        public void InitValue()
        {
            // Position 20 gives 1.00, 5 gives 0.25 and 35 gives 1.75.
            LabelText = trackBar.Value / 20.0;

            Point P = new Point();
            // Puts the label under the thumb, counting from the minimum. Example: width 302, range 5
            // to 35 and value 20 give (302 / 30 - 1) * 15 = 136, plus 7 = 143.
            P.X = (int)((trackBar.Width / (_maxValue - _minValue) - 1) * (trackBar.Value - _minValue)) + 7;
            P.Y = label.Location.Y;
            label.Location = P;
        }


        /// <summary>
        /// 数值变化
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            trackBar_MouseCaptureChanged(sender, e);
            // Handlers run only after the label has been refreshed for the new value.
            if (ValueChangeEvent != null)
                _valueChangeEvent(sender, e);
        }

        /// <summary>
        /// 刷新变量
        /// </summary>
        private void trackBar_MouseCaptureChanged(object sender, EventArgs e)
        {
            InitValue();
        }
        private void trackBar_MouseDown(object sender, MouseEventArgs e)
        {
            trackBar_MouseCaptureChanged(sender, e);
        }

        private void trackBar_MouseHover(object sender, EventArgs e)
        {
            trackBar_MouseCaptureChanged(sender, e);
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            trackBar_MouseCaptureChanged(sender, e);
        }
    }
}
