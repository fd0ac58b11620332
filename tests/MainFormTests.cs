/*
 * Drives the main window's buttons and checks that each opens the matching screen with the right
 * type number, hides the main window meanwhile and brings it back once that screen closes. The
 * training window is modal, so its checks run from inside its message loop.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace belnodex.Tests
{
    /// <summary>
    /// Jobs 2 and 7: the main window opens each screen, hides while it is open and comes back
    /// when it closes.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        MainForm iMain;

        [SetUp]
        public void OpenMain()
        {
            iMain = new MainForm();
            // Showing it first makes Visible start true, so the hide and return checks mean
            // something.
            iMain.Show();
        }

        [TearDown]
        public void CloseMain()
        {
            iMain.Close();
        }

        [Test]
        public void CategoryButtonsOpenTheirSectionAndComeBack()
        {
            for (int n = 0; n < 7; n++)
            {
                // n 0 clicks SectionButton01, so each expected category is the button number less
                // one.
                TestMain.Click(iMain.Controls["SectionButton0" + (n + 1)]);
                SectionForm section = TestMain.Open<SectionForm>();
                Assert.IsNotNull(section, "category " + n);
                Assert.IsFalse(iMain.Visible);
                Assert.AreEqual(n, TestMain.Get<int>(section, "iSectionType"));
                Assert.AreEqual(iMain.Size, section.Size);
                section.Close();
                Assert.IsTrue(iMain.Visible, "back from category " + n);
            }
        }

        [Test]
        public void PageButtonsOpenTheirNoteAndBackButtonReturns()
        {
            string[] buttons = { "BtnBreath", "BtnBody", "BtnMind" };
            for (int n = 0; n < 3; n++)
            {
                TestMain.Click(iMain.Controls[buttons[n]]);
                NoteForm note = TestMain.Open<NoteForm>();
                Assert.IsNotNull(note, buttons[n]);
                Assert.IsFalse(iMain.Visible);
                Assert.AreEqual(n, TestMain.Get<int>(note, "iNoteType"));
                TestMain.Click(note.Controls["BtnBackToMain"]);
                Assert.IsTrue(iMain.Visible, "back from page " + n);
            }
        }

        [Test]
        public void TrainingButtonRunsTheStoredDayAndComesBack()
        {
            // Day 29 is past the plan, so the training window closes on its first tick.
            JYFRegistry.WriteRegistryForTrainDay(29);
            int day = 0;
            bool mainHidden = false;
            // The click ends in ShowDialog, which blocks until the training window closes, so the
            // window's day and the main window's state are read by the step run from that dialog's
            // message loop.
            TestMain.WhileModal(() => TestMain.Click(iMain.Controls["BtnTrainDay"]), () =>
            {
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                if (train == null)
                    return false;
                // The day sits in field iDay of field iTrainSchedule, read by reflection in two
                // steps.
                day = TestMain.Get<int>(TestMain.Get<object>(train, "iTrainSchedule"), "iDay");
                mainHidden = !iMain.Visible;
                return true;
            });
            Assert.AreEqual(29, day);
            Assert.IsTrue(mainHidden);
            Assert.IsTrue(iMain.Visible);
        }
    }
}
