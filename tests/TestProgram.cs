using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using 极耳切割;

namespace Tests
{
    /// <summary>
    /// Starts the program on a copy of the shipped data in a temp folder, as Program.Main would.
    /// </summary>
    static class TestProgram
    {
        public static MainForm Start(out string dir, Action<string> prepare = null)
        {
            dir = NewDataFolder();
            if (prepare != null)
            {
                prepare(dir);
            }
            // Each start is a new process in real use; the tab dictionary is per process.
            FormClassParam.fcDicJierObj.Clear();
            MainForm form = new MainForm(dir);
            form.Show();
            Pump();
            return form;
        }

        public static string NewDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jier" + Guid.NewGuid().ToString("N"));
            FormClassParam.CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JiErProjects"), dir + "/JiErProjects");
            return dir;
        }

        public static string CardFolder(string dir, int card)
        {
            return dir + "/JiErProjects/Test/Card" + card;
        }

        /// <summary>
        /// Runs the message loop, so that worker threads' Invoke calls get through, until the
        /// condition holds.
        /// </summary>
        public static void Pump(Func<bool> until = null, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (until != null && !until() && DateTime.Now < end);
        }

        /// <summary>
        /// Puts a page into a shown window, as MainForm puts it into a tab page, so that it has
        /// the handle its worker threads Invoke on.
        /// </summary>
        public static T Show<T>(T page) where T : Control
        {
            Form host = new Form();
            host.ClientSize = page.Size;
            host.Controls.Add(page);
            host.Show();
            return page;
        }

        /// <summary>
        /// Answers the next modal window of the named type once it is shown.
        /// </summary>
        public static void AnswerModal(string typeName, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
        }

        public static Button Button(Control parent, string text)
        {
            return parent.Controls.OfType<Button>().First(b => b.Text == text);
        }

        public static byte[] Slice(byte[] data, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(data, part, length);
            return part;
        }

        /// <summary>
        /// The galvo positions in card data, in the card's 0.01 units: each X command (0x50)
        /// followed by its Y command (0x51).
        /// </summary>
        public static List<PointF> Positions(byte[] data)
        {
            List<PointF> points = new List<PointF>();
            for (int i = 0; i + 8 <= data.Length; i += 4)
            {
                if (data[i + 3] == 0x50 && data[i + 7] == 0x51)
                {
                    points.Add(new PointF((BitConverter.ToInt32(data, i) & 0xFFFFFF) - 0x800000, (BitConverter.ToInt32(data, i + 4) & 0xFFFFFF) - 0x800000));
                }
            }
            return points;
        }

        /// <summary>
        /// The longest step between two points in a row.
        /// </summary>
        public static double MaxStep(List<PointF> points)
        {
            double step = 0;
            for (int i = 1; i < points.Count; i++)
            {
                step = Math.Max(step, Math.Sqrt(Math.Pow(points[i].X - points[i - 1].X, 2) + Math.Pow(points[i].Y - points[i - 1].Y, 2)));
            }
            return step;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }
    }

    /// <summary>
    /// What the TK_PCI stand-in's cards were sent.
    /// </summary>
    static class Card
    {
        [DllImport("TK_PCI.dll")]
        private static extern long TKPCI_Stub_Sent(int id, byte[] dest, int max);
        [DllImport("TK_PCI.dll")]
        public static extern int TKPCI_Stub_Stops(int id);
        [DllImport("TK_PCI.dll")]
        public static extern void TKPCI_Stub_Clear(int id);

        public static long SentBytes(int id)
        {
            return TKPCI_Stub_Sent(id, null, 0);
        }

        public static byte[] Sent(int id, long max = long.MaxValue)
        {
            byte[] sent = new byte[Math.Min(SentBytes(id), max)];
            TKPCI_Stub_Sent(id, sent, sent.Length);
            return sent;
        }
    }
}
