/*
 * Loads a per-card table of shape rows from an Excel worksheet into a grid, lets it be edited,
 * generated or reversed, previews the selected row's outline, and writes the table back. InitParam
 * binds the sheet (sheet1 for card 0, sheet2 otherwise) and calls InitJiErParam. Later paths reuse
 * InitJiErParam to rebuild jsParams, the shared FormClassParam size list in begin-section order,
 * the theory length and the log list from the grid. Grid edits, Create, Reverse and Delete change
 * only the bound DataTable. Confirm writes the grid to the sheet and saves the three JiPianParam2
 * settings, plus, after a Count calibration, the pulse multiplier and a log line. It then
 * refreshes the track preview on a background thread. The handlers depend on fields that InitParam
 * sets, so it must run before any of them.
 */
using Spire.Xls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace 极耳切割
{
    public partial class UserControl_JiPianSetting : UserControl
    {
        /// <summary>
        /// Size of the count drop-down: the constructor adds 1 to 199, so Create can make at most
        /// 199 rows.
        /// </summary>
        private const int iJiErCount = 199;

        /// <summary>
        /// Workbook wrapper that Confirm saves through; Load Excel replaces it, and Confirm hands
        /// it to the main form.
        /// </summary>
        private ExcelHelper helper;
        /// <summary>
        /// sheet1 for card 0, sheet2 for any other card.
        /// </summary>
        private Worksheet jpSheet;
        /// <summary>
        /// Grid row of the last cell click. A header click sets it to -1. Delete, the diagram and
        /// CellEndEdit all work on this row, not on the event's row.
        /// </summary>
        private int iRowIndex = 0;
        /// <summary>
        /// Table bound to DGView; Create and Reverse replace it with a new table rather than
        /// editing rows in place.
        /// </summary>
        private DataTable dtSource;
        /// <summary>
        /// Index into FormClassParam.fcMarkClass; it also picks the sheet and which log array is
        /// used.
        /// </summary>
        private int iCardNum = 0;
        /// <summary>
        /// One entry per grid row in grid order, rebuilt by InitJiErParam; it drives the diagram,
        /// and its first entry sets the fold heights on Confirm.
        /// </summary>
        private List<JierSizeParams> jsParams = null;
        private string excelPath;
        /// <summary>
        /// Holds the enable flag, begin section and measured length, updated live by their controls
        /// and written to XML only by Confirm.
        /// </summary>
        private JiPianParam2 jpParam;
        private XMLHelper jpXml;
        /// <summary>
        /// Sum of column 1 over all rows, plus the mark-hole allowance when that applies; used by
        /// Count.
        /// </summary>
        private float fTheoryLen = 0;
        /// <summary>
        /// Set by Count and cleared by Confirm and InitParam; only when set does Confirm save
        /// fCoderMul and append a log line.
        /// </summary>
        private bool bModify = false;
        /// <summary>
        /// Log lines for card 0; arrLog2 holds them for any other card, as ReadLog and
        /// InitJiErParam choose by iCardNum.
        /// </summary>
        private Array arrLog = null;
        private Array arrLog2 = null;
        /// <summary>
        /// Per-card log file; Confirm keeps it to at most 50 lines.
        /// </summary>
        private string strLogPath;
        private Stopwatch stopW;
        /// <summary>
        /// Background thread started by Confirm; ButtonStatusChange polls it to know when to
        /// re-enable Confirm.
        /// </summary>
        private Thread thReplaceData;

        public UserControl_JiPianSetting()
        {
            InitializeComponent();

            // The combo box is a drop-down list of these ints, so its Text always parses in
            // btn_Create_Click.
            for (int i = 0; i < iJiErCount; i++)
            {
                cbx_JiErCount.Items.Add(i + 1);
            }
            cbx_JiErCount.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化极尔切割参数
        /// </summary>
        public void InitParam(int iCard, ExcelHelper eh, string strExcelPath)
        {
            try
            {
                this.iCardNum = iCard;
                this.bModify = false;
                iRowIndex = 0;
                // Creates the log file if absent, so ReadLog's ReadAllBytes has a file to read.
                this.strLogPath = FormClassParam.fcMarkClass[iCardNum].jmcLogPath;
                if (!File.Exists(strLogPath))
                {
                    File.Create(strLogPath).Close();
                }

                helper = eh;
                excelPath = strExcelPath;
                // Card 0 edits sheet1 and every other card sheet2, the same choice
                // btn_LoadExcel_Click makes.
                jpSheet = (iCardNum == 0) ? eh.sheet1 : eh.sheet2;
                dtSource = jpSheet.ExportDataTable();
                DGView.DataSource = dtSource;
                // Sorting is off because InitJiErParam and Delete use the same index for
                // dtSource.Rows and DGView.Rows, which matches only while the grid shows rows in
                // table order.
                foreach (DataGridViewColumn column in DGView.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                //column1、column3不允许编辑
                DGView.Columns[0].ReadOnly = true;
                // Column 0 is the row number, rewritten by Delete, Create and Reverse; column 2 is
                // computed in CellEndEdit as column 1 minus column 5.
                DGView.Columns[2].ReadOnly = true;
                //设置DGView的行数据的显示方式
                DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
                dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGView.RowsDefaultCellStyle = dgvCellStyle;
                DGView.Font = new Font("宋体", 11.0F, FontStyle.Regular, GraphicsUnit.Point, 0, true);

                //获取极片参数
                jpXml = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcJPPath);
                jpParam = FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2;
                // ReadLog must come first, since InitJiErParam fills the log list from the array
                // it sets.
                ReadLog();
                InitJiErParam();

                // Setting these controls fires their change handlers, which write the same values
                // back into jpParam.
                chBox_UserJiEr.Checked = jpParam.bUserJiEr;
                cbx_BeginSection.SelectedIndex = jpParam.iBeginSection;
                numUD_RealityLen.Value = (decimal)jpParam.fRealityLen;
            }
            catch { }
        }

        /// <summary>
        /// 读取日志到本卡的日志数组：卡0为arrLog，其他卡为arrLog2
        /// </summary>
        private void ReadLog()
        {
            // Each entry is a line "time | value"; an empty file yields an empty array, which
            // InitJiErParam treats as having no log.
            string[] arrRead = Encoding.Default.GetString(File.ReadAllBytes(strLogPath)).Trim().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (iCardNum == 0)
            {
                arrLog = arrRead;
            }
            else
            {
                arrLog2 = arrRead;
            }
        }

        /// <summary>
        /// 初始化极耳参数
        /// </summary>
        private void InitJiErParam()
        {
            try
            {
                // The grid's table: edits, generated and reversed rows not yet saved to the sheet.
                dtSource = (DataTable)DGView.DataSource;
                JierSizeParams jsParam = new JierSizeParams();
                jsParams = new List<JierSizeParams>();
                // The shared list is cleared first so it never keeps rows from an earlier call;
                // the loop below refills it.
                FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams.Clear();
                //极耳总数量为0或开始段大于极耳数时，开始段置0
                if (DGView.Rows.Count - 1 < jpParam.iBeginSection || jpParam.iBeginSection < 0)
                {
                    // A begin section past the last row or below zero falls back to 0. For
                    // example, with 3 rows a stored section of 3 becomes 0.
                    jpParam.iBeginSection = 0;
                }
                // Rebuilt below with 1..n, one entry per row, so SelectedIndex is the 0-based
                // begin row.
                cbx_BeginSection.Items.Clear();
                fTheoryLen = 0f;
                decimal dTotalLen = 0;
                // m walks the rows starting at the begin section and wraps around; j walks them in
                // grid order. Both run once per row.
                for (int m = jpParam.iBeginSection, j = 0; j < dtSource.Rows.Count; m++, j++)
                {
                    // Row m feeds the shared FormClassParam list, so that list starts at the begin
                    // section.
                    jsParam.fTotalLen = float.Parse(dtSource.Rows[m][1].ToString());
                    jsParam.fJierHeight = float.Parse(dtSource.Rows[m][3].ToString());
                    jsParam.fJierTopWidth = float.Parse(dtSource.Rows[m][4].ToString());
                    jsParam.fJierBottomWidth = float.Parse(dtSource.Rows[m][5].ToString());
                    jsParam.fLeftTopRadius = float.Parse(dtSource.Rows[m][7].ToString());
                    jsParam.fRightTopRadius = float.Parse(dtSource.Rows[m][8].ToString());
                    jsParam.fLeftBottomRadius = float.Parse(dtSource.Rows[m][9].ToString());
                    jsParam.fRightBottomRadius = float.Parse(dtSource.Rows[m][10].ToString());
                    // Back line is column 1 minus column 5, the same value CellEndEdit writes into
                    // column 2.
                    jsParam.fJierBackLine = (float.Parse(DGView.Rows[m].Cells[1].Value.ToString()) - float.Parse(DGView.Rows[m].Cells[5].Value.ToString()));
                    FormClassParam.fcMarkClass[iCardNum].jmcJiErSizeParams.Add(jsParam);
                    // Both fold heights are rewritten on every pass, so after the loop they come
                    // from the last row visited by m.
                    FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLSHeight = jsParam.fJierHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLJHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLBHeight;
                    FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRSHeight = jsParam.fJierHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRJHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRBHeight;

                    #region 复刻极耳参数
                    // Row j, in grid order, feeds jsParams, which the diagram indexes by grid row.
                    jsParam.fTotalLen = float.Parse(dtSource.Rows[j][1].ToString());
                    jsParam.fJierHeight = float.Parse(dtSource.Rows[j][3].ToString());
                    jsParam.fJierTopWidth = float.Parse(dtSource.Rows[j][4].ToString());
                    jsParam.fJierBottomWidth = float.Parse(dtSource.Rows[j][5].ToString());
                    jsParam.fLeftTopRadius = float.Parse(dtSource.Rows[j][7].ToString());
                    jsParam.fRightTopRadius = float.Parse(dtSource.Rows[j][8].ToString());
                    jsParam.fLeftBottomRadius = float.Parse(dtSource.Rows[j][9].ToString());
                    jsParam.fRightBottomRadius = float.Parse(dtSource.Rows[j][10].ToString());
                    jsParam.fJierBackLine = (float.Parse(DGView.Rows[j].Cells[1].Value.ToString()) - float.Parse(DGView.Rows[j].Cells[5].Value.ToString()));
                    jsParams.Add(jsParam);
                    #endregion

                    // Every row's column 1 counts toward the theory length, whichever section
                    // comes first.
                    dTotalLen += Convert.ToDecimal(DGView.Rows[j].Cells[1].Value.ToString());
                    cbx_BeginSection.Items.Add(j + 1);

                    //到达最后一行后从第一行继续
                    if (m == dtSource.Rows.Count - 1)
                    {
                        // Setting m to -1 lets the loop's m++ restart at row 0. With 4 rows and
                        // begin section 2, m visits 2, 3, 0, 1.
                        m = -1;
                    }
                }

                MarkHoleParam mhParam = FormClassParam.fcMarkClass[iCardNum].jmcMarkHoleParam;
                //计算理论极耳长度
                if (mhParam.iMHLocation == 1 || !mhParam.bMHEnable)
                {
                    // Mark location 1 or a disabled mark hole adds nothing. Otherwise diameter,
                    // front distance and twice the arc radius are added: sums of 300, 5, 2 and 1.5
                    // × 2 give 310.
                    fTheoryLen = (float)dTotalLen;
                }
                else
                {
                    fTheoryLen = (float)dTotalLen + mhParam.fDiameter + mhParam.fFrontDis + mhParam.fArcRadius * 2;
                }
                numUD_TheoryLen.Value = (decimal)fTheoryLen;

                //更新UI
                cbx_BeginSection.SelectedIndex = jpParam.iBeginSection;
                numUD_RealityLen.Value = (decimal)jpParam.fRealityLen;
                chBox_UserJiEr.Checked = jpParam.bUserJiEr;

                //检测日志
                Array ar = (iCardNum == 0) ? arrLog : arrLog2;

                // With no log entries the list keeps whatever it showed before.
                if (ar != null && ar.Length > 0)
                {
                    listView_Detail.Items.Clear();
                    for (int i = 0; i < ar.Length; i++)
                    {
                        // Entries are read from the end, so the newest log line is listed first;
                        // each is split on '|' into time and value.
                        string[] strItems = ar.GetValue(ar.Length - i - 1).ToString().Split(new char[] { '|' });
                        listView_Detail.Items.Add(i.ToString(), strItems[0], 0);
                        listView_Detail.Items[i.ToString()].SubItems.Add(strItems[1]);
                    }
                }

                // With null arguments the access to e throws and is swallowed, so only the finally
                // block runs and redraws the diagram for the current iRowIndex.
                DGView_CellClick(null, null);
            }
            catch { }
        }

        /// <summary>
        /// 确认并应用修改
        /// </summary>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays disabled until ButtonStatusChange or a failed save turns it back on.
                btn_Confirm.Enabled = false;
                //将datagridview参数写到Excel
                if (helper != null && jpSheet != null)
                {
                    // The sheet is cleared and refilled from the grid, so rows deleted in the grid
                    // disappear from the workbook too.
                    helper.ClearSheetData(jpSheet);
                    for (int i = 0; i < DGView.Rows.Count; i++)
                    {
                        DataGridViewRow row = DGView.Rows[i];
                        for (int j = 0; j < row.Cells.Count; j++)
                        {
                            // Sheet rows are 1-based and start at 2, so grid row 0 lands on sheet
                            // row 2, below the first row.
                            jpSheet.Range[i + 2, j + 1].Value = row.Cells[j].Value.ToString();
                        }
                    }
                    // A negative result means the workbook could not be saved, which per the
                    // message happens while it is open in another program.
                    if (helper.Save() < 0)
                    {
                        MessageBox.Show("Excel表格已打开，保存失败，请关闭文件后重新保存！");
                        btn_Confirm.Enabled = true;
                    }
                    else
                    {
                        if (bModify)
                        {
                            // After a Count calibration, the new multiplier is stored in the
                            // other-settings XML of this card.
                            XMLHelper xh = new XMLHelper(FormClassParam.fcMarkClass[iCardNum].jmcOSPPath);
                            xh.SetParam("fCoderMul", FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.fCoderMul.ToString());
                            xh.Save();

                            string[] strLog = File.ReadAllLines(strLogPath);
                            List<string> strListLog = strLog.ToList();
                            // Keeps 49 lines so the line appended next brings the log to at most
                            // 50.
                            while (strListLog.Count() >= 50)
                            {
                                strListLog.RemoveAt(0);
                            }
                            File.WriteAllLines(strLogPath, strListLog);

                            using (StreamWriter sw = File.AppendText(strLogPath))
                            {
                                sw.WriteLine("{0} | {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.fCoderMul.ToString());
                            }

                            // Reloads the log array so InitJiErParam, called next, lists the new
                            // entry.
                            ReadLog();
                        }
                        bModify = false;
                        //更新dv
                        InitJiErParam();

                        //更新极片配置
                        FieldInfo[] fis = typeof(JiPianParam2).GetFields();
                        // Field names come from JiPianParam2 by position, so its first three
                        // public fields must match these three values in this order.
                        int iIndex = 0;
                        jpXml.SetParam(fis[iIndex++].Name, jpParam.bUserJiEr.ToString());
                        jpXml.SetParam(fis[iIndex++].Name, jpParam.iBeginSection.ToString());
                        jpXml.SetParam(fis[iIndex++].Name, jpParam.fRealityLen.ToString());

                        jpXml.Save();
                        FormClassParam.fcMarkClass[iCardNum].jmcJiPianParam2 = jpParam;
                        // Fold heights are recomputed from the first grid row's height, replacing
                        // the values InitJiErParam left from its last visited row.
                        FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLSHeight = jsParams[0].fJierHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLJHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fLBHeight;
                        FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRSHeight = jsParams[0].fJierHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRJHeight - FormClassParam.fcMarkClass[iCardNum].jmcPowerFolParam.fRBHeight;
                        // The main form gets the current workbook wrapper and refreshes its
                        // controls.
                        FormClassParam.fcMainForm.eh = helper;
                        FormClassParam.fcMainForm.UpdateUserControl();
                        //后台更新仿真参数
                        thReplaceData = new Thread(new ThreadStart(ReplaceData));
                        // Background, so a long preview rebuild does not block closing the
                        // application.
                        thReplaceData.IsBackground = true;
                        thReplaceData.Start();

                        // A second thread waits for the preview rebuild and then re-enables
                        // Confirm.
                        Thread thread = new Thread(new ThreadStart(ButtonStatusChange));
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
                // Resets the current row to the first one and selects its first cell.
                iRowIndex = 0;
                DGView.Rows[0].Cells[0].Selected = true;
            }
            catch 
            {
                // Any failure above re-enables the button so the user can retry.
                btn_Confirm.Enabled = true;
            }
        }

        /// <summary>
        /// Polls every 50 ms until the preview thread ends, waits 500 ms more, then redraws and
        /// re-enables Confirm. Invoke is needed because this runs off the UI thread.
        /// </summary>
        private void ButtonStatusChange()
        {
            while (thReplaceData.IsAlive)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(500);
            this.Invoke(new EventHandler((a, e) =>
            {
                DGView_CellClick(null, null);
                btn_Confirm.Enabled = true;
            }));
        }

        /// <summary>
        /// 后台更新仿真
        /// </summary>
        private void ReplaceData()
        {
             // Rebuilds the preview for this card on the background thread; if the card has no
             // preview object, nothing happens.
             if (FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview != null)
            {
                FormClassParam.fcMarkClass[iCardNum].jmcTrackPreview.InitParam(iCardNum, true);
            }
        }

        /// <summary>
        /// 删除选中的极耳
        /// </summary>
        private void btn_DeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the row at iRowIndex from the table. If iRowIndex is -1 after a header
                // click, RemoveAt throws and the exception is swallowed.
                if (DGView.Rows.Count > 0 && !DGView.Rows[iRowIndex].IsNewRow)
                {
                    dtSource.Rows.RemoveAt(iRowIndex);
                    //重排极耳编号
                    for (int i = 0; i < DGView.Rows.Count; i++)
                    {
                        // Renumbers column 0 as 1..n. jsParams and the begin-section list stay
                        // stale until the next InitJiErParam.
                        DGView.Rows[i].Cells[0].Value = i + 1;
                    }
                }
                // Moves the current row up by one so it still points at a row after deleting the
                // last one.
                if (iRowIndex > 0)
                {
                    iRowIndex--;
                }
            }
            catch { }
        }

        /// <summary>
        /// 选中单元格时切换到对应极耳尺寸图
        /// </summary>
        private void DGView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives -1 here, so the finally block draws nothing.
                iRowIndex = e.RowIndex;
                if (iRowIndex >= 0 && e.ColumnIndex == 0)
                {
                    // Clicking the number column selects the whole row, as used by Delete; other
                    // columns select a single cell.
                    DGView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    DGView.Rows[iRowIndex].Selected = true;
                }
                else if (iRowIndex >= 0 && e.ColumnIndex > 0)
                {
                    DGView.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    DGView.Rows[iRowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
            catch { }
            finally
            {
                // Runs even when e is null and the lines above throw, so it is also the redraw
                // path for InitJiErParam and ButtonStatusChange.
                if (iRowIndex >= 0 && iRowIndex < jsParams.Count)
                {
                    DrawJiErSize(jsParams[iRowIndex]);
                }
            }
        }

        /// <summary>
        /// 按要求生成批量极耳数据
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's row still in edit is ended first, as ImportRow takes only ended values.
                BindingContext[dtSource].EndCurrentEdit();
                // Clone copies only the columns, so the new table starts empty.
                DataTable dt = dtSource.Clone();
                // Every generated row starts from the first row, which is changed in place on each
                // pass.
                DataRow dr = dtSource.Rows[0];
                // The selected count replaces all rows: choosing 5 gives exactly 5 rows.
                int iCount = int.Parse(cbx_JiErCount.Text);
                for (int i = 0; i < iCount; i++)
                {
                    dr[0] = i + 1;
                    if (i != 0)
                    {
                        // From the second row on, each row adds the growth steps to top width,
                        // bottom width and height. With bottom width 20 and step 0.5, row 2 has
                        // 20.5 and row 3 has 21.
                        dr[4] = Convert.ToDecimal(dr[4]) + numUD_WidthGrowing.Value;
                        dr[5] = Convert.ToDecimal(dr[5]) + numUD_WidthGrowing.Value;
                        dr[3] = Convert.ToDecimal(dr[3]) + numUD_HeightGorwing.Value;
                        // Column 1 becomes column 2 plus the new bottom width: column 2 at 100 and
                        // bottom 20.5 give 120.5.
                        dr[1] = Convert.ToDecimal(dr[2]) + Convert.ToDecimal(dr[5]);
                    }
                    // ImportRow copies the current values, so later changes to dr do not alter
                    // rows already imported.
                    dt.ImportRow(dr);
                }
                // jsParams is not rebuilt here; the diagram and shared list follow only after an
                // edit, Confirm or Load.
                dtSource = dt;
                DGView.DataSource = dtSource;
            }
            catch { }
        }

        /// <summary>
        /// 根据极耳参数画示意图
        /// </summary>
        private void DrawJiErSize(JierSizeParams jsParam)
        {
            try
            {
                //绑定对象
                Bitmap map = new Bitmap(picBox_JiErSize.Width, picBox_JiErSize.Height);
                // Draws onto an off-screen bitmap that is assigned to the picture box at the end.
                Graphics graphics = Graphics.FromImage(map);
                //画笔颜色集合
                SolidBrush sbBackGround = new SolidBrush(Color.White);
                SolidBrush sbRedLine = new SolidBrush(Color.Red);
                SolidBrush sbBlue = new SolidBrush(Color.DodgerBlue);
                SolidBrush sbBlackLine = new SolidBrush(Color.Black);
                SolidBrush sbOrange = new SolidBrush(Color.Orange);
                SolidBrush sbCyan = new SolidBrush(Color.Cyan);
                //画布尺寸
                Rectangle baseRec = picBox_JiErSize.DisplayRectangle;
                graphics.FillRectangle(sbBackGround, baseRec);

                //画笔集合
                Pen penRed = new Pen(Color.Red, (float)2.0);
                Pen penBlue = new Pen(Color.DodgerBlue, (float)2.0);
                Pen penBlack = new Pen(Color.Black, (float)3.0);
                Pen penOrange = new Pen(Color.Orange, (float)2.0);
                Pen penCyan = new Pen(Color.Cyan, (float)2.0);
                Pen penThinBlack = new Pen(Color.Black, (float)1.0);

                //比例为3：1即图上3mm=实际1mm
                float fWidthValue = picBox_JiErSize.Width / 2 - jsParam.fJierBottomWidth * (float)1.5;
                // Scale is 3 px per mm. fWidthValue centres the bottom width horizontally, and
                // fHeightValue puts the base so the height is centred vertically. A 348 × 264 box
                // with bottom width 20 and height 15 gives origin (144, 154.5).
                float fHeightValue = picBox_JiErSize.Height / 2 + jsParam.fJierHeight * (float)1.5;
                //默认三级皱纹面积参数生成极耳轮廓对象
                JierObject jierObject = FormClassParam.JierSizeDesign(jsParam, 0, 0, 0);

                //左下圆角
                float fCenterX;
                // The outline's Y values are negated below because screen Y grows downward while
                // outline Y grows upward.
                float fCenterY;
                float fR;
                float fAngle1;
                float fAngle2;
                if (jierObject.CircleLeftBottomCorner.fR > 0)
                {
                    // Corner centre and radius are scaled by 3 and offset by the origin; DrawArc
                    // takes the bounding square of the circle.
                    fCenterX = jierObject.CircleLeftBottomCorner.fCenterPointX * 3 + fWidthValue;
                    fCenterY = -jierObject.CircleLeftBottomCorner.fCenterPointY * 3 + fHeightValue;
                    fR = jierObject.CircleLeftBottomCorner.fR * 3;
                    fAngle1 = (float)90.0;
                    fAngle2 = -jierObject.CircleLeftBottomCorner.fRotAngle;
                    // Sweep is the negated rotation angle; DrawArc measures angles in degrees,
                    // clockwise from the positive X axis.
                    graphics.DrawArc(penBlack, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fAngle1, fAngle2);
                }

                //左边线
                PointF lineLeftStart = new PointF(jierObject.LineLeft.dStartX * 3 + fWidthValue, -jierObject.LineLeft.dStartY * 3 + fHeightValue);
                // Left edge from the outline's line end points, scaled and flipped like the arcs.
                PointF lineLeftEnd = new PointF(jierObject.LineLeft.dEndX * 3 + fWidthValue, -jierObject.LineLeft.dEndY * 3 + fHeightValue);
                graphics.DrawLine(penBlack, lineLeftStart, lineLeftEnd);

                //左上圆角
                if (jierObject.CircleLeftTopCorner.fR > 0)
                {
                    fCenterX = jierObject.CircleLeftTopCorner.fCenterPointX * 3 + fWidthValue;
                    fCenterY = -jierObject.CircleLeftTopCorner.fCenterPointY * 3 + fHeightValue;
                    fR = jierObject.CircleLeftTopCorner.fR * 3;
                    // Left-top arc starts at 270 degrees plus the rotation, so it ends at the top
                    // line.
                    fAngle1 = (float)270.0 + jierObject.CircleLeftTopCorner.fRotAngle;
                    fAngle2 = -jierObject.CircleLeftTopCorner.fRotAngle;
                    graphics.DrawArc(penBlack, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fAngle1, fAngle2);
                }

                //上边线
                PointF lineTopStart = new PointF(jierObject.LineTop.dStartX * 3 + fWidthValue, -jierObject.LineTop.dStartY * 3 + fHeightValue);
                PointF lineTopEnd = new PointF(jierObject.LineTop.dEndX * 3 + fWidthValue, -jierObject.LineTop.dEndY * 3 + fHeightValue);
                graphics.DrawLine(penBlack, lineTopStart, lineTopEnd);

                //右上圆角
                if (jierObject.CircleRightTopCorner.fR > 0)
                {
                    fCenterX = jierObject.CircleRightTopCorner.fCenterPointX * 3 + fWidthValue;
                    fCenterY = -jierObject.CircleRightTopCorner.fCenterPointY * 3 + fHeightValue;
                    fR = jierObject.CircleRightTopCorner.fR * 3;
                    fAngle1 = (float)270.0;
                    fAngle2 = -jierObject.CircleRightTopCorner.fRotAngle;
                    graphics.DrawArc(penBlack, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fAngle1, fAngle2);
                }

                //右边线
                PointF lineRightStart = new PointF(jierObject.LineRight.dStartX * 3 + fWidthValue, -jierObject.LineRight.dStartY * 3 + fHeightValue);
                PointF lineRightEnd = new PointF(jierObject.LineRight.dEndX * 3 + fWidthValue, -jierObject.LineRight.dEndY * 3 + fHeightValue);
                graphics.DrawLine(penBlack, lineRightStart, lineRightEnd);

                //右下圆角
                if (jierObject.CircleRightBottomCorner.fR > 0)
                {
                    fCenterX = jierObject.CircleRightBottomCorner.fCenterPointX * 3 + fWidthValue;
                    fCenterY = -jierObject.CircleRightBottomCorner.fCenterPointY * 3 + fHeightValue;
                    fR = jierObject.CircleRightBottomCorner.fR * 3;
                    fAngle1 = (float)90.0 + jierObject.CircleRightBottomCorner.fRotAngle;
                    fAngle2 = -jierObject.CircleRightBottomCorner.fRotAngle;
                    graphics.DrawArc(penBlack, fCenterX - fR, fCenterY - fR, fR * 2, fR * 2, fAngle1, fAngle2);
                }

                //高度标识线
                graphics.DrawLine(penThinBlack, new PointF((float)(lineLeftStart.X - 40), (float)lineTopStart.Y), new PointF((float)(lineLeftStart.X - 30), (float)lineTopStart.Y));
                // Height marker: two ticks 30–40 px left of the left edge at the top line and at
                // height × 3 below it, joined by a vertical line and labelled H.
                graphics.DrawLine(penThinBlack, new PointF((float)(lineLeftStart.X - 40), (float)(lineTopStart.Y + jsParam.fJierHeight * 3)), new PointF((float)(lineLeftStart.X - 30), (float)(lineTopStart.Y + jsParam.fJierHeight * 3)));
                graphics.DrawLine(penThinBlack, new PointF((float)(lineLeftStart.X - 35), (float)lineTopStart.Y), new PointF((float)(lineLeftStart.X - 35), (float)(lineTopStart.Y + jsParam.fJierHeight * 3)));
                graphics.DrawString("H", new Font("宋体", 11.0F, FontStyle.Bold, GraphicsUnit.Point, 0, true), sbBlackLine, new PointF((float)(lineLeftStart.X - 50), lineTopStart.Y + jsParam.fJierHeight * 3 / 2 - 5));

                //宽度标识线
                float fTopWidthLeftPoint = lineTopStart.X - jierObject.CircleLeftTopCorner.fR * (float)Math.Tan(Math.Abs(jierObject.CircleLeftTopCorner.fRotAngle) * Math.PI / 360) * 3;
                // The top width is extended past each top corner arc by r × tan(|angle| / 2),
                // which reaches where the straight edges would meet. A 2 mm radius at 90 degrees
                // adds 2 mm, which is 6 px.
                float fTopWidthRightPoint = lineTopEnd.X + jierObject.CircleRightTopCorner.fR * (float)Math.Tan(Math.Abs(jierObject.CircleRightTopCorner.fRotAngle) * Math.PI / 360) * 3;
                graphics.DrawLine(penThinBlack, new PointF(fTopWidthLeftPoint, lineTopStart.Y - 10), new PointF(fTopWidthLeftPoint, lineTopStart.Y - 20));
                graphics.DrawLine(penThinBlack, new PointF(fTopWidthRightPoint, lineTopEnd.Y - 10), new PointF(fTopWidthRightPoint, lineTopEnd.Y - 20));
                graphics.DrawLine(penThinBlack, new PointF(fTopWidthLeftPoint, lineTopStart.Y - 15), new PointF(fTopWidthRightPoint, lineTopEnd.Y - 15));
                graphics.DrawString("N", new Font("宋体", 11.0F, FontStyle.Bold, GraphicsUnit.Point, 0, true), sbBlackLine, new PointF((float)(fTopWidthLeftPoint + jsParam.fJierTopWidth * 3 / 2 - 8), (float)(lineTopStart.Y - 30)));

                // Normal mode shows the bitmap unscaled, matching the box size it was drawn at.
                picBox_JiErSize.SizeMode = PictureBoxSizeMode.Normal;
                picBox_JiErSize.Image = map;
            }
            catch { }
        }

        /// <summary>
        /// 修改单元格的值后计算新的计算值
        /// </summary>
        private void DGView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rebuilds jsParams from the grid first so the diagram reflects the edit. Cells 2,
                // 4 and 6 written below reach jsParams only at the next rebuild.
                InitJiErParam();
                if (iRowIndex >= 0 && e.ColumnIndex > 0)
                {
                    DGView.SelectionMode = DataGridViewSelectionMode.CellSelect;

                    DrawJiErSize(jsParams[iRowIndex]);
                    // Column 2 is kept as column 1 minus the bottom width; the grid's read-only
                    // flag does not stop this code write.
                    DGView.Rows[iRowIndex].Cells[2].Value = float.Parse(DGView.Rows[iRowIndex].Cells[1].Value.ToString()) - float.Parse(DGView.Rows[iRowIndex].Cells[5].Value.ToString());

                }
                //宽度、顶部宽度、底部宽度作为已知值，高度作为传参
                float fJierHeight = float.Parse(this.DGView.Rows[iRowIndex].Cells[3].Value.ToString());
                float fJierTopWidth = float.Parse(this.DGView.Rows[iRowIndex].Cells[4].Value.ToString());
                float fJierBottomWidth = float.Parse(this.DGView.Rows[iRowIndex].Cells[5].Value.ToString());
                float fLeftTopRadius = float.Parse(this.DGView.Rows[iRowIndex].Cells[7].Value.ToString());
                float fRightTopRadius = float.Parse(this.DGView.Rows[iRowIndex].Cells[8].Value.ToString());
                float fLeftBottomRadius = float.Parse(this.DGView.Rows[iRowIndex].Cells[9].Value.ToString());
                float fRightBottomRadius = float.Parse(this.DGView.Rows[iRowIndex].Cells[10].Value.ToString());
                // The row used is iRowIndex from the last click, not e.RowIndex.
                float fAngle = 0;

                if (iRowIndex >= 0 && (e.ColumnIndex == 4 || e.ColumnIndex == 5))
                {
                    // A top width equal to the bottom width minus the bottom radii means vertical
                    // sides, 90 degrees, which also avoids dividing by zero.
                    if (fJierBottomWidth - fLeftBottomRadius - fRightBottomRadius == fJierTopWidth)
                    {
                        fAngle = 90f;
                    }
                    else
                    {
                        // Side angle is atan(2H ÷ (bottom − top − bottom radii)). H 10, bottom 30,
                        // top 10 and no radii give atan(1) = 45°.
                        fAngle = (float)(Math.Atan(2 * fJierHeight / (fJierBottomWidth - fJierTopWidth - fLeftBottomRadius - fRightBottomRadius)) * 180 / Math.PI);
                    }
                    if (fAngle < 0)
                    {
                        // A top wider than the reduced bottom gives a negative angle, turned
                        // obtuse here: −45° becomes 135°.
                        fAngle += 180;
                    }
                    DGView.Rows[iRowIndex].Cells[6].Value = fAngle.ToString("f2");
                }

                if (iRowIndex >= 0 && e.ColumnIndex == 6)
                {
                    // Editing the angle derives the top width instead, the inverse of the formula
                    // above.
                    fAngle = float.Parse(this.DGView.Rows[iRowIndex].Cells[6].Value.ToString());
                    if (fAngle == 90f)
                    {
                        fJierTopWidth = fJierBottomWidth - fLeftBottomRadius - fRightBottomRadius;
                    }
                    else
                    {
                        // This inverts the formula above, bottom radii included. With 45°, H 10,
                        // bottom 30 and no radii, the top width is 30 - 20 / 1 = 10.
                        fJierTopWidth = fJierBottomWidth - fLeftBottomRadius - fRightBottomRadius - 2 * fJierHeight / (float)Math.Tan((double)fAngle * Math.PI / 180);
                    }
                    // A top width that cannot hold both top radii is rejected with a message, and
                    // column 4 is left unchanged.
                    if (fJierTopWidth < (fLeftTopRadius + fRightTopRadius))
                    {
                        MessageBox.Show("顶部长度小于顶部圆角半径，参数不符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    DGView.Rows[iRowIndex].Cells[4].Value = fJierTopWidth.ToString("f2");
                }
            }
            catch { }
        }

        /// <summary>
        /// 统一修改列
        /// </summary>
        private void DGView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking a column header copies the first row's value to every row,
                // except for the number column and column 1.
                if (e.RowIndex == -1 && e.ColumnIndex != 0 && e.ColumnIndex != 1)
                {
                    for (int i = 0; i < DGView.Rows.Count; i++)
                    {
                        // Derived columns such as 2 and 6 are not recomputed from the copied
                        // values.
                        DGView.Rows[i].Cells[e.ColumnIndex].Value = DGView.Rows[0].Cells[e.ColumnIndex].Value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 打开Excel文件
        /// </summary>
        private void btn_OpenExcel_Click(object sender, EventArgs e)
        {
            // Opens the workbook in its associated program; Confirm cannot save it while it stays
            // open there.
            Process.Start(excelPath);
        }

        /// <summary>
        /// 主要用于打开Excel表格刷新UI
        /// </summary>
        private void btn_LoadExcel_Click(object sender, EventArgs e)
        {
            // Re-reads the workbook from disk, dropping any unsaved grid edits, then rebuilds from
            // the fresh table.
            helper = new ExcelHelper(excelPath);
            jpSheet = (iCardNum == 0) ? helper.sheet1 : helper.sheet2;
            dtSource = jpSheet.ExportDataTable();
            DGView.DataSource = dtSource;
            InitJiErParam();
        }

        /// <summary>
        /// 修改极耳起始段
        /// </summary>
        private void cbx_BeginSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0-based row index; stored only in jpParam until Confirm writes it to XML.
            jpParam.iBeginSection = cbx_BeginSection.SelectedIndex;
        }

        /// <summary>
        /// 启用极耳
        /// </summary>
        private void chBox_UserJiEr_CheckedChanged(object sender, EventArgs e)
        {
            // Stored only in jpParam until Confirm writes it to XML.
            jpParam.bUserJiEr = chBox_UserJiEr.Checked;
        }

        /// <summary>
        /// 极片实际长度
        /// </summary>
        private void numUD_RealityLen_ValueChanged(object sender, EventArgs e)
        {
            // Measured length used by Count; stored only in jpParam until Confirm.
            jpParam.fRealityLen = (float)numUD_RealityLen.Value;
        }

        /// <summary>
        /// 通过比值校准脉冲当量
        /// </summary>
        private void btn_Count_Click(object sender, EventArgs e)
        {
            // Scales the pulse multiplier by theory / measured. For theory 300 and measured 303, a
            // multiplier of 1.0 becomes about 0.9901. Repeated clicks compound. Without a measured
            // length nothing is calibrated. The result is saved and logged only by Confirm.
            if (jpParam.fRealityLen == 0)
            {
                MessageBox.Show("极片实际长度为0，无法计算", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // fTheoryLen is the value from the last InitJiErParam, so Create, Reverse or Delete
            // count only after a rebuild.
            float value = fTheoryLen / jpParam.fRealityLen;
            FormClassParam.fcMarkClass[iCardNum].jmcOtherSettingParam.fCoderMul *= value;
            bModify = true;
        }

        /// <summary>
        /// 极耳反转
        /// </summary>
        private void btn_Reverse_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's row still in edit is ended first, as ImportRow takes only ended values.
                BindingContext[dtSource].EndCurrentEdit();
                // Clone copies only the columns; rows are imported last first.
                DataTable dt = dtSource.Clone();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    // Rows are taken from the end: A, B, C become C, B, A.
                    DataRow dr = dtSource.Rows[dtSource.Rows.Count - i - 1];
                    // Renumbering in place also changes the old table, which is discarded right
                    // after.
                    dr[0] = i + 1;
                    dt.ImportRow(dr);
                }
                dtSource = dt;
                DGView.DataSource = dtSource;
            }
            catch { }
        }

        private void DGView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1 && e.ColumnIndex != 0 && e.ColumnIndex != 1)
                {
                }
            }
            catch { }
        }
    }
}
