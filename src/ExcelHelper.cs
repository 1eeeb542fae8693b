/*
 * Loads one workbook from path and exposes its first two worksheets; ClearSheetData deletes
 * everything below the header row, and Save writes back to the same path and reports a write
 * failure as -1 instead of throwing.
 */
using Spire.Xls;

namespace 极耳切割
{
    /// <summary>
    /// 极耳表格：第一页为控制卡0的极耳，第二页为其他控制卡的极耳，首行为表头
    /// </summary>
    public class ExcelHelper
    {
        private Workbook workbook;
        private string excelPath;
        public Worksheet sheet1;
        public Worksheet sheet2;

        public ExcelHelper(string path)
        {
            excelPath = path;
            workbook = new Workbook();
            workbook.LoadFromFile(path);
            sheet1 = workbook.Worksheets[0];
            sheet2 = workbook.Worksheets[1];
        }

        /// <summary>
        /// 清除表头以下的数据行
        /// </summary>
        public void ClearSheetData(Worksheet sheet)
        {
            if (sheet.LastRow > 1)
            {
                // Rows 2 to LastRow go; a sheet whose last used row is 5 loses 4 rows, leaving
                // only row 1.
                sheet.DeleteRow(2, sheet.LastRow - 1);
            }
        }

        /// <summary>
        /// 保存表格，文件无法写入时返回-1
        /// </summary>
        public int Save()
        {
            try
            {
                workbook.SaveToFile(excelPath);
                return 0;
            }
            catch
            {
                return -1;
            }
        }
    }
}
