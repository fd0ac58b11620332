using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace belnodex.Tests
{
    /// <summary>
    /// Runs NUnit's console runner on this assembly in this process and on this thread, and holds
    /// the helpers the tests share.
    /// </summary>
    static class TestMain
    {
        [STAThread]
        static int Main(string[] aArgs)
        {
            List<string> args = new List<string> { typeof(TestMain).Assembly.Location, "-domain:None", "-nothread", "-nologo" };
            args.AddRange(aArgs);
            return NUnit.ConsoleRunner.Runner.Main(args.ToArray());
        }

        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object aObject, string aField)
        {
            return (T)aObject.GetType().GetField(aField, Any).GetValue(aObject);
        }

        public static void Set(object aObject, string aField, object aValue)
        {
            aObject.GetType().GetField(aField, Any).SetValue(aObject, aValue);
        }

        public static object Call(object aObject, string aMethod, params object[] aArgs)
        {
            return aObject.GetType().GetMethod(aMethod, Any).Invoke(aObject, aArgs);
        }

        /// <summary>
        /// Pumps messages until aDone holds or aSeconds pass; returns aDone's last answer.
        /// </summary>
        public static bool Pump(Func<bool> aDone, double aSeconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!aDone() && watch.Elapsed.TotalSeconds < aSeconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return aDone();
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && form.Visible)
                    return (T)form;
            }
            return null;
        }

        public static void Click(Control aControl)
        {
            ((Button)aControl).PerformClick();
        }

        public static void Hover(Control aControl)
        {
            typeof(Control).GetMethod("OnMouseEnter", Any).Invoke(aControl, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Calls aStep every 10 ms from the message loops of the modal windows that aStart opens,
        /// until aStep returns true; aStart returns when they close. After aSeconds the newest
        /// window is closed and false is returned, so that a broken job fails instead of hanging.
        /// </summary>
        public static bool WhileModal(Action aStart, Func<bool> aStep, double aSeconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            bool inTime = true;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 10;
            timer.Tick += delegate
            {
                if (watch.Elapsed.TotalSeconds > aSeconds)
                {
                    inTime = false;
                    timer.Stop();
                    Application.OpenForms[Application.OpenForms.Count - 1].Close();
                }
                else if (aStep())
                    timer.Stop();
            };
            timer.Start();
            aStart();
            timer.Dispose();
            return inTime;
        }

        /// <summary>
        /// Answers the open file dialog with aPath, or cancels it when aPath is null; false while
        /// no dialog is open.
        /// </summary>
        public static bool AnswerFileDialog(string aPath)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name != "DialogForm")
                    continue;
                if (aPath == null)
                {
                    form.Close();
                    return true;
                }
                foreach (Control control in form.Controls)
                {
                    if (control is ComboBox && control.Text == "")
                        control.Text = aPath;
                }
                foreach (Control control in form.Controls)
                {
                    if (control is Button && control.Text == "Open")
                        Click(control);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes a content file where the program looks for it, under its start-up folder.
        /// </summary>
        public static string Content(string aRelative, byte[] aBytes)
        {
            string path = Path.Combine(Application.StartupPath, aRelative.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, aBytes);
            return path;
        }

        public static byte[] Picture()
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A text of aLines lines of uneven length, most of them wider than the reading box.
        /// </summary>
        public static byte[] Text(int aLines)
        {
            string[] words = "speed reading trains the eye to take in groups of words at a glance while the mind keeps pace".Split(' ');
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int i = 0; i < aLines; i++)
            {
                for (int w = 0; w < 8 + (i * 7) % 17; w++)
                    text.Append(words[(i * 5 + w * 3) % words.Length]).Append(' ');
                text.AppendLine();
            }
            return System.Text.Encoding.UTF8.GetBytes(text.ToString());
        }

        public static void RemoveContent()
        {
            foreach (string folder in new[] { "images", "include", "system", "special" })
            {
                string path = Path.Combine(Application.StartupPath, folder);
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
        }
    }
}
