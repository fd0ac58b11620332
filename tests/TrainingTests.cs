/*
 * Drives the training window as a user would: buttons on a SectionForm or the MainForm open
 * TrainReadForm as a modal dialog, and a poll passed to WhileModal reads its private fields by
 * name while it runs. Polls call TakeCurrentTrainStep on the form's schedule to end a step early
 * instead of waiting out its timer. Each test gets a fresh MainForm, which is closed afterwards
 * along with the written content.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using NUnit.Framework;

namespace belnodex.Tests
{
    /// <summary>
    /// Jobs 4 to 6: the training window runs single exercises from the category screen and the
    /// day's plan from the main window. Content is written where the program looks for it.
    /// </summary>
    [TestFixture]
    public class TrainingTests
    {
        MainForm iMain;

        [SetUp]
        public void OpenMain()
        {
            iMain = new MainForm();
        }

        [TearDown]
        public void CleanUp()
        {
            iMain.Close();
            TestMain.RemoveContent();
        }

        static object Schedule(TrainReadForm aForm)
        {
            // This is null until the form has built its schedule, which the polls wait for.
            return TestMain.Get<object>(aForm, "iTrainSchedule");
        }

        static double StepSeconds(TrainReadForm aForm)
        {
            // The timer's Interval is in milliseconds, so 120000 gives 120.
            return TestMain.Get<System.Timers.Timer>(Schedule(aForm), "iTimer").Interval / 1000;
        }

        [Test]
        public void PictureAndFlashExercisesShowForTheirSecondsThenClose()
        {
            byte[] picture = TestMain.Picture();
            // Category 0's default exercise shows jzl as a picture; lrfm is written now for the
            // Flash part below.
            TestMain.Content("images\\jzl.JYFE", picture);
            TestMain.Content("include\\lrfm.JYFE", new byte[] { 1, 2, 3 });
            SectionForm section = new SectionForm(0, iMain);
            section.Show();
            double seconds = 0;
            bool hidden = false;
            // The poll waits for the background image, then records the step length and whether
            // the category screen is hidden while training.
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(section.Controls["BTNBegin"]), () =>
            {
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                if (train == null || train.BackgroundImage == null)
                    return false;
                seconds = StepSeconds(train);
                hidden = !section.Visible;
                // Ending the step early lets the dialog return, after which the category screen
                // must show again.
                TestMain.Call(Schedule(train), "TakeCurrentTrainStep");
                return true;
            }));
            Assert.AreEqual(120, seconds);
            Assert.IsTrue(hidden);
            Assert.IsTrue(section.Visible);

            // Category 1, exercise 1: the unpacked movie goes to the Flash player for 60 s.
            TestMain.Click(section.Controls["SectionButton02"]);
            TestMain.Click(section.Controls["BTNSubSection02"]);
            string movie = null;
            byte[] unpacked = null;
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(section.Controls["BTNBegin"]), () =>
            {
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                AxShockwaveFlash flash = train == null ? null : TestMain.Get<AxShockwaveFlash>(train, "axShockwaveFlash1");
                // An empty Movie means the player has no movie yet, so the poll keeps waiting.
                if (flash == null || !flash.Visible || flash.Movie == "")
                    return false;
                movie = flash.Movie;
                seconds = StepSeconds(train);
                // The unpacked file is read while the step is still running, and the check below
                // expects its bytes to equal the written content.
                unpacked = File.ReadAllBytes(movie);
                TestMain.Call(Schedule(train), "TakeCurrentTrainStep");
                return true;
            }));
            Assert.AreEqual("lrfm.swf", Path.GetFileName(movie));
            CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, unpacked);
            Assert.AreEqual(60, seconds);
            Assert.IsTrue(section.Visible);
            section.Close();
        }

        [Test]
        public void MissingExerciseFileClosesAtOnce()
        {
            SectionForm section = new SectionForm(2, iMain);
            section.Show();
            // Category 2 has no content written, so the poll never acts and the form has to close
            // by itself within the limit of 10.
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(section.Controls["BTNBegin"]), () => false, 10));
            Assert.IsTrue(section.Visible);
            section.Close();
        }

        [Test]
        public void ReadingExerciseAsksForTextOrStartsNothing()
        {
            SectionForm section = new SectionForm(5, iMain);
            section.Show();
            bool trained = false;
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(section.Controls["BTNBegin"]), () =>
            {
                trained |= TestMain.Open<TrainReadForm>() != null;
                // Answering the file dialog with no file must leave no training window open, only
                // the category screen.
                return TestMain.AnswerFileDialog(null);
            }));
            Assert.IsFalse(trained);
            Assert.IsTrue(section.Visible);
            section.Close();
        }

        [Test]
        public void ReadingExercisePacesTurnsPagesAndStopsAtTheEnd()
        {
            string text = TestMain.Content("special\\reading.txt", TestMain.Text(40));
            SectionForm section = new SectionForm(6, iMain);
            section.Show();
            TestMain.Click(section.Controls["BTNSubSection04"]);
            int firstPage = 0, pages = 0, pageLines = 0;
            string page = null;
            bool answered = false, highlighted = false, stopped = false;
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(section.Controls["BTNBegin"]), () =>
            {
                // The first polls answer the file dialog with the text's path; the form is looked
                // for only after that.
                if (!answered)
                {
                    answered = TestMain.AnswerFileDialog(text);
                    return false;
                }
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                if (train == null)
                    return false;
                RichTextBox view = TestMain.Get<RichTextBox>(train, "RTBView");
                RichTextBox hidden = TestMain.Get<RichTextBox>(train, "iHideRichTextBox");
                if (!view.Visible || view.TextLength == 0)
                    return false;
                // On the first visible page, its length and line count are kept, and iReadInterval
                // drops to 150 so the text is read through quickly.
                if (firstPage == 0)
                {
                    firstPage = view.TextLength;
                    pageLines = TestMain.Get<int>(train, "iOnePageLineCount");
                    TestMain.Set(train, "iReadInterval", 150);
                }
                if (view.Text != page)
                {
                    page = view.Text;
                    pages++;
                }
                highlighted |= TestMain.Get<int[,]>(train, "iSelection")[0, 1] > 1;
                // Reading has ended when the hidden box is empty, the view is dimmed to DimGray
                // and the timer is off; the poll then closes the form itself.
                stopped = hidden.TextLength == 0 && view.ForeColor == Color.DimGray
                    && !TestMain.Get<System.Timers.Timer>(train, "iTimer").Enabled;
                if (stopped)
                    train.Close();
                return stopped;
            }, 120));
            Assert.AreEqual(25, pageLines);
            // The first page is shorter than the file, and more than one page was shown.
            Assert.Less(firstPage, File.ReadAllText(text).Length);
            Assert.Greater(pages, 1);
            Assert.IsTrue(highlighted);
            Assert.IsTrue(stopped);
            Assert.AreEqual(text, JYFRegistry.ReadRegistryForMainTextFileName());
            Assert.IsTrue(section.Visible);
            section.Close();
        }

        [Test]
        public void DailyPlanRunsItsStepsInOrderSkippingMissingFiles()
        {
            // Day 1: comon1, lrfm, tdfm and djfm are missing; jzl, sdfm and arcon are there.
            TestMain.Content("images\\jzl.JYFE", TestMain.Picture());
            TestMain.Content("system\\comon\\fmon\\sdfm.JYFE", new byte[] { 7 });
            TestMain.Content("special\\comon\\arcon.JYFE", TestMain.Text(3));
            // Day 1 is stored so that BtnTrainDay starts that day's plan.
            JYFRegistry.WriteRegistryForTrainDay(1);
            iMain.Show();
            string seen = "";
            Assert.IsTrue(TestMain.WhileModal(() => TestMain.Click(iMain.Controls["BtnTrainDay"]), () =>
            {
                TrainReadForm train = TestMain.Open<TrainReadForm>();
                if (train == null || Schedule(train) == null)
                    return false;
                int next = TestMain.Get<int>(Schedule(train), "iCurrentTrainStep");
                string step = null;
                // A step is told apart by what the form shows: a background image, a movie ending
                // in sdfm.swf, or a visible view.
                if (train.BackgroundImage != null)
                    step = "picture";
                else if (TestMain.Get<AxShockwaveFlash>(train, "axShockwaveFlash1").Movie.EndsWith("sdfm.swf"))
                    step = "flash";
                else if (TestMain.Get<RichTextBox>(train, "RTBView").Visible)
                    step = "read(day " + JYFRegistry.ReadRegistryForTrainDay() + ")";
                // The same step at the same number is recorded once, however many polls see it.
                if (step == null || seen.EndsWith(step + "@" + next + " "))
                    return false;
                seen += step + "@" + next + " ";
                // Each recognised step is ended at once so the plan moves on.
                TestMain.Call(Schedule(train), "TakeCurrentTrainStep");
                return false;
            }));
            // Missing files leave no entry: the plan goes from step 2 to 3 and then to 7, and the
            // stored day is already 2 when the read step shows.
            Assert.AreEqual("picture@2 flash@3 read(day 2)@7 ", seen);
            Assert.AreEqual(2, JYFRegistry.ReadRegistryForTrainDay());
            // The main window is shown again once the plan ends.
            Assert.IsTrue(iMain.Visible);
        }
    }
}
