/*
 * Runs the program's entry point to see which window it shows, then checks the addresses the three
 * link buttons of that window pass on, in order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace belnodex.Tests
{
    /// <summary>
    /// Job 1: without the licence key the start shows ErrorForNoDog, whose buttons hand their
    /// addresses to the browser.
    /// </summary>
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void StartWithoutLicenceKeyShowsErrorForNoDog()
        {
            Type shown = null;
            EventHandler onIdle = null;
            onIdle = delegate
            {
                // It removes itself first so it runs once, then records and closes the newest
                // window, which ends Application.Run.
                Application.Idle -= onIdle;
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                shown = form.GetType();
                form.Close();
            };
            Application.Idle += onIdle;
            // Main is private, hence Any plus Static; the call returns only once the idle handler
            // has closed the window.
            typeof(MainForm).Assembly.GetType("belnodex.Program").GetMethod("Main", TestMain.Any | System.Reflection.BindingFlags.Static).Invoke(null, null);
            Assert.AreEqual(typeof(ErrorForNoDog), shown);
        }

        [Test]
        public void ErrorForNoDogButtonsOpenSitePurchaseAndHelp()
        {
            string log = Path.GetTempFileName();
            string stubs = Path.GetFullPath(Path.Combine(Application.StartupPath, "../../stubs"));
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
            // With the stubs folder first on PATH, a program started by name resolves there and
            // should add each address as a line to the IEXPLORE_LOG file.
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            ErrorForNoDog form = new ErrorForNoDog();
            form.Show();
            try
            {
                string[] buttons = { "BtnSite", "BtnPurchase", "BtnHelp" };
                for (int i = 0; i < buttons.Length; i++)
                {
                    TestMain.Click(form.Controls[buttons[i]]);
                    // The log starts empty, so after button i it must reach i plus one lines
                    // within 10 seconds.
                    Assert.IsTrue(TestMain.Pump(() => File.ReadAllLines(log).Length > i, 10), buttons[i]);
                }
                CollectionAssert.AreEqual(new[] { "http://training.example", "http://training.example/pay", "http://training.example/help" }, File.ReadAllLines(log));
            }
            finally
            {
                form.Close();
                File.Delete(log);
            }
        }
    }
}
