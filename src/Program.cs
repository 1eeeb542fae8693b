using System;
using System.Windows.Forms;
using System.Threading;

namespace 极耳切割
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool bCreatedNew;
            // The mutex is named after the process name, so a second copy with the same executable
            // name sees it already exists and gets bCreatedNew false.
            Mutex _instance = new Mutex(true, System.Diagnostics.Process.GetCurrentProcess().ProcessName, out bCreatedNew);
            if (bCreatedNew == false)
            {
                MessageBox.Show("软件已打开或正在初始化，请勿重复运行软件！");
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
                // The mutex must live as long as the program, or a collection could close it.
                GC.KeepAlive(_instance);
            }
        }
    }
}
